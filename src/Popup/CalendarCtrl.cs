/*
 * Keeps the calendar's per-day lists and handles clicks on its day labels, reading the year and
 * month from the CalendarPanel combos given through SetCalendarPanelInstance. Responses passed to
 * OnResponse leave all of its state unchanged.
 */
using System;
using System.Collections;
using System.Diagnostics;

using System.Windows.Forms;
using System.Drawing;

using CommonLib;
using CommonMessageForms;
using System.Threading;
using CommonCustomControlLib;

using CommonLib.Control;

namespace DllNoticeViewMan.Popup
{
    public class CalendarCtrl : Control
    {
        //===========================================================//
        //	Local Type Definition                            //
        //===========================================================//
        enum CATEGORY_TYPE : int
        {
            CONTINUE = 0,
            MANUAL = 1,
            ALARM = 2,
            MOTION = 3,
            LOSS = 4,
            IV = 5,
            PASS = 6,
            ENTER = 7,
            EXIT = 8,
            APPER = 9,
            DISAPPER = 10,
            UNKNOWN = 11
        }


        /// <summary>
        /// Sized for the longest month, 31 days.
        /// </summary>
        private const int MONTH_DAYS = 31;

        private NoticeViewMan m_parentMan = null;
        private CalendarPanel m_calendarPanel = null;
        private ArrayList[] m_DeviceInfoRecDay;

        public CalendarCtrl()
        {
            // Every slot gets an empty list up front, so no day entry starts out null.
            m_DeviceInfoRecDay = new ArrayList[MONTH_DAYS];
            for (int i = 0; i < MONTH_DAYS; ++i)
                m_DeviceInfoRecDay[i] = new ArrayList();
        }

        public void SetParentMan(NoticeViewMan parentMan)
        {
            m_parentMan = parentMan;
        }

        public void SetCalendarPanelInstance(CalendarPanel calendarPanel)
        {
            m_calendarPanel = calendarPanel;
        }

        /// <summary>
        /// Each listed command breaks straight out to return 0, as does any unlisted one, so no
        /// response changes this control.
        /// </summary>
        public int OnResponse(RequestObj ResObj)
        {
            switch (ResObj.m_nCommand)
            {
                case REQ_TYPE.RES_CONNECT: break;
                case REQ_TYPE.RES_DISCONNECT: break;
                case REQ_TYPE.RES_LOGIN: break;
                case REQ_TYPE.RES_LOGOUT: break;
                case REQ_TYPE.RES_FORCED_LOGOUT: break;
                case REQ_TYPE.RES_REMOTE_LOGIN: break;
                case REQ_TYPE.RES_REMOTE_LOGOUT: break;
                case REQ_TYPE.RES_REMOTE_FORCED_LOGOUT: break;
                case REQ_TYPE.RES_TIMELINE_INFO: break;
                case REQ_TYPE.RES_TIMELINE_DATE: break;
                case REQ_TYPE.RES_CHANGE_TIMELINE: break;
                case REQ_TYPE.RES_UPDATE_USER_LIST: break;
                case REQ_TYPE.RES_UPDATE_GROUP_LIST: break;
                case REQ_TYPE.RES_UPDATE_NOTICE_EXIST_INFO: break;
            }
            return 0;
        }

        /// <summary>
        /// Needs SetCalendarPanelInstance to have been called first, since it reads m_calendarPanel
        /// without a null check.
        /// </summary>
        private void label_date_MouseClick(object sender, MouseEventArgs e)
        {
            Label label_date = (Label)sender;
            // A transparent background marks a label whose clicks are ignored.
            if (label_date.BackColor == System.Drawing.Color.Transparent) return;
                  
            // Builds a year-month-day string from the combos' selected text and the label's day
            // number. DateTime.Parse throws FormatException if that text isn't a valid date under
            // the current culture.
            string date = string.Format(@"{0}-{1}-{2}", m_calendarPanel.combo_Year1.GetSelectedItemText(),
                m_calendarPanel.combo_Month1.GetSelectedItemText(), label_date.Text);
            DateTime clickDate = DateTime.Parse(date);	// 클릭된 날짜.

            Trace.WriteLine("Request Time Line Info -Record");
            // Blocks the calling thread, which for a mouse handler is the UI thread, for 100 ms.
            Thread.Sleep(100);
        }

        /// <summary>
        /// Only writes the trace line, and the year, month and day arguments don't change what it
        /// does.
        /// </summary>
        public void RequestTimeLineInfo(int nYear, int nMonth, int nDay)
        {
            Trace.WriteLine("Request Time Line Info -Record");        
        }

    }
}
