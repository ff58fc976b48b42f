/*
 * Tests the window's life against a running Board server: the texts set when it opens, the list a
 * login gets, moving between days, closing, and handling events sent from another thread. Each
 * test builds its own Board and opens windows through Board.Open, which waits for the first day
 * list.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonCustomControlLib;
using CommonLib;
using CommonLib.Control;
using DllNoticeViewMan.Popup;
using Xunit;
using static DllNoticeViewMan.Tests.Board;

namespace DllNoticeViewMan.Tests
{
    /// <summary>Start: open, log in, show a day, move between days, close.</summary>
    public class StartTests
    {
        [Fact]
        public void OpenSetsTheTextsFromTheGeneralConfiguration()
        {
            using (Board board = new Board())
            {
                // Open has already waited for today's list, so the texts are set by then.
                NoticeViewMan window = board.Open("alice");
                Assert.Equal("Today", Field<CustomButtonEx>(window, "BtnToday").ToolTipText);
                Assert.Equal("Write notice", Field<CustomButtonEx>(window, "BtnAdd").ToolTipText);
                Assert.Equal("Search", Field<CommonCustomControlLib.CustomControls.CustomTextBox.WaterMarkTextBox>(window, "TxtSearch").WaterMark);
                Assert.Equal("Title", Field<CommonCustomControlLib.CustomControls.CustomTextBox.WaterMarkTextBox>(window, "TxtTitle").WaterMark);
                Assert.Equal("Apply", Field<CustomTextButtonEx>(window, "BtnSave").Text);
                // The status title keeps its trailing space.
                Assert.Equal("In progress ", Field<StatusPopup>(window, "StatusForm").statusItem2.TitleText);
                Assert.NotNull(Field<PictureBox>(window, "iPOLiSTitle").BackgroundImage);
            }
        }

        [Fact]
        public void LoginListsTodaysNoticesNumberedFromTheBottom()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                Write(alice, "First", "one");
                Write(alice, "Second", "two");
                // bob logs in after both writes, so his first list comes from the server, in the
                // order written, numbered 1 and 2.
                NoticeViewMan bob = board.Open("bob");
                Assert.Equal(new[] { "First", "Second" }, Notices(bob).Select(TitleOf));
                Assert.Equal(new[] { "1", "2" }, Notices(bob).Select(c => c.Controls.Find("NoLbl", true)[0].Text));
            }
        }

        [Fact]
        public void PreviousNextAndTodayMoveBetweenDays()
        {
            using (Board board = new Board())
            {
                NoticeViewMan window = board.Open("alice");
                Label date = Field<Label>(window, "LblSelDate");
                // Each move waits for the new day's list before reading the date label.
                Field<CustomButtonEx>(window, "BtnPrevious").PerformClick();
                WaitForList(window);
                Assert.Equal(DateTime.Now.AddDays(-1).ToString("yyyy.MM.dd"), date.Text);
                // The notice is written on yesterday's day, so today stays empty below.
                Write(window, "Yesterday's", "text");

                Field<CustomButtonEx>(window, "BtnNext").PerformClick();
                WaitForList(window);
                Assert.Equal(DateTime.Now.ToString("yyyy.MM.dd"), date.Text);
                Assert.Empty(Notices(window));

                Field<CustomButtonEx>(window, "BtnPrevious").PerformClick();
                // Back on yesterday, the written notice is listed again.
                Pump(() => Notices(window).Length == 1);
                Field<CustomButtonEx>(window, "BtnToday").PerformClick();
                // Today jumps back from whichever day is shown.
                WaitForList(window);
                Assert.Equal(DateTime.Now.ToString("yyyy.MM.dd"), date.Text);
                Assert.Empty(Notices(window));
            }
        }

        [Fact]
        public void CloseDisposesTheWindowAndStopsTheService()
        {
            using (Board board = new Board())
            {
                NoticeViewMan window = board.Open("alice");
                // Closing takes the status from running to stopped and disposes the form.
                Assert.Equal(SERVICE_STATUS.SERVICE_RUNNING, window.m_nStatus);
                window.Close();
                Assert.True(window.IsDisposed);
                Assert.Equal(SERVICE_STATUS.SERVICE_STOPPED, window.m_nStatus);
            }
        }

        [Fact]
        public void AnswersOffTheUiThreadAreHandledOnItInOrder()
        {
            using (Board board = new Board())
            {
                NoticeViewMan window = board.Open("alice");
                INoticeInput input = new INoticeInput(window, MAN_TYPE.MSG_ARS);
                Guid id = Guid.NewGuid();
                // The test runs on the UI thread, so its thread ID is the one the list must be
                // changed on.
                int uiThread = Thread.CurrentThread.ManagedThreadId;
                int handledOn = 0;
                // Each add overwrites handledOn, so the check below covers the last add.
                Field<FlowLayoutPanel>(window, "PanNoticeList").ControlAdded += (s, e) => handledOn = Thread.CurrentThread.ManagedThreadId;

                Thread thread = new Thread(() =>
                {
                    // Three events carry the same notice ID with different titles.
                    foreach (string title in new[] { "first", "second", "third" })
                    {
                        EventObj evt = new EventObj { m_nCommand = EVENT_TYPE.EVENT_TYPE_ANNOUNCEMENT };
                        evt.m_lstData.Add(Notice(id, title));
                        input.OnEvent(evt);
                    }
                });
                thread.Start();
                Assert.True(thread.Join(5000), "the events were not handed on");
                // Only one entry is left, titled third: a repeated ID replaces the entry, and the
                // events are applied in the order sent.
                Pump(() => Notices(window).Length == 1 && TitleOf(Notices(window)[0]) == "third");
                Assert.Equal(uiThread, handledOn);
            }
        }
    }
}
