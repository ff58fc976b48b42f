/*
 * One notice row of the list: a 22-pixel title row that stays in view, and below it a list of
 * entry controls that shows only while the notice is selected. Setting Announce rebuilds the
 * entries and decides visibility, isSelected opens or closes the row, and FitHeight resizes the
 * control to fit after each such change. Clicks on any part of the title row, and deletes or
 * double-clicks on any entry, are raised again with this container as the sender.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using CommonLib.Control;

namespace DllNoticeViewMan.CustomControl
{
    /// <summary>
    /// One notice in the list: a title row, and under it, while opened, one NoticeItem per
    /// author's entry.
    /// </summary>
    public class NoticeItemContainer : UserControl
    {
        /// <summary>
        /// Height of the closed row; FitHeight and the layout both build on it.
        /// </summary>
        private const int TITLE_HEIGHT = 22;

        /// <summary>
        /// Read when Announce is set, so set it first; only NEW and SEARCH show the date.
        /// </summary>
        public NOTICE_LIST_TYPE m_NoticeListType;
        /// <summary>
        /// Copied into each entry when Announce is set; changing it later does not reach entries
        /// already built.
        /// </summary>
        public Guid m_nUserUID;

        private AnnouncementInfo _Announce;
        private bool _isSelected;
        private bool _isDeleted;

        private Panel TitlePan;
        private Label NoLbl;
        private Label TitleLbl;
        private Label NoticeDateLbl;
        private Label NewMark;
        private FlowLayoutPanel ItemList;

        public event EventHandler TitleClick;
        public event EventHandler DeleteClick;

        public NoticeItemContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null value throws at the title line, and a date not in yyyyMMdd form throws
        /// FormatException from ParseExact.
        /// </summary>
        public AnnouncementInfo Announce
        {
            get { return _Announce; }
            set
            {
                _Announce = value;
                TitleLbl.Text = value.m_strAnnouncementTitle;
                NoticeDateLbl.Visible = m_NoticeListType == NOTICE_LIST_TYPE.NEW || m_NoticeListType == NOTICE_LIST_TYPE.SEARCH;
                NoticeDateLbl.Text = DateTime.ParseExact(value.m_strAnnouncementDate, "yyyyMMdd", CultureInfo.InvariantCulture).ToString("yyyy.MM.dd");

                // Disposing a control removes it from its parent's collection, so the count falls
                // by one on each pass and the loop ends.
                while (ItemList.Controls.Count > 0)
                {
                    ItemList.Controls[0].Dispose();
                }
                foreach (AnnouncementInfo.AnnouncementObject obj in value.m_ltAnnouncementObj)
                {
                    NoticeItem item = new NoticeItem();
                    item.Margin = new Padding(0);
                    item.Width = ClientSize.Width;
                    // The user must be known before the entry, so the delete mark shows on the
                    // user's own entries only.
                    item.m_nUserUID = m_nUserUID;
                    item.AnnouncementObject = obj;
                    // Re-raised with the container as sender, so a listener learns which notice
                    // without knowing the entry.
                    item.DeleteClick += (s, e) => { if (DeleteClick != null) DeleteClick(this, e); };
                    item.DoubleClick += (s, e) => OnDoubleClick(e);
                    // Any entry that changes height also changes the height of the open row.
                    item.Resize += (s, e) => FitHeight();
                    ItemList.Controls.Add(item);
                }

                // A notice with no entries is marked deleted and hidden.
                _isDeleted = value.m_ltAnnouncementObj.Count == 0;
                Visible = !_isDeleted;
                FitHeight();
            }
        }

        public Guid AnnouncementID
        {
            get { return _Announce.m_nAnnouncementID; }
        }

        public string AnnouncementDate
        {
            get { return _Announce.m_strAnnouncementDate; }
        }

        /// <summary>
        /// Closing the row does not bring NewMark back; only isReaded can.
        /// </summary>
        public bool isSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                ItemList.Visible = value;
                // An opened notice has been read.
                if (value)
                    NewMark.Visible = false;
                FitHeight();
            }
        }

        public bool isReaded
        {
            set { NewMark.Visible = !value; }
        }

        public bool isDeleted
        {
            get { return _isDeleted; }
        }

        public string ListNo
        {
            set { NoLbl.Text = value; }
        }

        /// <summary>
        /// Closed gives 22; open with two entries 40 pixels high gives 22 + 40 + 40 = 102.
        /// </summary>
        private void FitHeight()
        {
            int height = TITLE_HEIGHT;
            if (_isSelected)
            {
                foreach (Control item in ItemList.Controls)
                {
                    height += item.Height;
                }
            }
            Height = height;
        }

        private void Title_Click(object sender, EventArgs e)
        {
            if (TitleClick != null)
            {
                TitleClick(this, e);
            }
        }

        /// <summary>
        /// Only widths are set here; heights follow through each entry's Resize handler and
        /// FitHeight.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ItemList.Width = ClientSize.Width;
            foreach (Control item in ItemList.Controls)
            {
                item.Width = ClientSize.Width;
            }
        }

        /// <summary>
        /// Docked controls are laid out from the last one added back to the first, so NoLbl takes
        /// the left edge, the date and the mark take the right, and TitleLbl, added first, fills
        /// what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.TitlePan = new Panel();
            this.NoLbl = new Label();
            this.TitleLbl = new Label();
            this.NoticeDateLbl = new Label();
            this.NewMark = new Label();
            this.ItemList = new FlowLayoutPanel();
            // 
            // TitlePan
            // 
            this.TitlePan.BackColor = Color.FromArgb(217, 217, 217);
            this.TitlePan.Controls.Add(this.TitleLbl);
            this.TitlePan.Controls.Add(this.NewMark);
            this.TitlePan.Controls.Add(this.NoticeDateLbl);
            this.TitlePan.Controls.Add(this.NoLbl);
            this.TitlePan.Cursor = Cursors.Hand;
            this.TitlePan.Dock = DockStyle.Top;
            this.TitlePan.Height = TITLE_HEIGHT;
            this.TitlePan.Name = "TitlePan";
            this.TitlePan.Click += new EventHandler(this.Title_Click);
            // 
            // NoLbl
            // 
            this.NoLbl.Dock = DockStyle.Left;
            this.NoLbl.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.NoLbl.ForeColor = Color.FromArgb(41, 41, 41);
            this.NoLbl.Name = "NoLbl";
            this.NoLbl.TextAlign = ContentAlignment.MiddleCenter;
            this.NoLbl.Width = 28;
            this.NoLbl.Click += new EventHandler(this.Title_Click);
            // 
            // TitleLbl
            // 
            this.TitleLbl.AutoEllipsis = true;
            this.TitleLbl.Dock = DockStyle.Fill;
            this.TitleLbl.Font = new Font("Tahoma", 9F);
            this.TitleLbl.ForeColor = Color.FromArgb(19, 19, 19);
            this.TitleLbl.Name = "TitleLbl";
            this.TitleLbl.TextAlign = ContentAlignment.MiddleLeft;
            this.TitleLbl.Click += new EventHandler(this.Title_Click);
            // 
            // NoticeDateLbl
            // 
            this.NoticeDateLbl.Dock = DockStyle.Right;
            this.NoticeDateLbl.Font = new Font("Tahoma", 8F);
            this.NoticeDateLbl.ForeColor = Color.FromArgb(93, 93, 93);
            this.NoticeDateLbl.Name = "NoticeDateLbl";
            this.NoticeDateLbl.TextAlign = ContentAlignment.MiddleRight;
            this.NoticeDateLbl.Visible = false;
            this.NoticeDateLbl.Width = 70;
            this.NoticeDateLbl.Click += new EventHandler(this.Title_Click);
            // 
            // NewMark
            // 
            this.NewMark.Dock = DockStyle.Right;
            this.NewMark.Font = new Font("Tahoma", 7F, FontStyle.Bold);
            this.NewMark.ForeColor = Color.FromArgb(250, 135, 0);
            this.NewMark.Name = "NewMark";
            this.NewMark.Text = "N";
            this.NewMark.TextAlign = ContentAlignment.MiddleCenter;
            this.NewMark.Visible = false;
            this.NewMark.Width = 16;
            this.NewMark.Click += new EventHandler(this.Title_Click);
            // 
            // ItemList
            // 
            this.ItemList.AutoSize = true;
            this.ItemList.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ItemList.FlowDirection = FlowDirection.TopDown;
            this.ItemList.Location = new Point(0, TITLE_HEIGHT);
            this.ItemList.Margin = new Padding(0);
            this.ItemList.Name = "ItemList";
            this.ItemList.Visible = false;
            this.ItemList.WrapContents = false;
            // 
            // NoticeItemContainer
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.ItemList);
            this.Controls.Add(this.TitlePan);
            this.Font = new Font("Tahoma", 9F);
            this.ForeColor = Color.FromArgb(19, 19, 19);
            this.Name = "NoticeItemContainer";
            this.Size = new Size(240, TITLE_HEIGHT);
        }
    }
}
