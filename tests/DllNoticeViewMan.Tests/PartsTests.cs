/*
 * Tests three of the window's parts alone, without a server: a day-list entry, the calendar panel
 * set to February 2026, and the group pop-up. Each builds its control on its own form and disposes
 * it through using.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonCustomControlLib;
using CommonLib.Control;
using DllNoticeViewMan.CustomControl;
using DllNoticeViewMan.Popup;
using Xunit;
using static DllNoticeViewMan.Tests.Board;

namespace DllNoticeViewMan.Tests
{
    /// <summary>The rules of the window's own parts: the list entry, the calendar panel and the group pop-up.</summary>
    public class PartsTests
    {
        [Fact]
        public void EntryInTheDayListHidesItsDate()
        {
            using (Form form = new Form())
            {
                // In the DAY list type, setting Announce hides the entry's date label while the
                // entry itself shows.
                NoticeItemContainer container = new NoticeItemContainer { m_NoticeListType = NOTICE_LIST_TYPE.DAY };
                form.Controls.Add(container);
                form.Show();
                container.Announce = Notice(Guid.NewGuid(), "title");
                Assert.False(Find<Label>(container, "NoticeDateLbl").Visible);
                Assert.True(container.Visible);
            }
        }

        [Fact]
        public void CalendarTakesNoClickOutsideTheMonthAndMarksOnlyTheShownMonth()
        {
            using (CalendarForm form = new CalendarForm())
            {
                CalendarPanel panel = form.m_calendar;
                form.Show();
                string clicked = null;
                panel.CalendarEvent += (s, e) => clicked = (string)s;
                panel.SetCalendarDate(new DateTime(2026, 2, 10));
                panel.SetNoticeExistsLabel(null);
                AnnouncementInfo march = Notice(Guid.NewGuid(), "march");
                march.m_strAnnouncementDate = "20260301";
                panel.SetNewNoticeLabel(new List<AnnouncementInfo> { march });

                Label[] days = panel.Controls.OfType<CalendarCtrl>().Single().Controls.Cast<Label>().ToArray();
                // February 2026 has 28 days and none is marked, so the notice dated 1 March is
                // left out of this month.
                Assert.Equal(28, days.Count(l => l.BackColor == Color.White));
                // The grid starts on Sunday: 1 February 2026 is a Sunday, so day 1 sits at index
                // 0.
                Assert.Equal("1", days[0 + (int)new DateTime(2026, 2, 1).DayOfWeek].Text);
                Assert.All(days, l => Assert.Equal(Color.FromArgb(19, 19, 19), l.ForeColor));

                // A click on a transparent cell outside the month raises no CalendarEvent.
                Click(days.First(l => l.BackColor == Color.Transparent));
                Assert.Null(clicked);
            }
        }

        [Fact]
        public void GroupPopupWithNothingTickedStaysOpenAndGrowsForItsAlert()
        {
            using (OptionPopUp popup = new OptionPopUp(new[] { "Operators", "Managers" }, Screen.PrimaryScreen, null))
            {
                Dialog<OptionPopUp>(() => popup.ShowDialog(), shown =>
                {
                    int height = shown.Height;
                    // With nothing ticked, OK shows the alert, grows the form by 20 pixels and
                    // leaves DialogResult None, so ShowDialog keeps running until the test closes
                    // it.
                    Find<CustomTextButtonEx>(shown, "btnOK").PerformClick();
                    Assert.True(Find<Label>(shown, "lblAlert").Visible);
                    Assert.Equal(height + 20, shown.Height);
                    Assert.Equal(DialogResult.None, shown.DialogResult);
                    shown.Close();
                });
            }
        }
    }
}
