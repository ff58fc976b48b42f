/*
 * Tests the calendar pop-up of the notice window against a running Board server. OpenCalendar has
 * alice write today and bob on Other, then opens alice's calendar, so this month holds two marked
 * days. The last two tests drive the window by hand: one answers the month request with a no-data
 * reply, the other sends activation messages to WndProc. Each test's Board closes every open form
 * and stops the server when disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonCustomControlLib;
using CommonLib;
using CommonLib.IManager;
using DllNoticeViewMan.Popup;
using Xunit;
using static DllNoticeViewMan.Tests.Board;

namespace DllNoticeViewMan.Tests
{
    /// <summary>The calendar pop-up: open the month, see its marks, pick a day, change month.</summary>
    public class CalendarTests
    {
        /// <summary>
        /// Another day of the current month: yesterday, or tomorrow when today is the 1st, so on
        /// the 1st Other is the 2nd. It is set once when the class loads.
        /// </summary>
        private static readonly DateTime Other = DateTime.Now.Day > 1 ? DateTime.Now.AddDays(-1) : DateTime.Now.AddDays(1);

        /// <summary>
        /// Day cells are labels whose text is the day number; Single throws unless exactly one cell
        /// has that text, so this relies on cells outside the month having empty text.
        /// </summary>
        private static Label Day(CalendarForm calendar, int day)
        {
            Control grid = calendar.m_calendar.Controls.OfType<CalendarCtrl>().Single();
            return grid.Controls.Cast<Label>().Single(l => l.Text == day.ToString());
        }

        /// <summary>alice writes today, bob on the other day of this month, then alice opens the calendar.</summary>
        private static CalendarForm OpenCalendar(Board board, out NoticeViewMan alice)
        {
            alice = board.Open("alice");
            NoticeViewMan bob = board.Open("bob");
            Write(alice, "Today's", "text");
            // Other is one day from today, so one click of the matching arrow shows its day in
            // bob's window.
            Field<CustomButtonEx>(bob, Other < DateTime.Now ? "BtnPrevious" : "BtnNext").PerformClick();
            WaitForList(bob);
            Write(bob, "Other day's", "text");
            CalendarForm calendar = Field<CalendarForm>(alice, "CalForm");
            Field<CustomButtonEx>(alice, "BtnCalendar").PerformClick();
            Pump(() => calendar.Visible);
            return calendar;
        }

        [Fact]
        public void OpenTheMonthWithItsMarks()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice;
                CalendarForm calendar = OpenCalendar(board, out alice);
                CustomButtonEx button = Field<CustomButtonEx>(alice, "BtnCalendar");
                // The pop-up's top is 3 pixels below the button's bottom edge on screen: the
                // button's screen Y plus its height plus 3.
                Assert.Equal(button.PointToScreen(Point.Empty).Y + button.Height + 3, calendar.Top);
                Assert.Equal("Sun", calendar.m_calendar.label_SUN.Text);
                Assert.Equal("Sat", calendar.m_calendar.label_SAT.Text);
                Assert.Equal(DateTime.Now.Month.ToString(), calendar.m_calendar.combo_Month1.GetSelectedItemText());

                // Both days hold a notice, so both share a marked, non-white back color; only
                // today gets the single border, and its fore color differs from Other's.
                Label today = Day(calendar, DateTime.Now.Day), other = Day(calendar, Other.Day);
                Assert.Equal(BorderStyle.FixedSingle, today.BorderStyle);
                Assert.Equal(BorderStyle.None, other.BorderStyle);
                Assert.NotEqual(Color.White, today.BackColor);
                Assert.Equal(today.BackColor, other.BackColor);
                Assert.NotEqual(today.ForeColor, other.ForeColor);

                calendar.Hide();
                Click(Field<Label>(alice, "LblSelDate"));
                Pump(() => calendar.Visible);
            }
        }

        [Fact]
        public void PickADayListsIt()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice;
                CalendarForm calendar = OpenCalendar(board, out alice);
                Click(Day(calendar, Other.Day));
                Assert.False(calendar.Visible);
                Pump(() => Notices(alice).Length == 1 && TitleOf(Notices(alice)[0]) == "Other day's");
                Assert.Equal(Other.ToString("yyyy.MM.dd"), Field<Label>(alice, "LblSelDate").Text);

                // Cells outside the month have empty text and stay transparent, unmarked.
                Label outside = calendar.m_calendar.Controls.OfType<CalendarCtrl>().Single().Controls.Cast<Label>().First(l => l.Text == "");
                Assert.Equal(Color.Transparent, outside.BackColor);
            }
        }

        [Fact]
        public void ChangeMonthByArrowOrCombo()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice;
                CalendarForm calendar = OpenCalendar(board, out alice);
                CalendarPanel panel = calendar.m_calendar;
                // The labels are taken once and read again after each month change, so the test
                // expects the grid to keep the same label objects.
                Label[] days = panel.Controls.OfType<CalendarCtrl>().Single().Controls.Cast<Label>().ToArray();
                // A month is unmarked when every cell is white or, outside the month, transparent;
                // the notices were written in this month only, so the next month shows none.
                Func<bool> unmarked = () => days.All(l => l.BackColor == Color.White || l.BackColor == Color.Transparent);
                // AddMonths also rolls the year: December gives January of the next year.
                DateTime next = DateTime.Now.AddMonths(1);
                Field<CustomButtonEx>(panel, "BtnNext").PerformClick();
                // Pump waits for both, since the month text and the cleared marks need not change
                // at the same time.
                Pump(() => panel.combo_Month1.GetSelectedItemText() == next.Month.ToString() && unmarked());
                Assert.Equal(next.Year.ToString(), panel.combo_Year1.GetSelectedItemText());

                Field<CustomButtonEx>(panel, "BtnPrev").PerformClick();
                Pump(() => Day(calendar, DateTime.Now.Day).BackColor != Color.White);

                ListBox years = panel.combo_Year1.frmList.Controls.OfType<ListBox>().Single();
                Click(panel.combo_Year1.lblText);
                Assert.True(panel.combo_Year1.frmList.Visible);
                // The test expects index 11 to hold the year after this one, as the check below
                // shows.
                years.SelectedIndex = 11;
                Click(years);
                Pump(() => panel.combo_Year1.GetSelectedItemText() == (DateTime.Now.Year + 1).ToString() && unmarked());
                Assert.Equal(DateTime.Now.Month.ToString(), panel.combo_Month1.GetSelectedItemText());
                Assert.True(calendar.Visible);
            }
        }

        [Fact]
        public void NoDataForTheMonthLeavesTheNextDayToTheList()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                CalendarForm calendar = Field<CalendarForm>(alice, "CalForm");

                // the month's request goes unanswered until the test answers it as a server with no data
                List<IManInputSink> sinks = new List<IManInputSink>(alice.m_lstInputSink);
                alice.m_lstInputSink.Clear();
                Field<CustomButtonEx>(alice, "BtnCalendar").PerformClick();
                // The sinks are put back at once, so requests after this one reach the server
                // again.
                alice.m_lstInputSink.AddRange(sinks);
                RequestObj noData = new RequestObj { m_nCommand = REQ_TYPE.REQ_TYPE_ANNOUNCEMENT, m_nResCode = RES_TYPE.RES_NODATA_ERROR };
                Assert.Equal("No data found.", Warning(() => alice.OnResponse(noData)));

                Field<CustomButtonEx>(alice, "BtnNext").PerformClick();
                WaitForList(alice);
                Assert.False(calendar.Visible);
            }
        }

        [Fact]
        public void HidesWhenDeactivatedButNotForItsComboList()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                CalendarForm calendar = Field<CalendarForm>(alice, "CalForm");
                calendar.Show();
                // The same message is sent twice, differing only in lParam: the year combo's
                // drop-down handle keeps the calendar shown, while alice's window handle hides it.
                Call(calendar, "WndProc", Message.Create(calendar.Handle, 0x06, IntPtr.Zero, calendar.m_calendar.combo_Year1.frmList.Handle));
                Assert.True(calendar.Visible);
                Call(calendar, "WndProc", Message.Create(calendar.Handle, 0x06, IntPtr.Zero, alice.Handle));
                Assert.False(calendar.Visible);
            }
        }
    }
}
