/*
 * Implements a notice board window that lists announcements for one selected day, for the user's
 * unread ("new") set, or for a keyword search, and lets the user write or amend entries. Every
 * data operation is a RequestObj sent through base.Request, and results return either in
 * OnResponse, as replies, or in OnEvent, as broadcast changes. The methods that touch the list or
 * the badge check InvokeRequired and re-enter themselves through Invoke when called off the UI
 * thread. Shared fields connect the steps: m_NoticeListType selects the view, isMonthRequest sends
 * the next announcement reply to the calendar popup, m_SaveAnnouncementID keeps the user's own
 * save from being counted as new, and m_OpenedAnnouncementID carries a clicked entry into the day
 * view. Nothing is listed until a login event supplies the user and triggers the first day query,
 * and m_Strings stays unset until the config reply requested by StartService arrives.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;

using CommonLib;
using CommonLib.IManager;
using CommonLib.Channels;
using CommonLib.Control;
using CommonMessageForms;
using CommonCustomControlLib;

using DllNoticeViewMan.Popup;

namespace DllNoticeViewMan
{
    public partial class NoticeViewMan : CustomForm
    {
        #region win32api
        
        const int EM_SCROLL = 0x00B5;
        /// <summary>
        /// Edit-control message that scrolls by a line count; ScrollBarTextV_Scroll sends it to
        /// TxtContents with the line difference in lParam.
        /// </summary>
        const int EM_LINESCROLL = 0x00B6;
        const int SB_HORZ = 0;
        /// <summary>
        /// Selects the vertical bar in the GetScrollPos, SetScrollPos and GetScrollRange calls made
        /// on TxtContents.
        /// </summary>
        const int SB_VERT = 1;
        /// <summary>
        /// Native scroll calls used only to keep the custom ScrollBarTextV and the edit control's
        /// own vertical scroll position in step.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int GetScrollPos(IntPtr hWnd, int nBar);
        [DllImport("user32.dll")]
        static extern Int32 SetScrollPos(IntPtr hWnd, int nBar, int nPos, bool bRedraw);
        [DllImport("user32.dll")]
        static extern Int32 SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
        #endregion

        #region Type Def
        /// <summary>
        /// Localized UI text, filled field by field in SetComponentLanguage; every field is null
        /// until that method has run once.
        /// </summary>
        public struct NoticeLanguageString
        {
            public string strNOTICE;
            public string strTODAY;
            public string strNEW;
            public string strUSERGROUP;
            public string strOK;
            public string strCANCEL;
            public string strSTATUSLEVEL1;
            public string strSTATUSLEVEL2;
            public string strSTATUSLEVEL3;
            public string strWARNING;
            public string strEMPTYSUBJECT;
            public string strEMPTYCONTENTS;
            public string strEMPTYSEARCHKEY;
            public string strNOSEARCHRESULT;
            public string strSEARCH;
            public string strWRITENOTICE;
            public string strSTATUS;
            public string strGROUP;
            public string strTITLE;
            public string strTEXT;
        }
        /// <summary>
        /// Each delegate matches a method that, when InvokeRequired is true, re-invokes itself
        /// through it on the control's thread.
        /// </summary>
        private delegate void SetNewAnnounceInfoDelegate(AnnouncementInfo info);
        private delegate void DelNewAnnounceInfoBySelDateDelegate();
        private delegate void DelNewAnnounceInfoByIdDelegate(Guid announcementID);
        private delegate void SetAnnouncementListDelegate(AnnouncementInfo announcementinfo);
        private delegate void SetAnnouncementListNoDelegate();
        private delegate void DeleOneBtnForm(string titleText, MSG_IMAGE_TYPE type, Control screen, Form parent, string message);
        private delegate void DeleSetComponentLanguage();
        #endregion

        /// <summary>
        /// Public so other code can read the localized strings; ShowOneBtnForm warnings in this
        /// class take their titles and messages from it.
        /// </summary>
        public NoticeViewMan.NoticeLanguageString m_Strings; // Language Struct

        #region "Private Field"
        private CommonLib.Language m_CommonLanguage; // Common Language
        /// <summary>
        /// Language type copied from SystemInfo on the config reply and on general-config update
        /// events.
        /// </summary>
        private CommonLib.LANGUAGE_TYPE m_nCurLanguageType;

        /// <summary>
        /// Both popups are created once in the constructor and reused for the form's lifetime;
        /// Dispose unhooks their events before closing them.
        /// </summary>
        private CalendarForm CalForm;
        private StatusPopup StatusForm;

        /// <summary>
        /// Announcement opened by a double click; BtnSave_BtnClick sends it as the ID of an update
        /// when the input mode is ADD or UPDATE.
        /// </summary>
        private Guid m_selAnnouncementID;
        /// <summary>
        /// Entry clicked in the new or search view; while the following day list is built,
        /// SetAnnouncementList selects the matching entry and resets this to Guid.Empty.
        /// </summary>
        private Guid m_OpenedAnnouncementID;
        /// <summary>
        /// ID returned by the last add, update or delete reply; Evt_Announcement skips the new-list
        /// count for a matching event and then clears it.
        /// </summary>
        private Guid m_SaveAnnouncementID;
        /// <summary>
        /// Controls index of the entry matched through m_OpenedAnnouncementID, or -1; OnResponse
        /// turns it into a scroll offset.
        /// </summary>
        private int m_OpenedAnnouncementIndex;
        /// <summary>
        /// Day whose notices are listed; date queries, new announcements and the header label all
        /// take their date from it.
        /// </summary>
        private DateTime m_selDate;
        /// <summary>
        /// Month the calendar popup should display when the month reply arrives, kept apart from
        /// m_selDate so month paging does not move the selected day.
        /// </summary>
        private DateTime m_reqDate;
        private NOTICE_LEVEL_STATUS m_SelNoticeStatusLevel;
        private NOTICE_LIST_TYPE m_NoticeListType;
        /// <summary>
        /// NEW and NONE make BtnSave send an add request; ADD and UPDATE make it send an update of
        /// m_selAnnouncementID.
        /// </summary>
        private NOTICE_INPUT_MODE m_NoticeInputMode;
        /// <summary>
        /// True between a month query and its reply, so that reply is routed to the calendar
        /// instead of replacing the list.
        /// </summary>
        private bool isMonthRequest;

        /// <summary>
        /// Groups already attached to the announcement being edited, or only the user's own group
        /// for a fresh one.
        /// </summary>
        private List<Guid> m_SelectedGroupUID; // User Group Selected
        /// <summary>
        /// Groups picked in the option popup; BtnSave uses this list instead of m_SelectedGroupUID
        /// whenever it is non-empty.
        /// </summary>
        private List<Guid> m_NewSelectedGroupUID;

        /// <summary>
        /// Announcements reported by events that the user has not opened; its count drives the
        /// badge, BtnNew, and the new markers passed to the calendar.
        /// </summary>
        private List<AnnouncementInfo> m_NewAnnouncementInfoList; // USER NEW
        private Guid m_nUserUID;
        private string m_sUserID;
        private Guid m_nSelectedAnnouncementID; // JUST USE WITHIN LISTINFO

        /// <summary>
        /// Same limit applied by the key handlers to both the title box and the contents box.
        /// </summary>
        private readonly int MAX_STRING_LENGTH = Constants.MAX_ANNOUNCEMENT_TITLE_LENGTH;

        private DataCenter m_DataCenter;
        private TableLayoutPanel NoticeLayoutTable;
        private TableLayoutPanel NoticeListTable;
        private Panel PanTopCalendar;
        private CustomButtonEx BtnCalendar;
        private CustomButtonEx BtnPrevious;
        private CustomButtonEx BtnNext;
        private Label LblSelDate;
        private Panel PanNoticeTitle;
        private CustomVScrollEx ScrollBarV;
        private Panel NoticeListContainer;
        private FlowLayoutPanel PanNoticeList;
        private Panel PanSearch;
        private Panel PanInsertForm;
        private CustomButtonEx BtnAdd;
        private CustomButtonEx BtnSearch;
        private CommonCustomControlLib.CustomControls.CustomTextBox.WaterMarkTextBox TxtSearch;
        private CommonCustomControlLib.CustomControls.CustomTextBox.WaterMarkTextBox TxtContents;
        private CommonCustomControlLib.CustomControls.CustomTextBox.WaterMarkTextBox TxtTitle;
        private CustomButtonEx BtnGroup;
        private CustomButtonEx BtnLevel;
        private CustomTextButtonEx BtnSave;
        private CustomButtonEx BtnNew;
        private CustomButtonEx BtnToday;
        private System.Windows.Forms.PictureBox btnNewNumer;
        private PictureBox ListTypeIcon;
        private CustomVScrollEx ScrollBarTextV;
        #endregion

        /// <summary>
        /// Builds the controls, then the shared state, the two reusable popups and the TxtContents
        /// handlers that the designer does not wire.
        /// </summary>
        public NoticeViewMan()
        {
            InitializeComponent();

            m_CommonLanguage = CommonLib.Language.GetInstance();
            m_DataCenter = DataCenter.GetInstance();

            m_SelectedGroupUID = new List<Guid>();
            m_NewSelectedGroupUID = new List<Guid>();
            m_NewAnnouncementInfoList = new List<AnnouncementInfo>();

            // Starts on today's date in day view, but no query is sent here; the first list load
            // comes from the login event.
            m_selDate = DateTime.Now;
            m_NoticeListType = NOTICE_LIST_TYPE.DAY;

            CalForm = new CalendarForm();
            CalForm.m_calendar.CalendarEvent += new EventHandler(m_calendar_CalendarEvent);
            // The calendar calls this back with a year and month when it needs the notice marks
            // for another month.
            CalForm.ResShowCalendar = m_calendar_ResShowCalendar;

            StatusForm = new StatusPopup();
            StatusForm.StatusLevelSelected += new StatusLevelHandler(StatusForm_StatusLevelSelected);

            this.TxtContents.KeyPress += new KeyPressEventHandler(this.TxtContents_KeyPress);
            this.TxtContents.KeyUp += new KeyEventHandler(this.TxtContents_KeyUp);
            this.TxtContents.MouseWheel += new MouseEventHandler(this.TxtContents_MouseWheel);

            // BtnAdd starts untoggled, so this resets the input fields and collapses the input row
            // that the designer gives a height of 148.
            SetADDForm();
        }

        /// <summary>
        /// The calendar passes the picked date as the sender, a string in "yyyy-MM-dd" form;
        /// ParseExact throws on any other shape, such as "2014/05/19".
        /// </summary>
        private void m_calendar_CalendarEvent(object sender, EventArgs e)
        {
            string date = (string)sender;
            m_selDate = DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            SetDateTime();
        }

        #region "General Method"
        /// <summary>
        /// Common path after m_selDate changes: back to day view, header redrawn, Add re-enabled
        /// and the day's list requested.
        /// </summary>
        public void SetDateTime()
        {
            m_NoticeListType = NOTICE_LIST_TYPE.DAY;
            SetTopTitle();
            BtnAdd.Enabled = true;
            GetAnnouncementInfo();
        }

        /// <summary>
        /// Lays out the header for the current view; only the NEW branch disables BtnNew, and
        /// SetNewNumber re-enables it once a reply arrives with new entries pending.
        /// </summary>
        private void SetTopTitle()
        {
            if (m_NoticeListType == NOTICE_LIST_TYPE.DAY)
            {
                BtnPrevious.Visible = true;
                BtnNext.Visible = true;
                LblSelDate.Font = new Font("Tahoma", 12, FontStyle.Regular);
                LblSelDate.Location = new Point(57, 12);
                LblSelDate.Text = m_selDate.ToString("yyyy.MM.dd");
                ListTypeIcon.Visible = false;
                BtnCalendar.Visible = true;
            }
            else if (m_NoticeListType == NOTICE_LIST_TYPE.NEW)
            {
                BtnPrevious.Visible = false;
                BtnNext.Visible = false;
                // BtnNew stays disabled while the new list itself is shown.
                BtnNew.Enabled = false;
                LblSelDate.Font = new Font("Tahoma", 12, FontStyle.Bold);
                LblSelDate.Location = new Point(40, 12);
                LblSelDate.Text = "New List";
                ListTypeIcon.BackgroundImage = Properties.Resources.New_icon;
                ListTypeIcon.Visible = true;
                BtnCalendar.Visible = false;
            }
            else if (m_NoticeListType == NOTICE_LIST_TYPE.SEARCH)
            {
                BtnPrevious.Visible = false;
                BtnNext.Visible = false;
                LblSelDate.Font = new Font("Tahoma", 12, FontStyle.Bold);
                LblSelDate.Location = new Point(40, 12);
                LblSelDate.Text = "Search List";
                ListTypeIcon.BackgroundImage = Properties.Resources.Search_icon;
                ListTypeIcon.Visible = true;
                BtnCalendar.Visible = false;
            }
        }

        /// <summary>
        /// Clears the list and asks for one day's announcements; the reply is handled by the
        /// REQ_TYPE_ANNOUNCEMENT case of OnResponse.
        /// </summary>
        private void GetAnnouncementInfo()
        {
            this.PanNoticeList.Visible = false;
            // Disposing a child removes it from PanNoticeList.Controls, so the count falls on each
            // pass and the loop ends once the list is empty.
            while (this.PanNoticeList.Controls.Count > 0)
            {
                this.PanNoticeList.Controls[0].Dispose();
            }

            AnnouncementQuery query = new AnnouncementQuery();
            // Day key such as "20140519" for 19 May 2014; the same format is compared with
            // m_strAnnouncementDate in events.
            query.m_strQueryKeyword = m_selDate.ToString("yyyyMMdd");
            query.m_nQueryType = ANNOUNCEMENT_QUERY_TYPE.BY_DATE;

            RequestObj reqObj = new RequestObj();
            reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT;
            reqObj.m_lstData.Add(query);
            base.Request(ref reqObj);
        }
        #endregion

        /// <summary>
        /// Each input gets its own INoticeInputSink, kept in the base list m_lstInputSink, before
        /// the input is forwarded to it.
        /// </summary>
        public override int AcceptInput(IManInput Input)
        {
            IManInputSink inputsink = new INoticeInputSink(this, Input.ManType);
            m_lstInputSink.Add(inputsink);

            inputsink.AcceptInput(Input);
            
            return RET_VALUE.RET_SUCCESS;
        }

        #region "Manager Service Handling"
        /// <summary>
        /// Marks the service running and starts the message thread before requesting the general
        /// config; that reply calls Res_GetObject, which fills the localized strings.
        /// </summary>
        public override int StartService()
        {
            m_nStatus = SERVICE_STATUS.SERVICE_RUNNING;
            this.StartMsgThread();

            RequestObj reqObj = new RequestObj();
            reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_SYS_GENERAL_CONFIG;
            reqObj.m_nSubCommand = SUB_REQ_TYPE.SUB_REQ_GENERAL_CONFIG;
            base.Request(ref reqObj);

            return RET_VALUE.RET_SUCCESS;
        }

        /// <summary>
        /// Only stops the message thread and flags the status; the popups and list are left as they
        /// are.
        /// </summary>
        public override int StopService()
        {
            m_nStatus = SERVICE_STATUS.SERVICE_STOPPED;
            this.StopMsgThread();

            return RET_VALUE.RET_SUCCESS;
        }
        #endregion

        /// <summary>
        /// Routes external requests through RequestEx with MAN_TYPE.MSG_ARS; calls inside this
        /// class use base.Request and do not pass through here.
        /// </summary>
        public override int Request(ref RequestObj ReqObj)
        {
            return RequestEx(ref ReqObj, CommonLib.MAN_TYPE.MSG_ARS);
        }

        #region "DataCenter Response Work"
        /// <summary>
        /// Dispatches replies by command; a reply that arrives after the form began disposing is
        /// dropped with a success code.
        /// </summary>
        public override int OnResponse(RequestObj ResObj)
        {
            // Check Form Close
            if (this.Disposing || this.IsDisposed) { return RET_VALUE.RET_SUCCESS; }

            switch (ResObj.m_nCommand)
            {
                case REQ_TYPE.REQ_TYPE_SYS_GENERAL_CONFIG:
                    if (ResObj.m_nSubCommand == SUB_REQ_TYPE.SUB_REQ_GENERAL_CONFIG)
                    {
                        Res_GetObject(ResObj);
                    }
                    else if (ResObj.m_nSubCommand == SUB_REQ_TYPE.SUB_REQ_USER_GROUP)
                    {
                        Res_GetUserGroup(ResObj);
                    }
                    break;

                case REQ_TYPE.REQ_TYPE_ANNOUNCEMENT:
                    // A no-data reply clears the month flag, shows a warning and returns before
                    // any list filling or badge update.
                    if (ResObj.m_nResCode == RES_TYPE.RES_NODATA_ERROR)
                    {
                        isMonthRequest = false;
                            this.ShowOneBtnForm(m_Strings.strWARNING, CommonMessageForms.MSG_IMAGE_TYPE.MSG_WARNING,
                                        this, this, m_CommonLanguage.GetText("IDS_CMS_NODATA"));
                        return RET_VALUE.RET_SUCCESS;
                    }
                    // The flag is not tied to a particular request, so any announcement reply
                    // received while it is set is taken as the month result.
                    if (isMonthRequest)
                    {
                        ShowCalendar(ResObj);
                        isMonthRequest = false;
                    }
                    else
                    {
                        // Reset so only an entry matched through m_OpenedAnnouncementID during
                        // this fill sets a scroll target.
                        m_OpenedAnnouncementIndex = -1;
                        // Items are added last to first; under the bottom-up flow the first added
                        // sits lowest, so the screen shows the reply's order from top to bottom.
                        for (int i = ResObj.m_lstData.Count; 0 < i; i--)
                        {
                            this.SetAnnouncementList((AnnouncementInfo)ResObj.m_lstData[i - 1]);
                        }
                        SetAnnouncementListNo();

                        if (m_OpenedAnnouncementIndex >= 0)
                        {
                            // Offset of the opened entry from the top: with 10 entries and the
                            // opened one at index 2, (10 - 1 - 2) * 25 = 175, applied to both the
                            // scroll bar and the list position.
                            int height = (this.PanNoticeList.Controls.Count - 1 - m_OpenedAnnouncementIndex) * 25;
                            ScrollBarV.Value = height;
                            this.PanNoticeList.SetBounds(0, -height, this.NoticeListContainer.Width - 2, this.PanNoticeList.Height);
                        }
                        m_OpenedAnnouncementIndex = -1;
                        // In the new view the list is shown by BtnNew_Click itself, which sends
                        // one query per entry, so each reply leaves visibility alone.
                        if (m_NoticeListType != NOTICE_LIST_TYPE.NEW)
                        {
                            this.PanNoticeList.Visible = true;
                        }
                        
                    }
                    // Badge refresh also re-enables BtnNew, which SetTopTitle may have disabled.
                    SetNewNumber();
                    break;

                case REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_ADD:
                case REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_UPDATE:
                case REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_DELETE:
                    // Remembered so the event that echoes this same change is not counted as new
                    // for this user; this relies on the reply being handled before that event.
                    m_SaveAnnouncementID = ((AnnouncementInfo)ResObj.m_lstData[0]).m_nAnnouncementID;
                    BtnAdd.ButtonToggled = false;
                    // A finished save or delete collapses and resets the input form before the
                    // entry is inserted or refreshed and the list renumbered.
                    SetADDForm();
                    this.SetAnnouncementList((AnnouncementInfo)ResObj.m_lstData[0]);
                    this.SetAnnouncementListNo();
                    break;
            }
            return RET_VALUE.RET_SUCCESS;
        }
        #endregion

        #region "Event Catch From DataCenter"
        /// <summary>
        /// Dispatches broadcast events; nothing is done once the form is closed or disposing.
        /// </summary>
        public override int OnEvent(EventObj EvtObj)
        {
            if (this.Disposing || this.IsDisposed || this.IsClosed)
            { return RET_VALUE.RET_SUCCESS; }

            switch (EvtObj.m_nCommand)
            {
                case EVENT_TYPE.EVENT_TYPE_LOGIN:
                    foreach (BaseObj obj in EvtObj.m_lstData)
                    {
                        // An exact type match, so objects of any type derived from User are
                        // skipped; with several User objects the last one wins.
                        if (obj.GetType() == typeof(User))
                        {
                            User user = obj as User;
                            if (user != null)
                            {
                                m_nUserUID = user.Uuid;
                                m_sUserID = user.Name;
                            }
                        }
                    }
                    // Login is the point where the first day list is requested, now that the user
                    // ID is known for authorship checks.
                    this.SetDateTime();
                    break;

                case EVENT_TYPE.EVENT_TYPE_UPDATE_OBJ:
                case EVENT_TYPE.EVENT_TYPE_UPDATE_CONFIG:
                    Evt_UpdateObject(EvtObj);
                    break;

                case EVENT_TYPE.EVENT_TYPE_ANNOUNCEMENT:
                    Evt_Announcement(EvtObj);
                    break;

                case EVENT_TYPE.EVENT_TYPE_LOGOUT:
                default:
                    break;
            }
            return RET_VALUE.RET_SUCCESS;
        }

        /// <summary>
        /// Config reply: refresh the localized strings, then keep the language type if SystemInfo
        /// is present.
        /// </summary>
        private void Res_GetObject(RequestObj ResObj)
        {
            this.SetComponentLanguage();

            SystemInfo sysinfo = m_DataCenter.SysInfo;
            if (sysinfo != null)
                m_nCurLanguageType = sysinfo.m_nLanguage;
        }

        /// <summary>
        /// Handles a single changed announcement, the first item of the event; an event with no
        /// data does nothing.
        /// </summary>
        private int Evt_Announcement(EventObj EvtObj)
        {
            if (EvtObj.m_lstData.Count > 0)
            {
                AnnouncementInfo info = (AnnouncementInfo)EvtObj.m_lstData[0];

                // Changes the user just saved are skipped here; the ID is cleared afterwards so it
                // suppresses at most one event.
                if (m_SaveAnnouncementID != info.m_nAnnouncementID)
                    SetNewAnnounceInfo(info);
                m_SaveAnnouncementID = Guid.Empty;
                
                // In day view only events dated on the shown day touch the list, and those are
                // renumbered.
                if (info.m_strAnnouncementDate == m_selDate.ToString("yyyyMMdd") && m_NoticeListType == NOTICE_LIST_TYPE.DAY)
                {
                    this.SetAnnouncementList(info);
                    this.SetAnnouncementListNo();
                }
                else if(m_NoticeListType == NOTICE_LIST_TYPE.NEW || m_NoticeListType == NOTICE_LIST_TYPE.SEARCH)
                {
                    // In the new and search views any event updates or appends the entry whatever
                    // its date, without renumbering.
                    this.SetAnnouncementList(info);
                }
            }
            return RET_VALUE.RET_SUCCESS;
        }

        /// <summary>
        /// Keeps the new list in step with one event: an already-known ID whose object list is
        /// empty is removed, any other known ID is left unchanged, and an unknown ID is appended.
        /// </summary>
        private void SetNewAnnounceInfo(AnnouncementInfo info)
        {
            if (this.BtnNew.InvokeRequired)
            {
                SetNewAnnounceInfoDelegate deleg = new SetNewAnnounceInfoDelegate(SetNewAnnounceInfo);
                this.Invoke(deleg, info);
            }
            else
            {   
                bool asisted = false;
                for (int i = 0; i < m_NewAnnouncementInfoList.Count ; i++)
                {
                    if (info.m_nAnnouncementID == m_NewAnnouncementInfoList[i].m_nAnnouncementID)
                    {
                        // An announcement with no objects is treated as a deletion.
                        if (info.m_ltAnnouncementObj.Count == 0) // DELETE
                        {
                            DelNewAnnounceInfoById(info.m_nAnnouncementID);
                        }
                        asisted = true;
                        break;
                    }
                }
                // The stored entry is not replaced for a known ID, only added for an unknown one.
                if (!asisted) // ADD OR UPDATE
                {
                    m_NewAnnouncementInfoList.Add(info);
                }
                SetNewNumber();
            }
        }

        /// <summary>
        /// Drops every pending new entry dated on the selected day, then refreshes the badge.
        /// </summary>
        private void DelNewAnnounceInfoBySelDate()
        {
            if (this.BtnNew.InvokeRequired)
            {
                DelNewAnnounceInfoBySelDateDelegate deleg = new DelNewAnnounceInfoBySelDateDelegate(DelNewAnnounceInfoBySelDate);
                this.Invoke(deleg);
            }
            else
            {
                for (int i = 0; i < m_NewAnnouncementInfoList.Count; i++)
                {
                    if (m_NewAnnouncementInfoList[i].m_strAnnouncementDate == m_selDate.ToString("yyyyMMdd"))
                    {
                        m_NewAnnouncementInfoList.RemoveAt(i);
                        // Steps back after RemoveAt so the item that slid into index i is checked
                        // too.
                        i--;
                    }
                }
                SetNewNumber();
            }
        }

        /// <summary>
        /// Removes at most the first pending entry with this ID and refreshes the badge; an unknown
        /// ID only refreshes it.
        /// </summary>
        private void DelNewAnnounceInfoById(Guid announcementID)
        {
            if (this.BtnNew.InvokeRequired)
            {
                DelNewAnnounceInfoByIdDelegate deleg = new DelNewAnnounceInfoByIdDelegate(DelNewAnnounceInfoById);
                this.Invoke(deleg, announcementID);
            }
            else
            {
                for (int i = 0; i < m_NewAnnouncementInfoList.Count; i++)
                {
                    if (m_NewAnnouncementInfoList[i].m_nAnnouncementID.Equals(announcementID))
                    {
                        m_NewAnnouncementInfoList.RemoveAt(i);
                        break;
                    }
                }
                SetNewNumber();
            }
        }
            
        /// <summary>
        /// Linear search of the pending new entries; used to mark a freshly added list entry as
        /// unread.
        /// </summary>
        private bool ExistsNewAnnouncementInfoList(Guid announcementID)
        {
            for (int i = 0; i < m_NewAnnouncementInfoList.Count; i++)
            {
                if (m_NewAnnouncementInfoList[i].m_nAnnouncementID.Equals(announcementID))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sizes the badge for the pending count: 1 to 9 gives width 17, 10 to 99 gives 19, 100 or
        /// more gives 22; zero hides the badge and disables BtnNew.
        /// </summary>
        private void SetNewNumber()
        {
            if (m_NewAnnouncementInfoList.Count > 0)
            {
                BtnNew.Enabled = true;

                if (m_NewAnnouncementInfoList.Count > 99)
                {
                    btnNewNumer.Width = 22;
                    btnNewNumer.Image = Properties.Resources.new_number_99;
                }
                else if (m_NewAnnouncementInfoList.Count > 9)
                {
                    btnNewNumer.Width = 19;
                    btnNewNumer.Image = Properties.Resources.new_number_00;
                }
                else
                {
                    btnNewNumer.Width = 17;
                    btnNewNumer.Image = Properties.Resources.new_number_0;
                }
                btnNewNumer.Visible = true;
            }
            else
            {
                BtnNew.Enabled = false;
                btnNewNumer.Visible = false;
            }
        }

        /// <summary>
        /// Writes the count over the badge image in white at a left offset that narrows as the
        /// number grows; 150 pending entries are drawn as "+150".
        /// </summary>
        private void btnNewNumer_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            using (Font font = new Font("Tahoma", 8.0f, FontStyle.Regular, GraphicsUnit.Point))
            {
                if (btnNewNumer.Visible)
                {
                    if (m_NewAnnouncementInfoList.Count > 99)
                    {
                        graphics.DrawString("+"+m_NewAnnouncementInfoList.Count.ToString(),
                            font, System.Drawing.Brushes.White, new Point(0, 2));
                    }
                    else if (m_NewAnnouncementInfoList.Count > 9)
                    {
                        graphics.DrawString(m_NewAnnouncementInfoList.Count.ToString(),
                            font, System.Drawing.Brushes.White, new Point(2, 2));
                    }
                    else
                    {
                        graphics.DrawString(m_NewAnnouncementInfoList.Count.ToString(),
                            font, System.Drawing.Brushes.White, new Point(4, 2));
                    }
                }
            }
        }

        /// <summary>
        /// Any object or config update refreshes the strings; the language type is stored only for
        /// general-config updates.
        /// </summary>
        private int Evt_UpdateObject(EventObj EvtObj)
        {
            this.SetComponentLanguage();

            SystemInfo sysinfo = m_DataCenter.SysInfo;

            if (EvtObj.m_nSubCommand==CommonLib.SUB_EVENT_TYPE.SUB_EVENT_GCONFIG_UPDATE)
            {
                if(sysinfo != null)
                    m_nCurLanguageType = sysinfo.m_nLanguage;
            }

            return RET_VALUE.RET_SUCCESS;
        }
        #endregion

        public bool IsExistWritedUser(Guid nUserGroupUID)
        {
            return false;
        }


        /// <summary>
        /// Builds the group picker from the reply: row 0 is the user's own group, always checked
        /// and disabled, and reply item i fills row i + 1.
        /// </summary>
        private void Res_GetUserGroup(RequestObj ResObj)
        {
            // Arrays are one longer than the reply for the fixed first row; reply items that are
            // not UserGroup leave their row null and unchecked.
            string[] apGroupList = new string[ResObj.m_lstData.Count+1];
            object[] apIDs = new object[ResObj.m_lstData.Count + 1];
            bool[] apChecked = new bool[ResObj.m_lstData.Count + 1];
            bool[] apEnabled = new bool[ResObj.m_lstData.Count + 1];

            object[] nSelectedKeys = new object[ResObj.m_lstData.Count + 1];
            List<BaseConfig> lstSysInfoConfigs = m_DataCenter.GetConfigList(CommonLib.Channels.CONFIGURATION_TYPE.CONFIG_TYPE_SYSTEMINFO_CONFIG);

            // Without a system-info config there is no name for row 0, so the picker is not shown
            // at all.
            if (lstSysInfoConfigs == null || lstSysInfoConfigs.Count==0)
            {
                return;
            }

            apGroupList[0] = lstSysInfoConfigs[0].Name;
            apIDs[0] = m_DataCenter.UserGroupUuid;
            apChecked[0] = true;
            apEnabled[0] = false;

            for (int i = 0; i < ResObj.m_lstData.Count; i++)
            {
                if (ResObj.m_lstData[i].GetType() == typeof(UserGroup))
                {
                    UserGroup userGroup = (UserGroup)ResObj.m_lstData[i];
                    apGroupList[i+1] = userGroup.Name;
                    apIDs[i+1] = userGroup.Uuid;

                    // Groups already on the announcement start checked and stay enabled unless
                    // IsExistWritedUser reports true for them.
                    if (CheckGroupUIDExist(userGroup.Uuid))
                    {
                        apChecked[i + 1] = true;
                        if (IsExistWritedUser(userGroup.Uuid))
                        {
                            apEnabled[i + 1] = false;
                        }
                        else
                        {
                            apEnabled[i + 1] = true;
                        }
                    }
                    else
                    {
                        // Other groups start checked only if chosen earlier in this edit.
                        if (this.CheckNewGroupUIDExist(userGroup.Uuid))
                        {
                            apChecked[i + 1] = true;
                        }
                        else
                        {
                            apChecked[i + 1] = false;
                        }

                        apEnabled[i + 1] = true;
                    }
                }
            }

            // On OK the earlier choice is replaced wholesale by the values the popup returns; on
            // cancel both group lists stay as they were.
            if (ShowOptionWindow(apGroupList, apIDs, apChecked ,apEnabled, ref nSelectedKeys))
            {
                m_NewSelectedGroupUID.Clear();
                for (int i = 0; i < nSelectedKeys.Length; i++)
                {
                    m_NewSelectedGroupUID.Add((Guid)nSelectedKeys[i]);
                }
            }
        }

        /// <summary>
        /// True if the GUID appears anywhere in m_SelectedGroupUID; the loop does not stop at the
        /// first match.
        /// </summary>
        private bool CheckGroupUIDExist(Guid gUID)
        {
            bool b = false;
            for (int i = 0; i < m_SelectedGroupUID.Count; i++)
            {
                if (m_SelectedGroupUID[i] == gUID)
                {
                    b = true;
                }
            }
            return b;
        }
        private bool CheckNewGroupUIDExist(Guid gUID)
        {
            bool b = false;
            for (int i = 0; i < m_NewSelectedGroupUID.Count; i++)
            {
                if (m_NewSelectedGroupUID[i] == gUID)
                {
                    b = true;
                }
            }
            return b;
        }

        #region Language and Resource Override
        /// <summary>
        /// Reloads all localized strings and applies them to tooltips, watermarks, the Save text
        /// and the status popup; marshals to the UI thread first if needed.
        /// </summary>
        public void SetComponentLanguage()
        {
            if (this.BtnSave.InvokeRequired)
            {
                DeleSetComponentLanguage deleg = new DeleSetComponentLanguage(SetComponentLanguage);
                this.Invoke(deleg);
            }
            else
            {
                this.m_Strings.strNOTICE = m_CommonLanguage.GetText("IDS_CMS_NOTICE");
                this.m_Strings.strTODAY = m_CommonLanguage.GetText("IDS_CMS_TODAY");
                this.m_Strings.strNEW = m_CommonLanguage.GetText("IDS_CMS_NEW");
                this.m_Strings.strUSERGROUP = m_CommonLanguage.GetText("IDS_CMS_USERGROUP");
                this.m_Strings.strOK = m_CommonLanguage.GetText("IDS_CMS_APPLY");
                this.m_Strings.strCANCEL = m_CommonLanguage.GetText("IDS_CMS_CLOSE");
                // The three status labels get a trailing space before going to
                // StatusForm.SetItemText.
                this.m_Strings.strSTATUSLEVEL1 = m_CommonLanguage.GetText("IDS_CMS_NOTICE_BEFORE_START") + " ";
                this.m_Strings.strSTATUSLEVEL2 = m_CommonLanguage.GetText("IDS_CMS_PROGRESS") + " ";
                this.m_Strings.strSTATUSLEVEL3 = m_CommonLanguage.GetText("IDS_CMS_SUCCEED2") + " ";
                this.m_Strings.strSEARCH = m_CommonLanguage.GetText("IDS_CMS_SEARCH"); 
                this.m_Strings.strWRITENOTICE = m_CommonLanguage.GetText("IDS_CMS_WRITE_NOTICE");
                this.m_Strings.strSTATUS = m_CommonLanguage.GetText("IDS_CMS_STATUS");
                this.m_Strings.strGROUP = m_CommonLanguage.GetText("IDS_CMS_PTZ_GROUP");
                this.m_Strings.strTITLE = m_CommonLanguage.GetText("IDS_CMS_SUBJECT");
                this.m_Strings.strTEXT = m_CommonLanguage.GetText("IDS_CMS_TEXT");
                this.m_Strings.strWARNING = m_CommonLanguage.GetText("IDS_CMS_WARNING");
                this.m_Strings.strEMPTYSUBJECT = m_CommonLanguage.GetText("IDS_CMS_MSG_EMPTY_SUBJECT");
                this.m_Strings.strEMPTYCONTENTS = m_CommonLanguage.GetText("IDS_CMS_NOTICE_INPUT_CONTENTS");
                this.m_Strings.strEMPTYSEARCHKEY = m_CommonLanguage.GetText("IDS_CMS_NOTICE_INPUT_KEYWORD");
                this.m_Strings.strNOSEARCHRESULT = m_CommonLanguage.GetText("IDS_CMS_NO_SEARCH_RESULT");


                BtnToday.ToolTipText = m_Strings.strTODAY;
                BtnNew.ToolTipText = m_Strings.strNEW;
                BtnSearch.ToolTipText = m_Strings.strSEARCH;
                BtnAdd.ToolTipText = m_Strings.strWRITENOTICE;
                BtnLevel.ToolTipText = m_Strings.strSTATUS;
                BtnGroup.ToolTipText = m_Strings.strGROUP;
                BtnSave.Text = m_Strings.strOK;
                
                TxtSearch.WaterMark = m_Strings.strSEARCH;
                TxtTitle.WaterMark = m_Strings.strTITLE;
                TxtContents.WaterMark = m_Strings.strTEXT;

                StatusForm.SetItemText(m_Strings.strSTATUSLEVEL1, m_Strings.strSTATUSLEVEL2, m_Strings.strSTATUSLEVEL3);

                // Renders the notice title as a 118 by 15 white bold bitmap, drawn into a
                // rectangle of the same size so long text is clipped.
                Bitmap bit = new Bitmap(118, 15);
                using (Graphics grp = Graphics.FromImage(bit))
                using (Font font = new Font("Tahoma", 8, FontStyle.Bold))
                {
                    RectangleF rectF = new RectangleF(0, 0, 118, 15);
                    grp.DrawString(m_Strings.strNOTICE, font, System.Drawing.Brushes.White, rectF);
                    grp.Flush();
                }
                this.iPOLiSTitle.Width = 118;
                this.iPOLiSTitle.Height = 15;
                // The previous bitmap is disposed before the new one is assigned, so repeated
                // language refreshes do not pile up images.
                if (this.iPOLiSTitle.BackgroundImage != null)
                    this.iPOLiSTitle.BackgroundImage.Dispose();
                this.iPOLiSTitle.BackgroundImage = bit;
            }
        }

        /// <summary>
        /// Cancels the close when ShowViewer returns RET_CMD_CLOSE for MSG_POPLIST.
        /// </summary>
        private void NoticeViewMan_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.ShowViewer(CommonLib.MAN_TYPE.MSG_POPLIST, false) == RET_VALUE.RET_CMD_CLOSE)
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Watches two window messages only to swap the header images; every message, handled or
        /// not, is still passed on to base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            {
                switch (m.Msg)
                {
                    // WParam 0 with a non-null LParam switches to the disabled maximize images,
                    // but only when the control for that handle passes ChangeTilteEnable; WParam 1
                    // or 2 restores the normal ones.
                    case 0x0006:
                        if ((int)m.WParam == 0)
                        {
                            if (m.LParam != IntPtr.Zero)
                            {
                                Control ctrl = Control.FromChildHandle(m.LParam);
                                if (ctrl != null && CommonLib.CommUtil.ChangeTilteEnable(ctrl.Name))
                                {
                                    SetFormHeaderImage(false);
                                }
                            }
                        }
                        else if ((int)m.WParam == 1 || (int)m.WParam == 2)
                        {
                            SetFormHeaderImage(true);
                        }
                        break;

                    // A zero WParam switches to the disabled maximize images.
                    case 0x001C:
                        if (m.WParam == System.IntPtr.Zero)
                        {
                            SetFormHeaderImage(false);
                        }
                        break;
                }

            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// The two branches share every image except maximize and restore, which take the "_dis"
        /// variants when bActivate is false.
        /// </summary>
        public void SetFormHeaderImage(bool bActivate)
        {
            if (bActivate)
            {
                this.FormHeader.BackgroundImage = Properties.Resources.popup_header_bg;
                this.CloseButtonImageSet = Properties.Resources.popup_close_btn;
                this.MaximizeButtonImageSet = Properties.Resources.window_max;
                this.MinimizeButtonImageSet = Properties.Resources.popup_mini_btn;
                this.RestoreButtonImageSet = Properties.Resources.window_max;
            }
            else
            {
                this.FormHeader.BackgroundImage = Properties.Resources.popup_header_bg;
                this.CloseButtonImageSet = Properties.Resources.popup_close_btn;
                this.MaximizeButtonImageSet = Properties.Resources.window_max_dis;
                this.MinimizeButtonImageSet = Properties.Resources.popup_mini_btn;
                this.RestoreButtonImageSet = Properties.Resources.window_max_dis;
            }
        }
        #region Event Control
        private void BtnCalendar_Click(object sender, EventArgs e)
        {
            ResShowCalendar();
        }

        /// <summary>
        /// Jumps back to the current date and reloads the day view.
        /// </summary>
        private void BtnToday_BtnClick(object sender, EventArgs e)
        {
            m_selDate = DateTime.Now;
            this.SetDateTime();
        }

        /// <summary>
        /// Shows the pending new announcements: clears the list, closes the input form, and sends
        /// one query by ID for each pending entry.
        /// </summary>
        private void BtnNew_Click(object sender, EventArgs e)
        {
            this.PanNoticeList.Visible = false;
            while (this.PanNoticeList.Controls.Count > 0)
            {
                this.PanNoticeList.Controls[0].Dispose();
            }
            this.BtnAdd.ButtonToggled = false;
            SetADDForm();
            // Writing is disabled in the new view; SetDateTime re-enables it when a day view is
            // loaded again.
            this.BtnAdd.Enabled = false;

            m_NoticeListType = NOTICE_LIST_TYPE.NEW;
            SetTopTitle();

            // Each query's reply appends one entry through OnResponse, so replies fill in the list
            // one by one.
            for (int i = 0; i < m_NewAnnouncementInfoList.Count; i++)
            {
                AnnouncementQuery query = new AnnouncementQuery();
                query.m_strQueryKeyword = m_NewAnnouncementInfoList[i].m_nAnnouncementID.ToString();
                query.m_nQueryType = ANNOUNCEMENT_QUERY_TYPE.BY_ID;

                RequestObj reqObj = new RequestObj();
                reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT;
                reqObj.m_lstData.Add(query);
                base.Request(ref reqObj);
            }
            // Shown here rather than in OnResponse, which leaves visibility alone in the new view.
            this.PanNoticeList.Visible = true;
        }

        /// <summary>
        /// The date label opens the calendar only in day view; in the other views it shows a fixed
        /// caption.
        /// </summary>
        private void LblSelDate_Click(object sender, EventArgs e)
        {
            if (m_NoticeListType == NOTICE_LIST_TYPE.DAY)
            {
                ResShowCalendar();
            }
        }

        /// <summary>
        /// Opens the calendar for the selected day's month: the month key such as "201405" goes out
        /// as a date query and the reply is sent to ShowCalendar.
        /// </summary>
        private void ResShowCalendar()
        {
            isMonthRequest = true;
            AnnouncementQuery query = new AnnouncementQuery();
            query.m_strQueryKeyword = m_selDate.ToString("yyyyMM");
            m_reqDate = m_selDate;
            query.m_nQueryType = ANNOUNCEMENT_QUERY_TYPE.BY_DATE;

            RequestObj reqObj = new RequestObj();
            reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT;
            reqObj.m_lstData.Add(query);
            base.Request(ref reqObj);
        }

        /// <summary>
        /// Month paging inside the calendar: (2014, 6) queries "201406" and the calendar then shows
        /// 1 June 2014; DateTime throws for a month outside 1 to 12.
        /// </summary>
        private void m_calendar_ResShowCalendar(int iYear, int iMonth)
        {
            isMonthRequest = true;
            AnnouncementQuery query = new AnnouncementQuery();
            DateTime dt = new DateTime(iYear, iMonth, 1);
            query.m_strQueryKeyword = dt.ToString("yyyyMM");
            m_reqDate = dt;
            query.m_nQueryType = ANNOUNCEMENT_QUERY_TYPE.BY_DATE;

            RequestObj reqObj = new RequestObj();
            reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT;
            reqObj.m_lstData.Add(query);
            base.Request(ref reqObj);
        }



        /// <summary>
        /// Places the popup 3 pixels below BtnCalendar in screen coordinates and fills it with the
        /// selected day, the requested month, the days that have notices from the reply, and the
        /// pending new entries.
        /// </summary>
        private void ShowCalendar(RequestObj ResObj = null)
        {
            CalForm.IsOpenedCalendar = true;
            Point oPosition = BtnCalendar.PointToScreen(Point.Empty);
            CommonLib.Win32API.MoveWindow(CalForm.Handle, oPosition.X, oPosition.Y + BtnCalendar.Height + 3, CalForm.Width, CalForm.Height, true);
            CalForm.SetCalendarText();
            CalForm.SetSelectedDate(m_selDate);
            CalForm.SetCalendarDate(m_reqDate);
            CalForm.SetNoticeExistsLabel(ResObj);
            CalForm.SetNewNoticeLabel(m_NewAnnouncementInfoList);
            CalForm.Show();
        }

        /// <summary>
        /// Steps the selected day back by one; AddDays crosses month and year boundaries.
        /// </summary>
        private void BtnPrevious_Click(object sender, EventArgs e)
        {
            m_selDate = m_selDate.AddDays(-1);
            this.SetDateTime();
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            m_selDate = m_selDate.AddDays(1);
            this.SetDateTime();
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            DoSearch();
        }

        /// <summary>
        /// Runs a keyword search; an empty box shows a warning and leaves the view unchanged.
        /// </summary>
        private void DoSearch()
        {
            if (String.IsNullOrEmpty(TxtSearch.Text))
            {
                this.ShowOneBtnForm(m_Strings.strWARNING, CommonMessageForms.MSG_IMAGE_TYPE.MSG_WARNING,
                    this, this, m_Strings.strEMPTYSEARCHKEY);
                return;
            }
            this.BtnAdd.ButtonToggled = false;
            SetADDForm();
            this.BtnAdd.Enabled = false;

            this.PanNoticeList.Visible = false;
            m_NoticeListType = NOTICE_LIST_TYPE.SEARCH;
            SetTopTitle();

            while (this.PanNoticeList.Controls.Count > 0)
            {
                this.PanNoticeList.Controls[0].Dispose();
            }
            
            AnnouncementQuery query = new AnnouncementQuery();
            query.m_strQueryKeyword = TxtSearch.Text;
            query.m_nQueryType = ANNOUNCEMENT_QUERY_TYPE.BY_WORD;

            RequestObj reqObj = new RequestObj();
            reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT;
            reqObj.m_lstData.Add(query);
            base.Request(ref reqObj);

            // The box is cleared after the query is sent, so the keyword is not left in the box.
            TxtSearch.Text = "";
            BtnSearch.Focus();
        }

        /// <summary>
        /// Toggles the input form open or closed; SetADDForm reads the new toggle state.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            if (!BtnAdd.ButtonToggled)
            {
                BtnAdd.ButtonToggled = true;
            }
            else
            {
                BtnAdd.ButtonToggled = false;
            }
            SetADDForm();
        }

        /// <summary>
        /// Resets the input form to a blank new announcement, then opens row 4 at 148 pixels or
        /// collapses it to 0 according to BtnAdd.
        /// </summary>
        private void SetADDForm()
        {
            TxtContents.Text = "";
            TxtTitle.Enabled = true;
            TxtTitle.Text = "";
            m_SelNoticeStatusLevel = NOTICE_LEVEL_STATUS.TO_DO;
            m_NewSelectedGroupUID.Clear();
            m_SelectedGroupUID.Clear();
            // A fresh announcement targets only the user's own group until the group picker adds
            // more.
            m_SelectedGroupUID.Add(m_DataCenter.UserGroupUuid);
            SetNoticeLevelColor();

            if (BtnAdd.ButtonToggled)
            {
                m_NoticeInputMode = NOTICE_INPUT_MODE.NEW;
                this.NoticeLayoutTable.RowStyles[4].Height = 148;
            }
            else
            {
                m_NoticeInputMode = NOTICE_INPUT_MODE.NONE;
                this.NoticeLayoutTable.RowStyles[4].Height = 0;
            }
        }

        /// <summary>
        /// Places the status popup 3 pixels below BtnLevel and preselects the current level before
        /// showing it.
        /// </summary>
        private void BtnLevel_Click(object sender, EventArgs e)
        {
            Point oPosition = BtnLevel.PointToScreen(Point.Empty);
            CommonLib.Win32API.MoveWindow(StatusForm.Handle, oPosition.X, oPosition.Y + BtnLevel.Height + 3, StatusForm.Width, StatusForm.Height, true);
            StatusForm.SetLevelStatus(m_SelNoticeStatusLevel);
            StatusForm.Show();
            StatusForm.Show();
        }

        /// <summary>
        /// The picked level is stored for the next save and shown as BtnLevel's color.
        /// </summary>
        private void StatusForm_StatusLevelSelected(NOTICE_LEVEL_STATUS status)
        {
            m_SelNoticeStatusLevel = status;
            SetNoticeLevelColor();
        }

        private void SetNoticeLevelColor()
        {
            this.BtnLevel.BackColor = GetNoteicLevelColor(m_SelNoticeStatusLevel);
        }

        /// <summary>
        /// Requests the user-group list; Res_GetUserGroup opens the picker when the reply arrives.
        /// </summary>
        private void BtnGroup_Click(object sender, EventArgs e)
        {
            RequestObj reqObj = new RequestObj();
            reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_SYS_GENERAL_CONFIG;
            reqObj.m_nSubCommand = SUB_REQ_TYPE.SUB_REQ_USER_GROUP;
            base.Request(ref reqObj);
        }

        /// <summary>
        /// Sends the form as one announcement with a single object authored by the current user; an
        /// empty title or empty contents shows a warning and sends nothing.
        /// </summary>
        private void BtnSave_BtnClick(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(TxtTitle.Text))
            {
                this.ShowOneBtnForm(m_Strings.strWARNING, CommonMessageForms.MSG_IMAGE_TYPE.MSG_WARNING,
                            this, this, m_Strings.strEMPTYSUBJECT);
                return;
            }
            if (String.IsNullOrEmpty(TxtContents.Text))
            {
                this.ShowOneBtnForm(m_Strings.strWARNING, CommonMessageForms.MSG_IMAGE_TYPE.MSG_WARNING,
                            this, this, m_Strings.strEMPTYCONTENTS);
                return;
            }
            AnnouncementInfo.AnnouncementObject announY = new AnnouncementInfo.AnnouncementObject();
            announY.m_strDescription = TxtContents.Text;
            announY.m_nStautus = (ulong)m_SelNoticeStatusLevel;
            announY.m_nAuthorUUID = m_nUserUID;

            // The author's parent UUID is filled in only when the user's config can be found.
            CommonLib.Channels.User User =  m_DataCenter.GetConfig(m_nUserUID) as CommonLib.Channels.User;
            if (User != null)
                announY.m_nAuthorParentUUID = User.ParentUuid;

            
            announY.m_strAuthorID = m_sUserID;

            AnnouncementInfo announInfo = new AnnouncementInfo();
            // In ADD and UPDATE modes the existing ID is kept so the server changes that
            // announcement; otherwise the ID stays unset for a new one.
            if (m_NoticeInputMode == NOTICE_INPUT_MODE.ADD || m_NoticeInputMode == NOTICE_INPUT_MODE.UPDATE)
            {
                announInfo.m_nAnnouncementID = m_selAnnouncementID;
            }
            announInfo.m_strAnnouncementTitle = TxtTitle.Text;
            announInfo.m_strAnnouncementDate = m_selDate.ToString("yyyyMMdd");
            announInfo.m_ltAnnouncementObj.Add(announY);
            // Groups picked in this edit take precedence; otherwise the groups loaded with the
            // entry, or only the user's own group, are sent.
            if (m_NewSelectedGroupUID.Count > 0)
                announInfo.m_AnnouncementGroup.m_ltUserGroupUUID = m_NewSelectedGroupUID;
            else
                announInfo.m_AnnouncementGroup.m_ltUserGroupUUID = m_SelectedGroupUID;

            RequestObj reqObj = new RequestObj();
            // ADD also maps to an update request: it adds the user's own object to another user's
            // announcement.
            if (m_NoticeInputMode == NOTICE_INPUT_MODE.ADD || m_NoticeInputMode == NOTICE_INPUT_MODE.UPDATE)
            {
                reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_UPDATE;
            }
            else
            {
                reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_ADD;
            }
            reqObj.m_lstData.Add(announInfo);
            base.Request(ref reqObj);
        }

        /// <summary>
        /// Scrolls by moving the whole list panel up by the bar value inside its container; a value
        /// of 120 places the list's top at -120.
        /// </summary>
        private void ScrollBarV_Scroll(object sender, ScrollEventArgs e)
        {
            this.PanNoticeList.SetBounds(0, -e.NewValue, this.NoticeListContainer.Width - 2, this.PanNoticeList.Height);
        }

        /// <summary>
        /// Moves the native scroll position and then scrolls the text by the difference in lines,
        /// since setting the position alone does not scroll the content.
        /// </summary>
        private void ScrollBarTextV_Scroll(object sender, ScrollEventArgs e)
        {
            int oldPosition = GetScrollPos(TxtContents.Handle, SB_VERT);

            SetScrollPos(TxtContents.Handle, SB_VERT, e.NewValue, true);
            // Old 5 and new 8 give deltaY -3, so 3 lines are sent and the text scrolls down three
            // lines.
            int deltaY = oldPosition - e.NewValue;
            SendMessage(TxtContents.Handle, EM_LINESCROLL, 0, -deltaY);
        }

        private void NoticeListContainer_Resize(object sender, EventArgs e)
        {
            // An entry and its 1 px side margins fill the list's width (Width - 2) exactly;
            // otherwise Mono's auto-size and the list's SetBounds resize each other without end.
            for (int i = 0; i < this.PanNoticeList.Controls.Count; i++)
            {
                this.PanNoticeList.Controls[i].Width = this.NoticeListContainer.Width - 4;
            }

            // The scroll range is the list's full height only while the list is taller than its
            // container; otherwise the range is zero and the list is pinned to the top.
            if (this.PanNoticeList.Height - this.NoticeListContainer.Height > 0)
            {
                this.ScrollBarV.Maximum = this.PanNoticeList.Height;
            }
            else
            {
                this.ScrollBarV.Maximum = 0;
                this.PanNoticeList.SetBounds(0, 0, this.NoticeListContainer.Width - 2, this.PanNoticeList.Height);
            }

            // After shrinking the range, the value is clamped so the list is not left scrolled
            // past its end.
            if (this.ScrollBarV.Maximum < this.ScrollBarV.Value)
            {
                this.ScrollBarV.Value = this.ScrollBarV.Maximum;
                this.PanNoticeList.SetBounds(0, -this.ScrollBarV.Value, this.NoticeListContainer.Width - 2, this.PanNoticeList.Height);
            }
        }

        /// <summary>
        /// Every existing entry is resized on each add, not only the new one, so all widths match
        /// the container.
        /// </summary>
        private void PanNoticeList_ControlAdded(object sender, ControlEventArgs e)
        {
            for (int i = 0; i < this.PanNoticeList.Controls.Count; i++)
            {
                this.PanNoticeList.Controls[i].Width = this.NoticeListContainer.Width - 4;
            }
        }
        /// <summary>
        /// Recomputes the scroll range as entries are added or removed; a list of 500 pixels in a
        /// 309-pixel container gives a maximum of 500.
        /// </summary>
        private void PanNoticeList_Resize(object sender, EventArgs e)
        {
            if (this.PanNoticeList.Height - this.NoticeListContainer.Height > 0)
            {
                this.ScrollBarV.Maximum = this.PanNoticeList.Height;
            }
            else
            {
                this.ScrollBarV.Maximum = 0;
                this.PanNoticeList.SetBounds(0, 0, this.NoticeListContainer.Width - 2, this.PanNoticeList.Height);
            }
        }

        /// <summary>
        /// Shows the option popup modally on this form's screen; returns true and the checked
        /// values only on OK, and disposes the popup on both paths.
        /// </summary>
        private bool ShowOptionWindow(string[] options, object[] values, bool[] bchecked, bool[] bEnabled, ref object[] selectedKeys)
        {
            Screen oScreen = Screen.FromControl(this);
            OptionPopUp popup = new OptionPopUp(options, values, bchecked, bEnabled, oScreen, this);
            popup.WindowTitle = m_Strings.strUSERGROUP;
            popup.BtnOKText = m_Strings.strOK;
            popup.BtnCancelText = m_Strings.strCANCEL;

            if (popup.ShowDialog() == DialogResult.OK)
            {
                selectedKeys = popup.GetOptionValues();
                popup.Dispose();
                return true;
            }
            else
            {
                popup.Dispose();
                return false;
            }
        }

        /// <summary>
        /// Shows a modal one-button message on the screen holding the given control, marshalling to
        /// that control's thread first when required.
        /// </summary>
        public void ShowOneBtnForm(string titleText, CommonMessageForms.MSG_IMAGE_TYPE type, Control screen, Form parent, string message)
        {
            if (screen.InvokeRequired)
            {
                DeleOneBtnForm deleg = new DeleOneBtnForm(ShowOneBtnForm);
                screen.Invoke(deleg, titleText, type, screen, parent, message);
            }
            else
            {
                Screen oScreen = Screen.FromControl(screen);
                OneBtnForm dialog = new OneBtnForm(titleText, type, oScreen, parent);
                dialog.MessageText = message;
                dialog.ShowDialog();
                dialog.Dispose();
            }
        }
        #endregion

        #region Notice container Method
        /// <summary>
        /// Updates the entry with the same ID in place, or appends a new one; new entries land at
        /// the highest index, which under the bottom-up flow is the top.
        /// </summary>
        private void SetAnnouncementList(AnnouncementInfo announcementinfo)
        {
            if (this.BtnSave.InvokeRequired)
            {
                SetAnnouncementListDelegate deleg = new SetAnnouncementListDelegate(SetAnnouncementList);
                this.Invoke(deleg, announcementinfo);
            }
            else
            {
                bool asisted = false;
                for (int i = 0; i < this.PanNoticeList.Controls.Count; i++)
                {
                    // Every child of PanNoticeList is assumed to be a NoticeItemContainer; any
                    // other control would make this cast throw.
                    DllNoticeViewMan.CustomControl.NoticeItemContainer container = (DllNoticeViewMan.CustomControl.NoticeItemContainer)this.PanNoticeList.Controls[i];
                    if (container.AnnouncementID == announcementinfo.m_nAnnouncementID)
                    {
                        asisted = true;
                        container.Announce = announcementinfo;

                        // An update to the currently selected entry counts as read and is removed
                        // from the pending new list; any other updated entry is marked unread.
                        if (container.isSelected == true)
                        {
                            container.isReaded = true;
                            DelNewAnnounceInfoById(announcementinfo.m_nAnnouncementID);
                        }
                        else
                        {
                            container.isReaded = false;
                        }
                        break;
                    }
                }
                
                if (!asisted)
                {
                    DllNoticeViewMan.CustomControl.NoticeItemContainer noticecontainer
                    = new DllNoticeViewMan.CustomControl.NoticeItemContainer();
                    noticecontainer.TitleClick += new EventHandler(container_TitleClick);
                    noticecontainer.DeleteClick += new EventHandler(announcecontainer_DeleteClick);
                    noticecontainer.DoubleClick += new EventHandler(announcecontainer_DoubleClick);

                    noticecontainer.Margin = new Padding(1, 1, 1, 2);
                    noticecontainer.m_NoticeListType = this.m_NoticeListType;
                    noticecontainer.m_nUserUID = this.m_nUserUID;
                    noticecontainer.Announce = announcementinfo;

                    // A new entry is marked unread only if it is still pending in the new list.
                    if (ExistsNewAnnouncementInfoList(announcementinfo.m_nAnnouncementID))
                    {
                        noticecontainer.isReaded = false;
                    }
                    // The entry carried over from the new or search view is selected, and its
                    // index is recorded before the Add call, when it still equals the current
                    // count.
                    if (m_OpenedAnnouncementID == announcementinfo.m_nAnnouncementID)
                    {
                        noticecontainer.isSelected = true;
                        this.m_OpenedAnnouncementID = Guid.Empty;
                        m_OpenedAnnouncementIndex = this.PanNoticeList.Controls.Count;
                    }
                    this.PanNoticeList.Controls.Add(noticecontainer);
                }
            }
        }

        /// <summary>
        /// Numbers non-deleted entries from 1 in Controls order, which under the bottom-up flow
        /// starts at the lowest entry; deleted entries keep their old number.
        /// </summary>
        private void SetAnnouncementListNo()
        {
            if (this.BtnSave.InvokeRequired)
            {
                SetAnnouncementListNoDelegate deleg = new SetAnnouncementListNoDelegate(SetAnnouncementListNo);
                this.Invoke(deleg);
            }
            else
            {
                int index = 0;
                for (int i = 0; i < this.PanNoticeList.Controls.Count; i++)
                {
                    DllNoticeViewMan.CustomControl.NoticeItemContainer container = (DllNoticeViewMan.CustomControl.NoticeItemContainer)this.PanNoticeList.Controls[i];

                    // Deleted entries are skipped, so numbers stay consecutive among the remaining
                    // ones.
                    if (!container.isDeleted)
                        container.ListNo = (++index).ToString();
                }
            }
        }

        /// <summary>
        /// Opens the input form on the clicked entry and picks UPDATE if the user already wrote one
        /// of its objects, otherwise ADD.
        /// </summary>
        private void announcecontainer_DoubleClick(object sender, EventArgs e)
        {
            DllNoticeViewMan.CustomControl.NoticeItemContainer container
                = (DllNoticeViewMan.CustomControl.NoticeItemContainer)sender;
            m_selAnnouncementID = container.AnnouncementID;

            this.BtnAdd.ButtonToggled = true;
            this.NoticeLayoutTable.RowStyles[4].Height = 148;
            m_SelNoticeStatusLevel = NOTICE_LEVEL_STATUS.TO_DO;
            m_SelectedGroupUID.Clear();
            m_NewSelectedGroupUID.Clear();
            for (int i = 0; i < container.Announce.m_AnnouncementGroup.m_ltUserGroupUUID.Count; i++)
            {
                this.m_SelectedGroupUID.Add(container.Announce.m_AnnouncementGroup.m_ltUserGroupUUID[i]);
            }

            // The title stays locked unless the user wrote one of the objects and is also the
            // announcement's initial author.
            bool isUserId = false;
            this.TxtTitle.Enabled = false;
            for (int i = 0; i < container.Announce.m_ltAnnouncementObj.Count; i++)
            {
                if (container.Announce.m_ltAnnouncementObj[i].m_nAuthorUUID == m_nUserUID)
                {
                    isUserId = true;
                    m_NoticeInputMode = NOTICE_INPUT_MODE.UPDATE;
                    // The loop runs over every object, so if the user wrote several, the text and
                    // status of the last one are loaded.
                    if (container.Announce.m_nInitializeAuthorUID == m_nUserUID)
                    {
                        this.TxtTitle.Enabled = true;
                    }
                    this.TxtContents.Text = container.Announce.m_ltAnnouncementObj[i].m_strDescription;
                    m_SelNoticeStatusLevel = (NOTICE_LEVEL_STATUS)container.Announce.m_ltAnnouncementObj[i].m_nStautus;
                    SetNoticeLevelColor();
                }
            }
            this.TxtTitle.Text = container.Announce.m_strAnnouncementTitle;

            // A user who has no object on this announcement can only add one; the contents box
            // stays as SetADDForm or an earlier edit left it.
            if (!isUserId)
            {
                m_NoticeInputMode = NOTICE_INPUT_MODE.ADD;
            }
        }

        /// <summary>
        /// Clicking a title closes the input form and marks the entry read; in the new or search
        /// view it also jumps to the entry's day.
        /// </summary>
        private void container_TitleClick(object sender, EventArgs e)
        {
            this.BtnAdd.ButtonToggled = false;
            SetADDForm();
            this.NoticeLayoutTable.RowStyles[4].Height = 0;
            DllNoticeViewMan.CustomControl.NoticeItemContainer container
                = (DllNoticeViewMan.CustomControl.NoticeItemContainer)sender;
            DelNewAnnounceInfoById(container.AnnouncementID);
            m_nSelectedAnnouncementID = container.AnnouncementID;
            m_OpenedAnnouncementID = Guid.Empty;
            for (int i = 0; i < container.Announce.m_AnnouncementGroup.m_ltUserGroupUUID.Count; i++)
            {
                this.m_SelectedGroupUID.Add(container.Announce.m_AnnouncementGroup.m_ltUserGroupUUID[i]);
            }
            // The entry ID is kept so the day list built by SetDateTime selects this entry and
            // OnResponse scrolls to it.
            if (m_NoticeListType == NOTICE_LIST_TYPE.NEW || m_NoticeListType == NOTICE_LIST_TYPE.SEARCH)
            {
                m_OpenedAnnouncementID = container.AnnouncementID;
                m_selDate = DateTime.ParseExact(container.AnnouncementDate, "yyyyMMdd", CultureInfo.InvariantCulture);
                SetDateTime();
                return;
            }

            Guid selectedAnnouncementID = container.AnnouncementID;

            // In day view the click toggles the entry, and the loop below clears the selection on
            // every other entry so at most one stays selected.
            if (!container.isSelected)
                container.isSelected = true;
            else
                container.isSelected = false;

            for (int i = 0; i < this.PanNoticeList.Controls.Count; i++)
            {
                if (!((DllNoticeViewMan.CustomControl.NoticeItemContainer)this.PanNoticeList.Controls[i]).AnnouncementID.Equals(selectedAnnouncementID))
                {
                    ((DllNoticeViewMan.CustomControl.NoticeItemContainer)this.PanNoticeList.Controls[i]).isSelected = false;
                }
            }
        }

        /// <summary>
        /// Sends a delete carrying only the ID; the reply goes through the add/update/delete case
        /// of OnResponse, which refreshes that entry.
        /// </summary>
        private void announcecontainer_DeleteClick(object sender, EventArgs e)
        {
            DllNoticeViewMan.CustomControl.NoticeItemContainer container
                = (DllNoticeViewMan.CustomControl.NoticeItemContainer)sender;

            AnnouncementInfo info = new AnnouncementInfo();
            info.m_nAnnouncementID = container.AnnouncementID;

            RequestObj reqObj = new RequestObj();
            reqObj.m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_DELETE;
            reqObj.m_lstData.Add(info);

            base.Request(ref reqObj);
        }
        #endregion

        /// <summary>
        /// Enter in the search box runs the same search as the button.
        /// </summary>
        private void TxtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.DoSearch();
            }
        }

        #region Staitc Method
        /// <summary>
        /// Maps the three status levels to their button colors; any other value gives gray.
        /// </summary>
        public static Color GetNoteicLevelColor(NOTICE_LEVEL_STATUS status)
        {
            if (status == NOTICE_LEVEL_STATUS.TO_DO)
                return Color.FromArgb(250, 135, 0);
            else if (status == NOTICE_LEVEL_STATUS.PROGRESS)
                return Color.FromArgb(51, 191, 123);
            else if (status == NOTICE_LEVEL_STATUS.FINISH)
                return Color.FromArgb(93, 93, 93);
            else
                return Color.Gray;
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 UTC after converting the local time to UTC; a local time
        /// equal to 00:00:01 UTC on that day gives 1000.
        /// </summary>
        public static double ConvertLocalDateTimeToUnixTimeMiliSeconds(DateTime localDateTime)
        {
            DateTime oUnixTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            DateTime oUtcTime = localDateTime.ToUniversalTime();
            TimeSpan diff = oUtcTime - oUnixTime;
            return diff.TotalMilliseconds;
        }

        /// <summary>
        /// Inverse of the method above: adds the milliseconds to the 1970 UTC base and converts the
        /// result to local time.
        /// </summary>
        public static DateTime ConvertUnixTimeMiliSecondsToLocalDateTime(double unixTimeMiliSeconds)
        {
            DateTime oUnixTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return oUnixTime.AddMilliseconds(unixTimeMiliSeconds).ToLocalTime();
        }
        #endregion
        
        #region UI Imiprovment
        /// <summary>
        /// Draws a one-pixel separator along the bottom row of the search panel.
        /// </summary>
        private void PanSearch_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Pen objPen = new Pen(Color.FromArgb(143, 143, 143)))
            {
                g.DrawLine(objPen, new Point(0, PanSearch.Height - 1), new Point(PanSearch.Width, PanSearch.Height - 1));
            }
        }

        private void BtnLevel_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Frames BtnLevel one pixel outside its left and top edges; at (176, 15) with size 42 by
        /// 20 the frame runs from (175, 14) to (218, 35).
        /// </summary>
        private void PanInsertForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Pen objPen = new Pen(Color.FromArgb(143, 143, 143)))
            {
                g.DrawLine(objPen, new Point(BtnLevel.Location.X - 1, BtnLevel.Location.Y - 1), new Point(BtnLevel.Location.X + BtnLevel.Width, BtnLevel.Location.Y - 1));
                g.DrawLine(objPen, new Point(BtnLevel.Location.X + BtnLevel.Width, BtnLevel.Location.Y - 1), new Point(BtnLevel.Location.X + BtnLevel.Width, BtnLevel.Location.Y + BtnLevel.Height));
                g.DrawLine(objPen, new Point(BtnLevel.Location.X + BtnLevel.Width, BtnLevel.Location.Y + BtnLevel.Height), new Point(BtnLevel.Location.X - 1, BtnLevel.Location.Y + BtnLevel.Height));
                g.DrawLine(objPen, new Point(BtnLevel.Location.X - 1, BtnLevel.Location.Y + BtnLevel.Height), new Point(BtnLevel.Location.X - 1, BtnLevel.Location.Y - 1));
            }
        }

        /// <summary>
        /// Blocks every character except backspace once the contents reach the limit; text that is
        /// pasted is cut back in TxtContents_KeyUp.
        /// </summary>
        private void TxtContents_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Back) && TxtContents.Text.Length >= MAX_STRING_LENGTH)
            {
                e.Handled = true;
            }
        }
        private void TxtTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Back) && TxtTitle.Text.Length >= MAX_STRING_LENGTH)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Trims the contents to the limit, then copies the native scroll range and position into
        /// ScrollBarTextV so the custom bar follows typing.
        /// </summary>
        private void TxtContents_KeyUp(object sender, KeyEventArgs e)
        {
            if (TxtContents.Text.Length >= MAX_STRING_LENGTH)
            {
                TxtContents.Text = TxtContents.Text.Substring(0, MAX_STRING_LENGTH);
            }
            IntPtr MinPos = new IntPtr();
            IntPtr MaxPos = new IntPtr();
            // The native range maximum becomes the custom bar's maximum, so both bars have the
            // same number of positions.
            CommonLib.Win32API.GetScrollRange(TxtContents.Handle, SB_VERT, ref MinPos, ref MaxPos);
            ScrollBarTextV.Maximum = MaxPos.ToInt32();
            int updatedPos = GetScrollPos(TxtContents.Handle, SB_VERT);
            ScrollBarTextV.Value = updatedPos;
        }

        /// <summary>
        /// Keeps the custom bar near the text when the wheel scrolls the box.
        /// </summary>
        private void TxtContents_MouseWheel(object sender, MouseEventArgs e)
        {
            { // SYNC ScrollBar and TextBox SCROLL
                int updatedPos = GetScrollPos(TxtContents.Handle, SB_VERT);
                // A wheel delta of 120 subtracts 3 from the current native position, and -120 adds
                // 3.
                ScrollBarTextV.Value = (updatedPos - (e.Delta / 40));
            }
        }

        private void TxtTitle_KeyUp(object sender, KeyEventArgs e)
        {
            if (TxtTitle.Text.Length >= MAX_STRING_LENGTH)
            {
                TxtTitle.Text = TxtTitle.Text.Substring(0, MAX_STRING_LENGTH);
            }
        }
        /// <summary>
        /// Same guard as the title box, but with a fixed 100-character limit for the search
        /// keyword.
        /// </summary>
        private void TxtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Back) && TxtSearch.Text.Length >= 100)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Cuts pasted or typed search text back to 100 characters.
        /// </summary>
        private void TxtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (TxtSearch.Text.Length >= 100)
            {
                TxtSearch.Text = TxtSearch.Text.Substring(0, 100);
            }
        }
        /// <summary>
        /// Draws a one-pixel line across the panel's bottom row, using its Location as the origin;
        /// at (0, 0) with size 280 by 42 it runs from (280, 41) to (-1, 41).
        /// </summary>
        private void PanTopCalendar_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Pen objPen = new Pen(Color.FromArgb(143, 143, 143)))
            {
                g.DrawLine(objPen,
                new Point(PanTopCalendar.Location.X + PanTopCalendar.Width, PanTopCalendar.Location.Y + PanTopCalendar.Height - 1),
                new Point(PanTopCalendar.Location.X - 1, PanTopCalendar.Location.Y + PanTopCalendar.Height - 1));
            }
        }
        #endregion

        private void TxtContents_Resize(object sender, EventArgs e)
        {
        }
    }
}
