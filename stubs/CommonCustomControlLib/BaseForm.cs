// Stand-in for the maker's BaseForm: a borderless pop-up with a title bar whose close button
// goes through CloseTitle.
using System.Drawing;
using System.Windows.Forms;

namespace CommonCustomControlLib
{
    public class BaseForm : Form
    {
        protected Panel titleBar = new Panel();
        private readonly Label m_lblTitle = new Label();
        public Screen ParentScreeen;

        public BaseForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(217, 217, 217);
            titleBar.Dock = DockStyle.Top;
            titleBar.Height = 33;
            titleBar.BackColor = Color.FromArgb(64, 64, 64);
            m_lblTitle.Dock = DockStyle.Fill;
            m_lblTitle.ForeColor = Color.White;
            m_lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            Button btnClose = new Button { Text = "X", Dock = DockStyle.Right, Width = 30, FlatStyle = FlatStyle.Flat, ForeColor = Color.White };
            btnClose.Click += (s, e) => CloseTitle();
            titleBar.Controls.Add(m_lblTitle);
            titleBar.Controls.Add(btnClose);
            Controls.Add(titleBar);
        }

        public string TitleText
        {
            get { return m_lblTitle.Text; }
            set { m_lblTitle.Text = value; }
        }

        /// <summary>The title bar's close button.</summary>
        public virtual void CloseTitle()
        {
            Close();
        }
    }
}
