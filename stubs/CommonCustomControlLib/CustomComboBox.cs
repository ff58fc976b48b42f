// Stand-in for the maker's combo box: a read-only text box and a drop-down label that open a
// list form under it; picking an item shows it and raises SelectedIndexChanged.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCustomControlLib
{
    public class CustomComboBox : UserControl
    {
        public TextBox txtBox = new TextBox();
        public Label lblText = new Label();
        public Form frmList = new DropDownForm();
        private readonly ListBox m_lstItems = new ListBox();
        private int m_nSelectedIndex = -1;

        public event EventHandler SelectedIndexChanged;

        public List<string> Items = new List<string>();

        public CustomComboBox()
        {
            txtBox.ReadOnly = true;
            txtBox.Dock = DockStyle.Fill;
            lblText.Text = "v";
            lblText.Dock = DockStyle.Right;
            lblText.Width = 14;
            lblText.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(txtBox);
            Controls.Add(lblText);
            txtBox.Click += (s, e) => ShowList();
            lblText.Click += (s, e) => ShowList();

            frmList.FormBorderStyle = FormBorderStyle.None;
            frmList.ShowInTaskbar = false;
            frmList.TopMost = true;
            frmList.StartPosition = FormStartPosition.Manual;
            m_lstItems.Dock = DockStyle.Fill;
            m_lstItems.Click += (s, e) =>
            {
                frmList.Hide();
                SelectedIndex = m_lstItems.SelectedIndex;
                if (SelectedIndexChanged != null)
                    SelectedIndexChanged(this, EventArgs.Empty);
            };
            frmList.Controls.Add(m_lstItems);
        }

        public int SelectedIndex
        {
            get { return m_nSelectedIndex; }
            set
            {
                m_nSelectedIndex = value;
                txtBox.Text = value >= 0 && value < Items.Count ? Items[value] : "";
            }
        }

        public string GetSelectedItemText()
        {
            return txtBox.Text;
        }

        private void ShowList()
        {
            m_lstItems.Items.Clear();
            m_lstItems.Items.AddRange(Items.ToArray());
            if (m_nSelectedIndex >= 0 && m_nSelectedIndex < Items.Count)
                m_lstItems.SelectedIndex = m_nSelectedIndex;
            frmList.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(Width, Math.Min(8, Math.Max(1, Items.Count)) * m_lstItems.ItemHeight + 4));
            frmList.Show();
        }

        private class DropDownForm : Form
        {
            protected override bool ShowWithoutActivation { get { return true; } }
        }
    }
}
