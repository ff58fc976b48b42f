using System;
using System.Windows.Forms;
using System.Drawing;

using CommonLib;
using CommonMessageForms;
using CommonCustomControlLib;
using DllNoticeViewMan.Popup;
using System.Resources;

namespace DllNoticeViewMan
{
    partial class NoticeViewMan : CommonCustomControlLib.CustomForm
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region "Windows Form Designer generated code"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            
            if (disposing)
            {
                if (CalForm != null)
                {
                    CalForm.m_calendar.CalendarEvent -= new EventHandler(m_calendar_CalendarEvent);
                    CalForm.Close();
                    CalForm.Dispose();
                }

                if (StatusForm != null)
                {
                    StatusForm.StatusLevelSelected -= new StatusLevelHandler(StatusForm_StatusLevelSelected);
                    StatusForm.Close();
                    StatusForm.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoticeViewMan));
            this.NoticeLayoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.NoticeListTable = new System.Windows.Forms.TableLayoutPanel();
            this.ScrollBarV = new CommonCustomControlLib.CustomVScrollEx();
            this.NoticeListContainer = new System.Windows.Forms.Panel();
            this.PanNoticeList = new System.Windows.Forms.FlowLayoutPanel();
            this.PanTopCalendar = new System.Windows.Forms.Panel();
            this.BtnCalendar = new CommonCustomControlLib.CustomButtonEx();
            this.ListTypeIcon = new System.Windows.Forms.PictureBox();
            this.btnNewNumer = new System.Windows.Forms.PictureBox();
            this.BtnNew = new CommonCustomControlLib.CustomButtonEx();
            this.BtnToday = new CommonCustomControlLib.CustomButtonEx();
            this.LblSelDate = new System.Windows.Forms.Label();
            this.BtnNext = new CommonCustomControlLib.CustomButtonEx();
            this.BtnPrevious = new CommonCustomControlLib.CustomButtonEx();
            this.PanNoticeTitle = new System.Windows.Forms.Panel();
            this.PanSearch = new System.Windows.Forms.Panel();
            this.BtnAdd = new CommonCustomControlLib.CustomButtonEx();
            this.BtnSearch = new CommonCustomControlLib.CustomButtonEx();
            this.TxtSearch = new CommonCustomControlLib.CustomControls.CustomTextBox.WaterMarkTextBox();
            this.PanInsertForm = new System.Windows.Forms.Panel();
            this.ScrollBarTextV = new CommonCustomControlLib.CustomVScrollEx();
            this.BtnSave = new CommonCustomControlLib.CustomTextButtonEx();
            this.BtnGroup = new CommonCustomControlLib.CustomButtonEx();
            this.BtnLevel = new CommonCustomControlLib.CustomButtonEx();
            this.TxtContents = new CommonCustomControlLib.CustomControls.CustomTextBox.WaterMarkTextBox();
            this.TxtTitle = new CommonCustomControlLib.CustomControls.CustomTextBox.WaterMarkTextBox();
            this.FormHeader.SuspendLayout();
            this.FormBody.SuspendLayout();
            this.NoticeLayoutTable.SuspendLayout();
            this.NoticeListTable.SuspendLayout();
            this.NoticeListContainer.SuspendLayout();
            this.PanTopCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListTypeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewNumer)).BeginInit();
            this.PanSearch.SuspendLayout();
            this.PanInsertForm.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormHeader
            // 
            this.FormHeader.BackColor = System.Drawing.Color.Transparent;
            this.FormHeader.BackgroundImage = global::DllNoticeViewMan.Properties.Resources.top_window_bg;
            this.FormHeader.Location = new System.Drawing.Point(0, 0);
            this.FormHeader.Size = new System.Drawing.Size(288, 29);
            // 
            // FormBody
            // 
            this.FormBody.BackColor = System.Drawing.Color.FromArgb(143, 143, 143);
            this.FormBody.Controls.Add(this.NoticeLayoutTable);
            this.FormBody.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBody.ForeColor = System.Drawing.Color.White;
            this.FormBody.Location = new System.Drawing.Point(0, 29);
            this.FormBody.Padding = new System.Windows.Forms.Padding(4, 0, 4, 4);
            this.FormBody.Size = new System.Drawing.Size(288, 561);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(261, 5);
            // 
            // MaximizeButton
            // 
            this.MaximizeButton.Location = new System.Drawing.Point(240, 5);
            // 
            // RestoreButton
            // 
            this.RestoreButton.Location = new System.Drawing.Point(240, 5);
            // 
            // MinimizeButton
            // 
            this.MinimizeButton.Location = new System.Drawing.Point(240, 5);
            // 
            // NoticeLayoutTable
            // 
            this.NoticeLayoutTable.BackColor = System.Drawing.Color.FromArgb(185, 185, 185);
            this.NoticeLayoutTable.ColumnCount = 1;
            this.NoticeLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NoticeLayoutTable.Controls.Add(this.NoticeListTable, 0, 2);
            this.NoticeLayoutTable.Controls.Add(this.PanTopCalendar, 0, 0);
            this.NoticeLayoutTable.Controls.Add(this.PanNoticeTitle, 0, 1);
            this.NoticeLayoutTable.Controls.Add(this.PanSearch, 0, 3);
            this.NoticeLayoutTable.Controls.Add(this.PanInsertForm, 0, 4);
            this.NoticeLayoutTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoticeLayoutTable.Location = new System.Drawing.Point(4, 0);
            this.NoticeLayoutTable.Name = "NoticeLayoutTable";
            this.NoticeLayoutTable.RowCount = 5;
            this.NoticeLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.NoticeLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.NoticeLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NoticeLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.NoticeLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 148F));
            this.NoticeLayoutTable.Size = new System.Drawing.Size(280, 557);
            this.NoticeLayoutTable.TabIndex = 0;
            // 
            // NoticeListTable
            // 
            this.NoticeListTable.BackColor = System.Drawing.Color.FromArgb(185, 185, 185);
            this.NoticeListTable.ColumnCount = 2;
            this.NoticeListTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NoticeListTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.NoticeListTable.Controls.Add(this.ScrollBarV, 1, 0);
            this.NoticeListTable.Controls.Add(this.NoticeListContainer, 0, 0);
            this.NoticeListTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoticeListTable.Location = new System.Drawing.Point(10, 52);
            this.NoticeListTable.Margin = new System.Windows.Forms.Padding(10, 0, 10, 10);
            this.NoticeListTable.Name = "NoticeListTable";
            this.NoticeListTable.RowCount = 1;
            this.NoticeListTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.NoticeListTable.Size = new System.Drawing.Size(260, 309);
            this.NoticeListTable.TabIndex = 5;
            // 
            // ScrollBarV
            // 
            this.ScrollBarV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScrollBarV.ChannelColor = System.Drawing.Color.FromArgb(49, 49, 49);
            this.ScrollBarV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScrollBarV.DownArrowImage = null;
            this.ScrollBarV.LargeChange = 1;
            this.ScrollBarV.Location = new System.Drawing.Point(246, 0);
            this.ScrollBarV.Margin = new System.Windows.Forms.Padding(0);
            this.ScrollBarV.Maximum = 100;
            this.ScrollBarV.Minimum = 0;
            this.ScrollBarV.Name = "ScrollBarV";
            this.ScrollBarV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ScrollBarV.ScrollAreaImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_area_bg;
            this.ScrollBarV.ScrollVisible = true;
            this.ScrollBarV.Size = new System.Drawing.Size(14, 309);
            this.ScrollBarV.SmallChange = 1;
            this.ScrollBarV.TabIndex = 0;
            this.ScrollBarV.ThumbBottomImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bottom;
            this.ScrollBarV.ThumbBottomSpanImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarV.ThumbMiddleImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_dot;
            this.ScrollBarV.ThumbShadowImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarV.ThumbSizeRate = 1F;
            this.ScrollBarV.ThumbTop = 0;
            this.ScrollBarV.ThumbTopImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_top;
            this.ScrollBarV.ThumbTopSpanImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarV.UpArrowImage = null;
            this.ScrollBarV.Value = 0;
            this.ScrollBarV.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBarV_Scroll);
            // 
            // NoticeListContainer
            // 
            this.NoticeListContainer.Controls.Add(this.PanNoticeList);
            this.NoticeListContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoticeListContainer.Location = new System.Drawing.Point(0, 0);
            this.NoticeListContainer.Margin = new System.Windows.Forms.Padding(0);
            this.NoticeListContainer.Name = "NoticeListContainer";
            this.NoticeListContainer.Padding = new System.Windows.Forms.Padding(10, 0, 5, 10);
            this.NoticeListContainer.Size = new System.Drawing.Size(246, 309);
            this.NoticeListContainer.TabIndex = 1;
            this.NoticeListContainer.Resize += new System.EventHandler(this.NoticeListContainer_Resize);
            // 
            // PanNoticeList
            // 
            this.PanNoticeList.AutoSize = true;
            this.PanNoticeList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PanNoticeList.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.PanNoticeList.Location = new System.Drawing.Point(10, 0);
            this.PanNoticeList.Margin = new System.Windows.Forms.Padding(10, 10, 5, 10);
            this.PanNoticeList.Name = "PanNoticeList";
            this.PanNoticeList.Size = new System.Drawing.Size(0, 0);
            this.PanNoticeList.TabIndex = 0;
            this.PanNoticeList.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.PanNoticeList_ControlAdded);
            this.PanNoticeList.Resize += new System.EventHandler(this.PanNoticeList_Resize);
            // 
            // PanTopCalendar
            // 
            this.PanTopCalendar.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.PanTopCalendar.Controls.Add(this.BtnCalendar);
            this.PanTopCalendar.Controls.Add(this.ListTypeIcon);
            this.PanTopCalendar.Controls.Add(this.btnNewNumer);
            this.PanTopCalendar.Controls.Add(this.BtnNew);
            this.PanTopCalendar.Controls.Add(this.BtnToday);
            this.PanTopCalendar.Controls.Add(this.LblSelDate);
            this.PanTopCalendar.Controls.Add(this.BtnNext);
            this.PanTopCalendar.Controls.Add(this.BtnPrevious);
            this.PanTopCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanTopCalendar.Location = new System.Drawing.Point(0, 0);
            this.PanTopCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.PanTopCalendar.Name = "PanTopCalendar";
            this.PanTopCalendar.Size = new System.Drawing.Size(280, 42);
            this.PanTopCalendar.TabIndex = 0;
            this.PanTopCalendar.Paint += new System.Windows.Forms.PaintEventHandler(this.PanTopCalendar_Paint);
            // 
            // BtnCalendar
            // 
            this.BtnCalendar.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllNoticeViewMan.Properties.Resources.Top_calendar};
            this.BtnCalendar.BtnSelected = false;
            this.BtnCalendar.ButtonState = 0;
            this.BtnCalendar.ButtonToggled = false;
            this.BtnCalendar.ISToggle = false;
            this.BtnCalendar.Location = new System.Drawing.Point(11, 11);
            this.BtnCalendar.ManualStateChange = false;
            this.BtnCalendar.Name = "BtnCalendar";
            this.BtnCalendar.Size = new System.Drawing.Size(18, 20);
            this.BtnCalendar.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnCalendar.TabIndex = 0;
            this.BtnCalendar.Text = "BtnCalendar";
            this.BtnCalendar.ToggleON = false;
            this.BtnCalendar.ToolTipText = "";
            this.BtnCalendar.UseVisualStyleBackColor = true;
            this.BtnCalendar.Click += new System.EventHandler(this.BtnCalendar_Click);
            // 
            // ListTypeIcon
            // 
            this.ListTypeIcon.BackgroundImage = global::DllNoticeViewMan.Properties.Resources.New_icon;
            this.ListTypeIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ListTypeIcon.Location = new System.Drawing.Point(11, 13);
            this.ListTypeIcon.Name = "ListTypeIcon";
            this.ListTypeIcon.Size = new System.Drawing.Size(18, 16);
            this.ListTypeIcon.TabIndex = 7;
            this.ListTypeIcon.TabStop = false;
            // 
            // btnNewNumer
            // 
            this.btnNewNumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewNumer.BackColor = System.Drawing.Color.Transparent;
            this.btnNewNumer.Image = global::DllNoticeViewMan.Properties.Resources.new_number_0;
            this.btnNewNumer.Location = new System.Drawing.Point(256, 4);
            this.btnNewNumer.Margin = new System.Windows.Forms.Padding(0);
            this.btnNewNumer.Name = "btnNewNumer";
            this.btnNewNumer.Size = new System.Drawing.Size(17, 17);
            this.btnNewNumer.TabIndex = 6;
            this.btnNewNumer.TabStop = false;
            this.btnNewNumer.Paint += new System.Windows.Forms.PaintEventHandler(this.btnNewNumer_Paint);
            // 
            // BtnNew
            // 
            this.BtnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnNew.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllNoticeViewMan.Properties.Resources.Top_New};
            this.BtnNew.BtnSelected = false;
            this.BtnNew.ButtonState = 0;
            this.BtnNew.ButtonToggled = false;
            this.BtnNew.ISToggle = false;
            this.BtnNew.Location = new System.Drawing.Point(226, 10);
            this.BtnNew.ManualStateChange = false;
            this.BtnNew.Name = "BtnNew";
            this.BtnNew.Size = new System.Drawing.Size(44, 23);
            this.BtnNew.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnNew.TabIndex = 5;
            this.BtnNew.ToggleON = false;
            this.BtnNew.ToolTipText = "";
            this.BtnNew.UseVisualStyleBackColor = true;
            this.BtnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // BtnToday
            // 
            this.BtnToday.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnToday.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllNoticeViewMan.Properties.Resources.Top_Today};
            this.BtnToday.BtnSelected = false;
            this.BtnToday.ButtonState = 0;
            this.BtnToday.ButtonToggled = false;
            this.BtnToday.ISToggle = false;
            this.BtnToday.Location = new System.Drawing.Point(178, 10);
            this.BtnToday.ManualStateChange = false;
            this.BtnToday.Name = "BtnToday";
            this.BtnToday.Size = new System.Drawing.Size(44, 23);
            this.BtnToday.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnToday.TabIndex = 4;
            this.BtnToday.ToggleON = false;
            this.BtnToday.ToolTipText = "";
            this.BtnToday.UseVisualStyleBackColor = true;
            this.BtnToday.Click += new System.EventHandler(this.BtnToday_BtnClick);
            // 
            // LblSelDate
            // 
            this.LblSelDate.AutoSize = true;
            this.LblSelDate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblSelDate.ForeColor = System.Drawing.Color.FromArgb(41, 41, 41);
            this.LblSelDate.Location = new System.Drawing.Point(57, 12);
            this.LblSelDate.Margin = new System.Windows.Forms.Padding(0);
            this.LblSelDate.Name = "LblSelDate";
            this.LblSelDate.Size = new System.Drawing.Size(91, 19);
            this.LblSelDate.TabIndex = 3;
            this.LblSelDate.Text = "2014.05.19";
            this.LblSelDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblSelDate.Click += new System.EventHandler(this.LblSelDate_Click);
            // 
            // BtnNext
            // 
            this.BtnNext.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllNoticeViewMan.Properties.Resources.Top_arrow_right};
            this.BtnNext.BtnSelected = false;
            this.BtnNext.ButtonState = 0;
            this.BtnNext.ButtonToggled = false;
            this.BtnNext.ISToggle = false;
            this.BtnNext.Location = new System.Drawing.Point(153, 16);
            this.BtnNext.ManualStateChange = false;
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(8, 11);
            this.BtnNext.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnNext.TabIndex = 2;
            this.BtnNext.ToggleON = false;
            this.BtnNext.ToolTipText = "";
            this.BtnNext.UseVisualStyleBackColor = true;
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // BtnPrevious
            // 
            this.BtnPrevious.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllNoticeViewMan.Properties.Resources.Top_arrow_left};
            this.BtnPrevious.BtnSelected = false;
            this.BtnPrevious.ButtonState = 0;
            this.BtnPrevious.ButtonToggled = false;
            this.BtnPrevious.ISToggle = false;
            this.BtnPrevious.Location = new System.Drawing.Point(42, 16);
            this.BtnPrevious.ManualStateChange = false;
            this.BtnPrevious.Name = "BtnPrevious";
            this.BtnPrevious.Size = new System.Drawing.Size(8, 11);
            this.BtnPrevious.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnPrevious.TabIndex = 1;
            this.BtnPrevious.ToggleON = false;
            this.BtnPrevious.ToolTipText = "";
            this.BtnPrevious.UseVisualStyleBackColor = true;
            this.BtnPrevious.Click += new System.EventHandler(this.BtnPrevious_Click);
            // 
            // PanNoticeTitle
            // 
            this.PanNoticeTitle.BackColor = System.Drawing.Color.FromArgb(185, 185, 185);
            this.PanNoticeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanNoticeTitle.Location = new System.Drawing.Point(0, 43);
            this.PanNoticeTitle.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.PanNoticeTitle.Name = "PanNoticeTitle";
            this.PanNoticeTitle.Size = new System.Drawing.Size(280, 9);
            this.PanNoticeTitle.TabIndex = 1;
            // 
            // PanSearch
            // 
            this.PanSearch.BackColor = System.Drawing.Color.FromArgb(185, 185, 185);
            this.PanSearch.Controls.Add(this.BtnAdd);
            this.PanSearch.Controls.Add(this.BtnSearch);
            this.PanSearch.Controls.Add(this.TxtSearch);
            this.PanSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanSearch.Location = new System.Drawing.Point(1, 371);
            this.PanSearch.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.PanSearch.Name = "PanSearch";
            this.PanSearch.Size = new System.Drawing.Size(279, 38);
            this.PanSearch.TabIndex = 3;
            this.PanSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.PanSearch_Paint);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAdd.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllNoticeViewMan.Properties.Resources.List_Write};
            this.BtnAdd.BtnSelected = false;
            this.BtnAdd.ButtonState = 0;
            this.BtnAdd.ButtonToggled = false;
            this.BtnAdd.ISToggle = false;
            this.BtnAdd.Location = new System.Drawing.Point(224, 4);
            this.BtnAdd.ManualStateChange = false;
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(44, 23);
            this.BtnAdd.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnAdd.TabIndex = 2;
            this.BtnAdd.ToggleON = false;
            this.BtnAdd.ToolTipText = "";
            this.BtnAdd.UseVisualStyleBackColor = true;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnSearch
            // 
            this.BtnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSearch.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllNoticeViewMan.Properties.Resources.List_search};
            this.BtnSearch.BtnSelected = false;
            this.BtnSearch.ButtonState = 0;
            this.BtnSearch.ButtonToggled = false;
            this.BtnSearch.ISToggle = false;
            this.BtnSearch.Location = new System.Drawing.Point(175, 4);
            this.BtnSearch.ManualStateChange = false;
            this.BtnSearch.Name = "BtnSearch";
            this.BtnSearch.Size = new System.Drawing.Size(44, 23);
            this.BtnSearch.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnSearch.TabIndex = 1;
            this.BtnSearch.ToggleON = false;
            this.BtnSearch.ToolTipText = "";
            this.BtnSearch.UseVisualStyleBackColor = true;
            this.BtnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // TxtSearch
            // 
            this.TxtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSearch.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.TxtSearch.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
            this.TxtSearch.Location = new System.Drawing.Point(9, 4);
            this.TxtSearch.MaxLength = 128;
            this.TxtSearch.Name = "TxtSearch";
            this.TxtSearch.PasswordChar = '\0';
            this.TxtSearch.ReadOnly = false;
            this.TxtSearch.ShortcutsEnabled = true;
            this.TxtSearch.Size = new System.Drawing.Size(160, 22);
            this.TxtSearch.TabIndex = 0;
            this.TxtSearch.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtSearch.UseSystemPasswordChar = false;
            this.TxtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyDown);
            this.TxtSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtSearch_KeyUp);
            this.TxtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtSearch_KeyPress);
            this.TxtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // PanInsertForm
            // 
            this.PanInsertForm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PanInsertForm.BackColor = System.Drawing.Color.FromArgb(205, 205, 205);
            this.PanInsertForm.Controls.Add(this.ScrollBarTextV);
            this.PanInsertForm.Controls.Add(this.BtnSave);
            this.PanInsertForm.Controls.Add(this.BtnGroup);
            this.PanInsertForm.Controls.Add(this.BtnLevel);
            this.PanInsertForm.Controls.Add(this.TxtContents);
            this.PanInsertForm.Controls.Add(this.TxtTitle);
            this.PanInsertForm.Location = new System.Drawing.Point(0, 409);
            this.PanInsertForm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.PanInsertForm.Name = "PanInsertForm";
            this.PanInsertForm.Size = new System.Drawing.Size(280, 147);
            this.PanInsertForm.TabIndex = 4;
            this.PanInsertForm.Paint += new System.Windows.Forms.PaintEventHandler(this.PanInsertForm_Paint);
            // 
            // ScrollBarTextV
            // 
            this.ScrollBarTextV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ScrollBarTextV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ScrollBarTextV.ChannelColor = System.Drawing.Color.FromArgb(49, 49, 49);
            this.ScrollBarTextV.DownArrowImage = null;
            this.ScrollBarTextV.LargeChange = 1;
            this.ScrollBarTextV.Location = new System.Drawing.Point(254, 43);
            this.ScrollBarTextV.Margin = new System.Windows.Forms.Padding(0);
            this.ScrollBarTextV.Maximum = 100;
            this.ScrollBarTextV.Minimum = 0;
            this.ScrollBarTextV.Name = "ScrollBarTextV";
            this.ScrollBarTextV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ScrollBarTextV.ScrollAreaImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_area_bg;
            this.ScrollBarTextV.ScrollVisible = true;
            this.ScrollBarTextV.Size = new System.Drawing.Size(15, 62);
            this.ScrollBarTextV.SmallChange = 1;
            this.ScrollBarTextV.TabIndex = 8;
            this.ScrollBarTextV.ThumbBottomImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bottom;
            this.ScrollBarTextV.ThumbBottomSpanImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarTextV.ThumbMiddleImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_dot;
            this.ScrollBarTextV.ThumbShadowImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarTextV.ThumbSizeRate = 1F;
            this.ScrollBarTextV.ThumbTop = 0;
            this.ScrollBarTextV.ThumbTopImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_top;
            this.ScrollBarTextV.ThumbTopSpanImage = global::DllNoticeViewMan.Properties.Resources.popup_scroll_control_bg;
            this.ScrollBarTextV.UpArrowImage = null;
            this.ScrollBarTextV.Value = 0;
            this.ScrollBarTextV.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ScrollBarTextV_Scroll);
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSave.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 7);
            this.BtnSave.ButtonState = 0;
            this.BtnSave.ButtonToggled = false;
            this.BtnSave.Location = new System.Drawing.Point(170, 111);
            this.BtnSave.ManualStateChange = false;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(99, 28);
            this.BtnSave.Style = CommonCustomControlLib.CustomTextButtonEx.FORMLIST_STYLE_CLASS.FORMLIST_STYLE_CLASS_SEQUNCE2;
            this.BtnSave.TabIndex = 5;
            this.BtnSave.Text = "Save";
            this.BtnSave.TextBounds = new System.Drawing.Rectangle(0, 7, 99, 28);
            this.BtnSave.TransparentColor = System.Drawing.Color.Empty;
            this.BtnSave.UseVisualStyleBackColor = false;
            this.BtnSave.BtnClick += new System.EventHandler(this.BtnSave_BtnClick);
            // 
            // BtnGroup
            // 
            this.BtnGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnGroup.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllNoticeViewMan.Properties.Resources.Bottom_Group_setup};
            this.BtnGroup.BtnSelected = false;
            this.BtnGroup.ButtonState = 0;
            this.BtnGroup.ButtonToggled = false;
            this.BtnGroup.ISToggle = false;
            this.BtnGroup.Location = new System.Drawing.Point(226, 14);
            this.BtnGroup.ManualStateChange = false;
            this.BtnGroup.Name = "BtnGroup";
            this.BtnGroup.Size = new System.Drawing.Size(44, 23);
            this.BtnGroup.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnGroup.TabIndex = 3;
            this.BtnGroup.ToggleON = false;
            this.BtnGroup.ToolTipText = "";
            this.BtnGroup.UseVisualStyleBackColor = true;
            this.BtnGroup.Click += new System.EventHandler(this.BtnGroup_Click);
            // 
            // BtnLevel
            // 
            this.BtnLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnLevel.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.BtnLevel.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        null};
            this.BtnLevel.BtnSelected = false;
            this.BtnLevel.ButtonState = 0;
            this.BtnLevel.ButtonToggled = false;
            this.BtnLevel.ISToggle = false;
            this.BtnLevel.Location = new System.Drawing.Point(176, 15);
            this.BtnLevel.ManualStateChange = false;
            this.BtnLevel.Name = "BtnLevel";
            this.BtnLevel.Size = new System.Drawing.Size(42, 20);
            this.BtnLevel.Style = CommonCustomControlLib.CustomButtonEx.IMAGE_STYLE_CLASS.IMAGE_STYLE_CLASS_BASIC;
            this.BtnLevel.TabIndex = 2;
            this.BtnLevel.ToggleON = false;
            this.BtnLevel.ToolTipText = "";
            this.BtnLevel.UseVisualStyleBackColor = false;
            this.BtnLevel.Click += new System.EventHandler(this.BtnLevel_Click);
            // 
            // TxtContents
            // 
            this.TxtContents.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtContents.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.TxtContents.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TxtContents.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
            this.TxtContents.Location = new System.Drawing.Point(11, 43);
            this.TxtContents.Multiline = true;
            this.TxtContents.Name = "TxtContents";
            this.TxtContents.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TxtContents.Size = new System.Drawing.Size(259, 62);
            this.TxtContents.TabIndex = 1;
            this.TxtContents.Resize += new System.EventHandler(this.TxtContents_Resize);
            // 
            // TxtTitle
            // 
            this.TxtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTitle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.TxtTitle.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
            this.TxtTitle.Location = new System.Drawing.Point(10, 14);
            this.TxtTitle.MaxLength = 128;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.PasswordChar = '\0';
            this.TxtTitle.ReadOnly = false;
            this.TxtTitle.ShortcutsEnabled = true;
            this.TxtTitle.Size = new System.Drawing.Size(160, 22);
            this.TxtTitle.TabIndex = 0;
            this.TxtTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtTitle.UseSystemPasswordChar = false;
            this.TxtTitle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtTitle_KeyUp);
            this.TxtTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtTitle_KeyPress);
            this.TxtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // NoticeViewMan
            // 
            this.ClientSize = new System.Drawing.Size(288, 590);
            this.CloseButtonImageSet = ((System.Drawing.Image)(resources.GetObject("$this.CloseButtonImageSet")));
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.MaximizeButtonImageSet = ((System.Drawing.Image)(resources.GetObject("$this.MaximizeButtonImageSet")));
            this.MinimizeButtonImageSet = ((System.Drawing.Image)(resources.GetObject("$this.MinimizeButtonImageSet")));
            this.MinimumSize = new System.Drawing.Size(288, 590);
            this.Name = "NoticeViewMan";
            this.Text = "SSM [ Notice ]";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NoticeViewMan_FormClosing);
            this.FormHeader.ResumeLayout(false);
            this.FormBody.ResumeLayout(false);
            this.NoticeLayoutTable.ResumeLayout(false);
            this.NoticeListTable.ResumeLayout(false);
            this.NoticeListContainer.ResumeLayout(false);
            this.NoticeListContainer.PerformLayout();
            this.PanTopCalendar.ResumeLayout(false);
            this.PanTopCalendar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListTypeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewNumer)).EndInit();
            this.PanSearch.ResumeLayout(false);
            this.PanSearch.PerformLayout();
            this.PanInsertForm.ResumeLayout(false);
            this.PanInsertForm.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
