/*
 * A WinForms user control that shows one announcement as a row: a colored square for its status
 * level, the author name, the date and time of the last update, and the description underneath.
 * Setting AnnouncementObject fills these in, and the delete image appears only when m_nUserUID
 * equals the author's ID. Because that check runs only at that moment, m_nUserUID must be assigned
 * first. When the description's text or width changes, the text is measured again and the
 * control's height is adjusted to fit it. Clicks on the delete panel raise DeleteClick, and
 * double-clicks and mouse enter/leave on child controls are passed on as the item's own events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AnnouncementObject = CommonLib.Control.AnnouncementInfo.AnnouncementObject;
using DllNoticeViewMan.Properties;

namespace DllNoticeViewMan.CustomControl
{
    public class NoticeItem : UserControl
    {
        private AnnouncementObject _AnnouncementObject;
        public Guid AuthorID;
        private Guid _m_nUserUID;

        private IContainer components = null;
        private TableLayoutPanel ItemTable;
        private Panel ItemContentPan;
        private Label TimeLbl;
        private Label DateLbl;
        private Label UserLbl;
        private Panel StatusPan;
        private Panel PanColorBox;
        private Label DescLbl;
        private Panel ButtonPan;

        /// <summary>
        /// 삭제 버튼 이벤트핸들러
        /// </summary>
        public event EventHandler DeleteClick;

        /// <summary>
        /// 생성자
        /// </summary>
        public NoticeItem()
        {
            InitializeComponent();
            ButtonPan.BackgroundImage = null;
        }

        /// <summary>
        /// Write-only; assigning it stores the object and updates every label and the delete button
        /// at once.
        /// </summary>
        public AnnouncementObject AnnouncementObject
        {
            set
            {
                _AnnouncementObject = value;
                SetAnnouncementObject(value);
            }
        }

        /// <summary>
        /// Changing this after AnnouncementObject is set does not update the delete button's
        /// visibility.
        /// </summary>
        public Guid m_nUserUID
        {
            get { return _m_nUserUID; }
            set
            {
                _m_nUserUID = value;
            }
        }
        
        /// <summary>
        /// 공지사항 아이템 정보를 설정한다.
        /// </summary>
        /// <param name="announcementObject">공지사항 아이템 객체</param>
        private void SetAnnouncementObject(AnnouncementObject announcementObject)
        {
            AuthorID = announcementObject.m_nAuthorUUID;
            PanColorBox.BackColor = NoticeViewMan.GetNoteicLevelColor((NOTICE_LEVEL_STATUS)announcementObject.m_nStautus);
            UserLbl.Text = announcementObject.m_strAuthorID;

            // When the value is zero, the date and time labels keep whatever text they already
            // had.
            if (announcementObject.m_nLastUpdate != 0)
            {
                // The value is multiplied by 1000 before it goes to the millisecond conversion, so
                // 1,700,000,000 becomes 1,700,000,000,000.
                DateTime localTime = NoticeViewMan.ConvertUnixTimeMiliSecondsToLocalDateTime(announcementObject.m_nLastUpdate * 1000);
                DateLbl.Text = localTime.ToString("MM'/'dd");
                TimeLbl.Text = localTime.ToString("HH:mm");
            }
            
            DescLbl.Text = announcementObject.m_strDescription;

            if (_m_nUserUID == AuthorID)
            {
                ButtonPan.Visible = true;
                ButtonPan.BackgroundImage = Resources.item_delete_btn;
            }
            else
            {
                ButtonPan.BackgroundImage = null;
                ButtonPan.Visible = false;
            }
        }

        /// <summary>
        /// Measures the text wrapped at the label's width, then sizes the whole item to the label
        /// plus 34 pixels, so a 45-pixel-tall text gives a 79-pixel item.
        /// </summary>
        private void DescLbl_Resize(object sender, EventArgs e)
        {
            using (Graphics g = Graphics.FromHwnd(DescLbl.Handle))
            {
                SizeF sizeF = g.MeasureString(DescLbl.Text, DescLbl.Font, DescLbl.Width, StringFormat.GenericTypographic);

                if(DescLbl.Height != (int)sizeF.Height)
                {
                    DescLbl.Height = (int)sizeF.Height;
                }

                Height = DescLbl.Height + 34;
            }
        }

        private void DescLbl_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Passes this control as the sender so subscribers can tell which item to remove.
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (DeleteClick != null)
            {
                DeleteClick(this, e);
            }
        }

        private void SetDeleteBtn()
        {
           
        }

        /// <summary>
        /// This sets only the label's height; if the height changes, the label's Resize event then
        /// resizes the whole item.
        /// </summary>
        private void DescLbl_TextChanged(object sender, EventArgs e)
        {
            using (Graphics g = Graphics.FromHwnd(DescLbl.Handle))
            {
                SizeF sizeF = g.MeasureString(DescLbl.Text, DescLbl.Font, DescLbl.Width, StringFormat.GenericTypographic);
                DescLbl.Height = (int)sizeF.Height;
            }
        }

        private void DescLbl_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }

        /// <summary>
        /// Every child control is wired here, so the parent gets enter and leave events for the
        /// item no matter which child is under the cursor.
        /// </summary>
        private void Item_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        private void Item_MouseLeave(object sender, EventArgs e)
        {
            OnMouseLeave(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Header row is 27 pixels, with status, author, date, time and delete columns; the second
        /// row spans all five columns and holds the description.
        /// </summary>
        private void InitializeComponent()
        {
            this.ItemTable = new TableLayoutPanel();
            this.TimeLbl = new Label();
            this.DateLbl = new Label();
            this.UserLbl = new Label();
            this.ItemContentPan = new Panel();
            this.DescLbl = new Label();
            this.StatusPan = new Panel();
            this.PanColorBox = new Panel();
            this.ButtonPan = new Panel();
            this.ItemTable.SuspendLayout();
            this.ItemContentPan.SuspendLayout();
            this.StatusPan.SuspendLayout();
            this.SuspendLayout();
            // 
            // ItemTable
            // 
            this.ItemTable.ColumnCount = 5;
            this.ItemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
            this.ItemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.ItemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            this.ItemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45F));
            this.ItemTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
            this.ItemTable.Controls.Add(this.TimeLbl, 3, 0);
            this.ItemTable.Controls.Add(this.DateLbl, 2, 0);
            this.ItemTable.Controls.Add(this.UserLbl, 1, 0);
            this.ItemTable.Controls.Add(this.ItemContentPan, 0, 1);
            this.ItemTable.Controls.Add(this.StatusPan, 0, 0);
            this.ItemTable.Controls.Add(this.ButtonPan, 4, 0);
            this.ItemTable.Dock = DockStyle.Fill;
            this.ItemTable.Location = new Point(0, 0);
            this.ItemTable.Margin = new Padding(0);
            this.ItemTable.Name = "ItemTable";
            this.ItemTable.RowCount = 2;
            this.ItemTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.ItemTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.ItemTable.Size = new Size(315, 93);
            this.ItemTable.TabIndex = 0;
            this.ItemTable.MouseEnter += new EventHandler(this.Item_MouseEnter);
            this.ItemTable.MouseLeave += new EventHandler(this.Item_MouseLeave);
            // 
            // TimeLbl
            // 
            this.TimeLbl.AutoSize = true;
            this.TimeLbl.Dock = DockStyle.Fill;
            this.TimeLbl.Font = new Font("Tahoma", 9F);
            this.TimeLbl.Location = new Point(245, 3);
            this.TimeLbl.Margin = new Padding(0, 3, 0, 3);
            this.TimeLbl.Name = "TimeLbl";
            this.TimeLbl.Size = new Size(45, 21);
            this.TimeLbl.TabIndex = 6;
            this.TimeLbl.Text = "10:10";
            this.TimeLbl.TextAlign = ContentAlignment.MiddleLeft;
            this.TimeLbl.MouseEnter += new EventHandler(this.Item_MouseEnter);
            this.TimeLbl.MouseLeave += new EventHandler(this.Item_MouseLeave);
            // 
            // DateLbl
            // 
            this.DateLbl.AutoSize = true;
            this.DateLbl.Dock = DockStyle.Fill;
            this.DateLbl.Font = new Font("Tahoma", 9F);
            this.DateLbl.Location = new Point(200, 3);
            this.DateLbl.Margin = new Padding(0, 3, 0, 3);
            this.DateLbl.Name = "DateLbl";
            this.DateLbl.Size = new Size(45, 21);
            this.DateLbl.TabIndex = 5;
            this.DateLbl.Text = "05/22";
            this.DateLbl.TextAlign = ContentAlignment.MiddleRight;
            this.DateLbl.MouseEnter += new EventHandler(this.Item_MouseEnter);
            this.DateLbl.MouseLeave += new EventHandler(this.Item_MouseLeave);
            // 
            // UserLbl
            // 
            this.UserLbl.AutoEllipsis = true;
            this.UserLbl.Dock = DockStyle.Fill;
            this.UserLbl.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.UserLbl.Location = new Point(27, 3);
            this.UserLbl.Margin = new Padding(0, 3, 0, 3);
            this.UserLbl.Name = "UserLbl";
            this.UserLbl.Size = new Size(173, 21);
            this.UserLbl.TabIndex = 4;
            this.UserLbl.Text = "작성자";
            this.UserLbl.TextAlign = ContentAlignment.MiddleLeft;
            this.UserLbl.MouseEnter += new EventHandler(this.Item_MouseEnter);
            this.UserLbl.MouseLeave += new EventHandler(this.Item_MouseLeave);
            // 
            // ItemContentPan
            // 
            this.ItemContentPan.AutoSize = true;
            this.ItemContentPan.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ItemTable.SetColumnSpan(this.ItemContentPan, 5);
            this.ItemContentPan.Controls.Add(this.DescLbl);
            this.ItemContentPan.Dock = DockStyle.Fill;
            this.ItemContentPan.Location = new Point(3, 30);
            this.ItemContentPan.Name = "ItemContentPan";
            this.ItemContentPan.Size = new Size(309, 60);
            this.ItemContentPan.TabIndex = 0;
            // 
            // DescLbl
            // 
            this.DescLbl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DescLbl.Cursor = Cursors.Hand;
            this.DescLbl.Font = new Font("Tahoma", 9F);
            this.DescLbl.Location = new Point(0, 0);
            this.DescLbl.Name = "DescLbl";
            this.DescLbl.Padding = new Padding(10, 0, 10, 0);
            this.DescLbl.Size = new Size(309, 59);
            this.DescLbl.TabIndex = 0;
            this.DescLbl.Text = "- 내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용내용";
            this.DescLbl.TextChanged += new EventHandler(this.DescLbl_TextChanged);
            this.DescLbl.DoubleClick += new EventHandler(this.DescLbl_DoubleClick);
            this.DescLbl.MouseEnter += new EventHandler(this.Item_MouseEnter);
            this.DescLbl.MouseLeave += new EventHandler(this.Item_MouseLeave);
            this.DescLbl.Resize += new EventHandler(this.DescLbl_Resize);
            // 
            // StatusPan
            // 
            this.StatusPan.Controls.Add(this.PanColorBox);
            this.StatusPan.Location = new Point(0, 0);
            this.StatusPan.Margin = new Padding(0);
            this.StatusPan.Name = "StatusPan";
            this.StatusPan.Size = new Size(27, 27);
            this.StatusPan.TabIndex = 7;
            this.StatusPan.MouseEnter += new EventHandler(this.Item_MouseEnter);
            this.StatusPan.MouseLeave += new EventHandler(this.Item_MouseLeave);
            // 
            // PanColorBox
            // 
            this.PanColorBox.BackColor = Color.FromArgb(255, 128, 0);
            this.PanColorBox.Location = new Point(3, 3);
            this.PanColorBox.Name = "PanColorBox";
            this.PanColorBox.Size = new Size(21, 21);
            this.PanColorBox.TabIndex = 0;
            this.PanColorBox.MouseEnter += new EventHandler(this.Item_MouseEnter);
            this.PanColorBox.MouseLeave += new EventHandler(this.Item_MouseLeave);
            // 
            // ButtonPan
            // 
            this.ButtonPan.BackgroundImage = Resources.item_delete_btn;
            this.ButtonPan.BackgroundImageLayout = ImageLayout.Center;
            this.ButtonPan.Cursor = Cursors.Hand;
            this.ButtonPan.Dock = DockStyle.Fill;
            this.ButtonPan.Location = new Point(290, 0);
            this.ButtonPan.Margin = new Padding(0);
            this.ButtonPan.Name = "ButtonPan";
            this.ButtonPan.Size = new Size(25, 27);
            this.ButtonPan.TabIndex = 8;
            this.ButtonPan.Click += new EventHandler(this.BtnDelete_Click);
            this.ButtonPan.MouseEnter += new EventHandler(this.Item_MouseEnter);
            this.ButtonPan.MouseLeave += new EventHandler(this.Item_MouseLeave);
            // 
            // NoticeItem
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.ItemTable);
            this.Font = new Font("Tahoma", 9F);
            this.Name = "NoticeItem";
            this.Size = new Size(315, 93);
            this.ItemTable.ResumeLayout(false);
            this.ItemTable.PerformLayout();
            this.ItemContentPan.ResumeLayout(false);
            this.StatusPan.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
