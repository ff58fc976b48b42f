// Stand-in for the maker's OneBtnForm: a plain modal message box with a title, a message and
// an OK button.
using System.Drawing;
using System.Windows.Forms;

namespace CommonMessageForms
{
    public enum MSG_IMAGE_TYPE { MSG_WARNING }

    public class OneBtnForm : Form
    {
        private readonly Label lblMessage = new Label();

        public OneBtnForm(string titleText, MSG_IMAGE_TYPE type, Screen screen, Form parent)
        {
            Text = titleText;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new Size(260, 110);
            StartPosition = FormStartPosition.CenterParent;
            TopMost = true;
            Label lblTitle = new Label { Text = titleText, Font = new Font("Tahoma", 9F, FontStyle.Bold), Dock = DockStyle.Top, Height = 24 };
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(lblMessage);
            Controls.Add(lblTitle);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        public string MessageText
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }
    }
}
