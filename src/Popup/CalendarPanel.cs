/*
 * Lays out a month on a Sunday-first grid of 42 day labels and marks the days that have notices.
 * SetCalendarDate rebuilds the grid and clears all marks, so SetNoticeExistsLabel and
 * SetNewNoticeLabel must come after it. The combos and arrows only raise ResShowCalendar with the
 * wanted year and month; the grid changes only when SetCalendarDate is called again. Clicking a
 * day hides the parent form and raises CalendarEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using CommonLib;
using CommonLib.Control;
using CommonCustomControlLib;
using DllNoticeViewMan.Properties;

namespace DllNoticeViewMan.Popup
{
    /// <summary>
    /// Month view of the pop-up calendar: year and month combos with arrows, the weekday headers
    /// and a 6 x 7 grid of days on the CalendarCtrl. Days outside the month are transparent and
    /// take no click.
    /// </summary>
    public class CalendarPanel : UserControl
    {
        private static readonly Color DAY_COLOR = Color.White;
        private static readonly Color NOTICE_DAY_COLOR = Color.FromArgb(190, 220, 255);
        private static readonly Color NEW_NOTICE_FORE_COLOR = Color.FromArgb(250, 135, 0);
        private static readonly Font DAY_FONT = new Font("Tahoma", 8F);
        private static readonly Font BOLD_FONT = new Font("Tahoma", 8F, FontStyle.Bold);

        public Label label_SUN, label_MON, label_TUE, label_WED, label_THU, label_FRI, label_SAT;
        public CustomComboBox combo_Year1;
        public CustomComboBox combo_Month1;

        /// <summary>Raised with the clicked day as a "yyyy-MM-dd" string for sender.</summary>
        public event EventHandler CalendarEvent;
        public event CalendarForm.DelResShowCalendar ResShowCalendar;

        private readonly CalendarCtrl m_calendarCtrl;
        /// <summary>
        /// Six rows of seven are enough: a 31-day month that starts on Saturday fills cells 6 to
        /// 36.
        /// </summary>
        private readonly Label[] m_lblDays = new Label[42];
        private CustomButtonEx BtnPrev;
        private CustomButtonEx BtnNext;
        private Form m_ParentForm;
        /// <summary>
        /// Always the first of the month; its weekday is the grid offset used by GetDayLabel.
        /// </summary>
        private DateTime m_curMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        private DateTime m_selDate = DateTime.Now.Date;
        /// <summary>
        /// Set while the combos are refilled, so their change events do not ask for a month again.
        /// </summary>
        private bool m_bFilling;

        public CalendarPanel(CalendarCtrl calendarCtrl)
        {
            m_calendarCtrl = calendarCtrl;
            InitializeComponent();
        }

        public void SetParent(Form parentForm)
        {
            m_ParentForm = parentForm;
        }

        public void SetSelectedDate(DateTime selDate)
        {
            m_selDate = selDate.Date;
            MarkSelectedDate();
        }

        /// <summary>Shows the month of the date, with no day marked but the selected one.</summary>
        public void SetCalendarDate(DateTime date)
        {
            // The year combo holds date.Year - 10 to date.Year + 10, 21 entries, so index 10 is
            // the year itself.
            m_curMonth = new DateTime(date.Year, date.Month, 1);

            m_bFilling = true;
            combo_Year1.Items.Clear();
            for (int year = date.Year - 10; year <= date.Year + 10; year++)
            {
                combo_Year1.Items.Add(year.ToString());
            }
            combo_Year1.SelectedIndex = 10;
            combo_Month1.SelectedIndex = date.Month - 1;
            m_bFilling = false;

            // Sunday is 0, matching the first column. A 30-day month starting on Wednesday has
            // offset 3: cells 3 to 32 show 1 to 30, and the other cells are left empty and
            // transparent.
            int offset = (int)m_curMonth.DayOfWeek;
            int days = DateTime.DaysInMonth(date.Year, date.Month);
            for (int i = 0; i < m_lblDays.Length; i++)
            {
                int day = i - offset + 1;
                bool inMonth = day >= 1 && day <= days;
                m_lblDays[i].Text = inMonth ? day.ToString() : "";
                m_lblDays[i].BackColor = inMonth ? DAY_COLOR : Color.Transparent;
                // Every cell's colours and font are reset, so marks from the month shown before
                // are cleared.
                m_lblDays[i].ForeColor = Color.FromArgb(19, 19, 19);
                m_lblDays[i].Font = DAY_FONT;
            }
            MarkSelectedDate();
        }

        /// <summary>Marks the shown month's days that have a notice in the month's answer.</summary>
        public void SetNoticeExistsLabel(RequestObj ResObj)
        {
            if (ResObj == null) return;
            // Each item must be an AnnouncementInfo or the cast throws; dates outside the shown
            // month are skipped.
            foreach (BaseObj obj in ResObj.m_lstData)
            {
                Label label = GetDayLabel(((AnnouncementInfo)obj).m_strAnnouncementDate);
                if (label != null)
                    label.BackColor = NOTICE_DAY_COLOR;
            }
        }

        /// <summary>Marks the shown month's days that have a new notice.</summary>
        public void SetNewNoticeLabel(List<AnnouncementInfo> infoList)
        {
            // Unlike SetNoticeExistsLabel, a null list is not checked and throws.
            foreach (AnnouncementInfo info in infoList)
            {
                Label label = GetDayLabel(info.m_strAnnouncementDate);
                if (label != null)
                {
                    label.ForeColor = NEW_NOTICE_FORE_COLOR;
                    label.Font = BOLD_FONT;
                }
            }
        }

        private Label GetDayLabel(string strDate)
        {
            return GetDayLabel(DateTime.ParseExact(strDate, "yyyyMMdd", CultureInfo.InvariantCulture));
        }

        /// <summary>The day's label, or null when the day is outside the shown month.</summary>
        private Label GetDayLabel(DateTime date)
        {
            // The cell is offset + day - 1: with offset 3, day 15 is cell 17, row 2, Wednesday.
            if (date.Year != m_curMonth.Year || date.Month != m_curMonth.Month) return null;
            return m_lblDays[(int)m_curMonth.DayOfWeek + date.Day - 1];
        }

        private void MarkSelectedDate()
        {
            for (int i = 0; i < m_lblDays.Length; i++)
            {
                m_lblDays[i].BorderStyle = BorderStyle.None;
            }
            Label selected = GetDayLabel(m_selDate);
            if (selected != null)
                selected.BorderStyle = BorderStyle.FixedSingle;
        }

        private void label_date_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Transparent marks a cell outside the month; a notice colour replaces white, so
            // marked days stay clickable.
            if (label.BackColor == Color.Transparent) return;

            DateTime date = new DateTime(m_curMonth.Year, m_curMonth.Month, int.Parse(label.Text));
            if (m_ParentForm != null)
                m_ParentForm.Hide();
            if (CalendarEvent != null)
                CalendarEvent(date.ToString("yyyy-MM-dd"), e);
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_bFilling) return;
            // The year comes from the parsed text of the selected item, the month from its index
            // plus one.
            RaiseResShowCalendar(int.Parse(combo_Year1.GetSelectedItemText()), combo_Month1.SelectedIndex + 1);
        }

        private void BtnPrev_Click(object sender, EventArgs e)
        {
            // AddMonths carries over the year, so January steps back to December of the year
            // before.
            DateTime month = m_curMonth.AddMonths(-1);
            RaiseResShowCalendar(month.Year, month.Month);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            DateTime month = m_curMonth.AddMonths(1);
            RaiseResShowCalendar(month.Year, month.Month);
        }

        private void RaiseResShowCalendar(int iYear, int iMonth)
        {
            if (ResShowCalendar != null)
                ResShowCalendar(iYear, iMonth);
        }

        /// <summary>
        /// Headers are given no text here; callers set it through the public label fields. Day
        /// cells sit 37 pixels apart across and 22 down, so six rows fill the 132-pixel-high
        /// CalendarCtrl.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnPrev = new CustomButtonEx();
            this.BtnNext = new CustomButtonEx();
            this.combo_Year1 = new CustomComboBox();
            this.combo_Month1 = new CustomComboBox();
            this.SuspendLayout();

            this.BtnPrev.BackgroundImageSet = new Image[] { null, null, null, Resources.minipopup_shedule_arrow_prev };
            this.BtnPrev.Location = new Point(40, 3);
            this.BtnPrev.Size = new Size(18, 20);
            this.BtnPrev.Text = "<";
            this.BtnPrev.Click += new EventHandler(this.BtnPrev_Click);

            this.combo_Year1.Location = new Point(62, 3);
            this.combo_Year1.Size = new Size(70, 20);
            this.combo_Year1.SelectedIndexChanged += new EventHandler(this.combo_SelectedIndexChanged);

            for (int month = 1; month <= 12; month++)
            {
                this.combo_Month1.Items.Add(month.ToString());
            }
            this.combo_Month1.Location = new Point(136, 3);
            this.combo_Month1.Size = new Size(50, 20);
            this.combo_Month1.SelectedIndexChanged += new EventHandler(this.combo_SelectedIndexChanged);

            this.BtnNext.BackgroundImageSet = new Image[] { null, null, null, Resources.minipopup_shedule_arrow_next };
            this.BtnNext.Location = new Point(190, 3);
            this.BtnNext.Size = new Size(18, 20);
            this.BtnNext.Text = ">";
            this.BtnNext.Click += new EventHandler(this.BtnNext_Click);

            Label[] headers = new Label[7];
            for (int i = 0; i < 7; i++)
            {
                headers[i] = new Label();
                headers[i].Font = BOLD_FONT;
                headers[i].ForeColor = Color.White;
                headers[i].Location = new Point(i * 37, 28);
                headers[i].Size = new Size(36, 16);
                headers[i].TextAlign = ContentAlignment.MiddleCenter;
                this.Controls.Add(headers[i]);
            }
            label_SUN = headers[0]; label_MON = headers[1]; label_TUE = headers[2]; label_WED = headers[3];
            label_THU = headers[4]; label_FRI = headers[5]; label_SAT = headers[6];

            this.m_calendarCtrl.Location = new Point(0, 46);
            this.m_calendarCtrl.Size = new Size(260, 132);
            for (int i = 0; i < m_lblDays.Length; i++)
            {
                m_lblDays[i] = new Label();
                m_lblDays[i].Cursor = Cursors.Hand;
                m_lblDays[i].Location = new Point((i % 7) * 37, (i / 7) * 22);
                m_lblDays[i].Size = new Size(36, 21);
                m_lblDays[i].TextAlign = ContentAlignment.MiddleCenter;
                m_lblDays[i].Click += new EventHandler(this.label_date_Click);
                this.m_calendarCtrl.Controls.Add(m_lblDays[i]);
            }

            this.BackColor = Color.FromArgb(142, 142, 142);
            this.Controls.Add(this.BtnPrev);
            this.Controls.Add(this.combo_Year1);
            this.Controls.Add(this.combo_Month1);
            this.Controls.Add(this.BtnNext);
            this.Controls.Add(this.m_calendarCtrl);
            this.Name = "CalendarPanel";
            this.Size = new Size(260, 180);
            this.ResumeLayout(false);
        }
    }
}
