/*
 * Shows a CalendarPanel in a borderless, topmost pop-up and relays between it and the caller. The
 * panel's ResShowCalendar callback is re-raised through this form's delegate, and the setters
 * forward to the panel. The form hides when activation moves to a window outside the panel and its
 * year and month combos.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using CommonLib;
using CommonLib.Control;

using CommonMessageForms;


namespace DllNoticeViewMan.Popup
{
    public partial class CalendarForm : Form
    {
        public CalendarPanel m_calendar = null;				// 달력
        public DateTime _m_curDate;
        public bool IsOpenedCalendar = false;

        private CommonLib.Language CommonLanguage;

        public delegate void DelResShowCalendar(int iYear, int iMonth);
        /// <summary>
        /// Stays null until a caller assigns it, and until then the panel's year and month
        /// notification is dropped.
        /// </summary>
        public DelResShowCalendar ResShowCalendar = null;

        public CalendarForm()
        {
            InitializeComponent();
            CommonLanguage = CommonLib.Language.GetInstance();

            CalendarCtrl calCtrl = new CalendarCtrl();
            // The panel and the control reference each other: the panel gets the control here, and
            // the control gets the panel through SetCalendarPanelInstance below.
            m_calendar = new CalendarPanel(calCtrl);
            m_calendar.ResShowCalendar += m_calendar_ResShowCalendar;
            m_calendar.SetParent(this);
            m_calendar.Location = new System.Drawing.Point(2, 2);
            // Overrides the designer's client size so that the 260 by 180 panel at (2,2) leaves a
            // 2-pixel margin on each side (2 + 260 + 2 = 264, 2 + 180 + 2 = 184). The margin shows
            // the form's gray background as a frame.
            this.ClientSize = new Size(264, 184);
            m_calendar.Size = new Size(260, 180);
            m_calendar.Anchor = AnchorStyles.Left;

            calCtrl.SetCalendarPanelInstance(m_calendar);

            this.Controls.Add(m_calendar);
            Paint += new PaintEventHandler(CalendarForm_Paint);

            // Must run after m_calendar is created, because SetCalendarText writes to its day-name
            // labels.
            SetCalendarText();
        }

        private void m_calendar_ResShowCalendar(int iYear, int iMonth)
        {
            if (ResShowCalendar != null)
            {
                ResShowCalendar(iYear, iMonth);
            }
        }

        public void SetSelectedDate(DateTime selDate)
        {
            // m_calendar is a public field, so these forwarders check it for null rather than
            // relying on the constructor.
            if (m_calendar != null)
            {
                m_calendar.SetSelectedDate(selDate);
            }
        }

        public void SetCalendarDate(DateTime selDate)
        {
            if (m_calendar != null)
            {
                m_calendar.SetCalendarDate(selDate);
            }
        }

        public void SetNoticeExistsLabel(RequestObj ResObj)
        {
            if (m_calendar != null)
            {
                m_calendar.SetNoticeExistsLabel(ResObj);
            }
        }

        public void SetNewNoticeLabel(List<AnnouncementInfo> infoList)
        {
            if (m_calendar != null)
            {
                m_calendar.SetNewNoticeLabel(infoList); // 공지여부 설정
            }
        }

        public void SetCalendarText()
        {
            // Weekday headers are looked up by text key in the shared Language instance.
            m_calendar.label_SUN.Text = CommonLanguage.GetText("IDS_CMS_SUN");
            m_calendar.label_MON.Text = CommonLanguage.GetText("IDS_CMS_MON");
            m_calendar.label_TUE.Text = CommonLanguage.GetText("IDS_CMS_TUES");
            m_calendar.label_WED.Text = CommonLanguage.GetText("IDS_CMS_WED");
            m_calendar.label_THU.Text = CommonLanguage.GetText("IDS_CMS_THU");
            m_calendar.label_FRI.Text = CommonLanguage.GetText("IDS_CMS_FRI");
            m_calendar.label_SAT.Text = CommonLanguage.GetText("IDS_CMS_SAT");
        }


        private void CalendarForm_Paint(object sender, PaintEventArgs e)
        {
        }

        // 캘린더 Form에서 마우스 Hover 누른 경우 메시지 처리.
        protected override void WndProc(ref Message m)
        {
            // 0x06 : WM_ACTIVATE
            if (m.Msg == 0x06)
            {
                // m.Msg Code
                // http://msdn.microsoft.com/en-us/library/ms912920.aspx
 
                // 캘린더에 대한 조건 처리.
                if (m.LParam == this.m_calendar.Handle)
                    return;
                // The year and month combos are made of several windows: the combo itself, its
                // text box, its label and its drop-down list form. When activation moves to any of
                // them, the method returns here without reaching base.WndProc, so opening a
                // drop-down doesn't hide the pop-up.
                if (m.LParam == this.m_calendar.combo_Year1.Handle)
                    return;
                if (m.LParam == this.m_calendar.combo_Year1.txtBox.Handle)
                    return;
                if (m.LParam == this.m_calendar.combo_Year1.lblText.Handle)
                    return;
                if (m.LParam == this.m_calendar.combo_Year1.frmList.Handle)
                    return;
                if (m.LParam == this.m_calendar.Handle)
                    return;
                if (m.LParam == this.m_calendar.combo_Month1.Handle)
                    return;
                if (m.LParam == this.m_calendar.combo_Month1.txtBox.Handle)
                    return;
                if (m.LParam == this.m_calendar.combo_Month1.lblText.Handle)
                    return;
                if (m.LParam == this.m_calendar.combo_Month1.frmList.Handle)
                    return;

                // LParam : The handle to the window to be activated should be in the LPARAM. 
                bool deactivating = ((int)m.WParam == 0 /* WA_INACTIVE */);
                // On deactivation the pop-up hides and is not disposed.
                if (deactivating)
                {
                    this.Hide();
                }
            }
            // Every message not returned above, including a deactivation that just hid the form,
            // still gets default processing here.
            base.WndProc(ref m);
        }
    }
}
