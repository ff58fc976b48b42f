namespace DllNoticeViewMan.Popup
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class StatusPopup : Form
    {
        private const int WM_ACTIVATE = 0x0006;

        private const int WA_INACTIVE = 0;

        private IContainer components = null;

        private TableLayoutPanel tableLayoutPanel1;

        public StatusItem statusItem1;

        public StatusItem statusItem2;

        public StatusItem statusItem3;

        #region Events

        public event StatusLevelHandler StatusLevelSelected;
        #endregion

        public StatusPopup()
        {
            InitializeComponent();
        }
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
            case WM_ACTIVATE:
                if (m.LParam == statusItem1.Handle || m.LParam == statusItem2.Handle || 

                m.LParam == statusItem3.Handle)
                {
                    break;
                }
                if ((int)m.WParam == WA_INACTIVE)
                {
                    this.Hide();
                }
                base.WndProc(ref m);
                break;
            default:
                base.WndProc(ref m);
                break;
            }
        }
        public void SetItemText(string title1, string title2, string title3)
        {
            statusItem1.TitleText = title1;
            statusItem2.TitleText = title2;
            statusItem3.TitleText = title3;
        }
        public void SetLevelStatus(NOTICE_LEVEL_STATUS status)
        {
            if (status == NOTICE_LEVEL_STATUS.TO_DO)
            {
                statusItem1.IsChecked = true;
                statusItem2.IsChecked = false;
                statusItem3.IsChecked = false;
            }
            else if (status == NOTICE_LEVEL_STATUS.PROGRESS)
            {
                statusItem1.IsChecked = false;
                statusItem2.IsChecked = true;
                statusItem3.IsChecked = false;
            }
            else if (status == NOTICE_LEVEL_STATUS.FINISH)
            {
                statusItem1.IsChecked = false;
                statusItem2.IsChecked = false;
                statusItem3.IsChecked = true;
            }
        }
        private void statusItem1_Click(object sender, EventArgs e)
        {
            SetLevelStatus(NOTICE_LEVEL_STATUS.TO_DO);
            OnStatusLevelSelected(NOTICE_LEVEL_STATUS.TO_DO);
        }
        private void statusItem2_Click(object sender, EventArgs e)
        {
            SetLevelStatus(NOTICE_LEVEL_STATUS.PROGRESS);
            OnStatusLevelSelected(NOTICE_LEVEL_STATUS.PROGRESS);
        }
        private void statusItem3_Click(object sender, EventArgs e)
        {
            SetLevelStatus(NOTICE_LEVEL_STATUS.FINISH);
            OnStatusLevelSelected(NOTICE_LEVEL_STATUS.FINISH);
        }
        private void OnStatusLevelSelected(NOTICE_LEVEL_STATUS status)
        {
            if (StatusLevelSelected != null)
            {
                StatusLevelSelected(status);
            }
            this.Hide();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();

            statusItem1 = new StatusItem();
            statusItem2 = new StatusItem();
            statusItem3 = new StatusItem();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(statusItem1, 0, 0);
            tableLayoutPanel1.Controls.Add(statusItem2, 0, 1);
            tableLayoutPanel1.Controls.Add(statusItem3, 0, 2);
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35f));
            tableLayoutPanel1.Size = new System.Drawing.Size(161, 105);
            tableLayoutPanel1.TabIndex = 6;

            statusItem1.BoxColor = System.Drawing.Color.FromArgb(250, 135, 0);
            statusItem1.Dock = DockStyle.Fill;
            statusItem1.IsChecked = false;
            statusItem1.Location = new System.Drawing.Point(1, 1);
            statusItem1.Margin = new Padding(1, 1, 1, 0);
            statusItem1.Name = "statusItem1";
            statusItem1.Size = new System.Drawing.Size(159, 34);
            statusItem1.TabIndex = 0;
            statusItem1.TitleText = "해야 할 일";
            statusItem1.Click += new System.EventHandler(statusItem1_Click);
            statusItem2.BoxColor = System.Drawing.Color.FromArgb(51, 191, 123);
            statusItem2.Dock = DockStyle.Fill;
            statusItem2.IsChecked = false;
            statusItem2.Location = new System.Drawing.Point(1, 36);
            statusItem2.Margin = new Padding(1, 1, 1, 0);
            statusItem2.Name = "statusItem2";
            statusItem2.Size = new System.Drawing.Size(159, 34);
            statusItem2.TabIndex = 1;
            statusItem2.TitleText = "해야 할 일";
            statusItem2.Click += new System.EventHandler(statusItem2_Click);
            statusItem3.BoxColor = System.Drawing.Color.FromArgb(93, 93, 93);
            statusItem3.Dock = DockStyle.Fill;
            statusItem3.IsChecked = false;
            statusItem3.Location = new System.Drawing.Point(1, 71);
            statusItem3.Margin = new Padding(1, 1, 1, 0);
            statusItem3.Name = "statusItem3";
            statusItem3.Size = new System.Drawing.Size(159, 34);
            statusItem3.TabIndex = 2;
            statusItem3.TitleText = "해야 할 일";
            statusItem3.Click += new System.EventHandler(statusItem3_Click);

            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.FromArgb(143, 143, 143);
            ClientSize = new System.Drawing.Size(161, 107);
            Controls.Add(tableLayoutPanel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "StatusPopup";
            ShowInTaskbar = false;
            Text = "StatusPopup";
            TopMost = true;
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
namespace DllNoticeViewMan.Popup
{
    public delegate void StatusLevelHandler(NOTICE_LEVEL_STATUS status);
}
