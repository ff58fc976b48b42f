// Stand-in for the maker's WaterMarkTextBox: a text box that shows its watermark while empty.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCustomControlLib.CustomControls.CustomTextBox
{
    public class WaterMarkTextBox : TextBox
    {
        private readonly Label m_lblWaterMark = new Label();

        public WaterMarkTextBox()
        {
            m_lblWaterMark.AutoSize = true;
            m_lblWaterMark.ForeColor = Color.Gray;
            m_lblWaterMark.BackColor = Color.Transparent;
            m_lblWaterMark.Location = new Point(1, 1);
            m_lblWaterMark.Click += (s, e) => Focus();
            Controls.Add(m_lblWaterMark);
        }

        public string WaterMark
        {
            get { return m_lblWaterMark.Text; }
            set { m_lblWaterMark.Text = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            m_lblWaterMark.Visible = TextLength == 0;
            base.OnTextChanged(e);
        }
    }
}
