/*
 * Tests the search list and the New list against a running Board server. TwoDays writes three
 * notices for alice across yesterday and today, two of them holding "needle"; the tests search by
 * button and by Enter, check the warnings, and open a result's day. The others test the New
 * button, its badge, and events sent through INoticeInput from a background thread, which the
 * window handles when Pump runs the UI thread.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonCustomControlLib;
using CommonLib;
using CommonLib.Control;
using DllNoticeViewMan.CustomControl;
using Xunit;
using static DllNoticeViewMan.Tests.Board;

namespace DllNoticeViewMan.Tests
{
    /// <summary>Search notices, count and list the new ones, follow live changes.</summary>
    public class SearchTests
    {
        /// <summary>
        /// Only types the word and clicks; callers pump for the result.
        /// </summary>
        private static void Search(NoticeViewMan window, string word)
        {
            Field<TextBox>(window, "TxtSearch").Text = word;
            Field<CustomButtonEx>(window, "BtnSearch").PerformClick();
        }

        /// <summary>alice writes one notice yesterday and one today, each holding "needle".</summary>
        private static NoticeViewMan TwoDays(Board board)
        {
            NoticeViewMan alice = board.Open("alice");
            Field<CustomButtonEx>(alice, "BtnPrevious").PerformClick();
            WaitForList(alice);
            // needle sits in this notice's title and in the next one's text, so the search must
            // look at both; Nothing holds it nowhere.
            Write(alice, "needle in title", "yesterday");
            Field<CustomButtonEx>(alice, "BtnToday").PerformClick();
            WaitForList(alice);
            Write(alice, "Today", "a needle in the text");
            Write(alice, "Nothing", "here");
            return alice;
        }

        [Fact]
        public void SearchListsMatchesAcrossDays()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = TwoDays(board);
                Search(alice, "needle");
                Pump(() => Notices(alice).Length == 2);
                Assert.Equal("Search List", Field<Label>(alice, "LblSelDate").Text);
                Assert.Equal("", Field<TextBox>(alice, "TxtSearch").Text);
                Assert.False(Field<CustomButtonEx>(alice, "BtnAdd").Enabled);
                // The first result is yesterday's, and search entries show their date, unlike the
                // day list in PartsTests.
                Assert.Equal(DateTime.Now.AddDays(-1).ToString("yyyy.MM.dd"), Find<Label>(Notices(alice)[0], "NoticeDateLbl").Text);
                Assert.True(Find<Label>(Notices(alice)[0], "NoticeDateLbl").Visible);

                Field<TextBox>(alice, "TxtSearch").Text = "here";
                // Return in the box starts a search too; OnKeyDown is called by reflection with
                // that key.
                Call(Field<TextBox>(alice, "TxtSearch"), "OnKeyDown", new KeyEventArgs(Keys.Return));
                Pump(() => Notices(alice).Length == 1 && TitleOf(Notices(alice)[0]) == "Nothing");
            }
        }

        [Fact]
        public void EmptyOrUnknownWordWarns()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = TwoDays(board);
                Assert.Equal("Please enter a keyword.", Warning(() => Search(alice, "")));
                // The empty word leaves today's two notices listed.
                Assert.Equal(2, Notices(alice).Length);
                Assert.Equal("No data found.", Warning(() => Search(alice, "absent")));
            }
        }

        [Fact]
        public void ATitleInTheSearchListOpensItsDay()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = TwoDays(board);
                Search(alice, "needle");
                Pump(() => Notices(alice).Length == 2);
                // Clicking a result's title opens that notice's day, selects it and enables
                // writing again.
                Click(Find<Label>(Notices(alice)[0], "TitleLbl"));
                Pump(() => Notices(alice).Length == 1);
                Assert.Equal(DateTime.Now.AddDays(-1).ToString("yyyy.MM.dd"), Field<Label>(alice, "LblSelDate").Text);
                Assert.True(Notices(alice)[0].isSelected);
                Assert.True(Field<CustomButtonEx>(alice, "BtnAdd").Enabled);

                // with six notices above it on its day, the list scrolls so that the opened notice's title is at the top
                Field<CustomButtonEx>(alice, "BtnToday").PerformClick();
                Pump(() => Notices(alice).Length == 2);
                for (int i = 1; i <= 5; i++)
                    Write(alice, "Later " + i, "text");
                Search(alice, "needle");
                Pump(() => Notices(alice).Length == 2);
                Click(Find<Label>(Notices(alice).Single(c => TitleOf(c) == "Today"), "TitleLbl"));
                // Seven: Today, Nothing and the five Later notices.
                Pump(() => Notices(alice).Length == 7);
                NoticeItemContainer opened = Notices(alice).Single(c => TitleOf(c) == "Today");
                Assert.True(opened.isSelected);
                // The list panel's top plus the entry's top must be 0 or 1, allowing one pixel.
                Assert.InRange(Field<FlowLayoutPanel>(alice, "PanNoticeList").Top + opened.Top, 0, 1);
            }
        }

        [Fact]
        public void OthersNoticesAreCountedAndListed()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                NoticeViewMan bob = board.Open("bob");
                CustomButtonEx btnNew = Field<CustomButtonEx>(alice, "BtnNew");
                PictureBox badge = Field<PictureBox>(alice, "btnNewNumer");
                Write(alice, "Own", "not new");

                // alice's own notice came before bob's, and is not counted or listed as new
                Write(bob, "From bob", "new");
                Pump(() => badge.Visible);
                Assert.True(btnNew.Enabled);
                // Width 17 is the one-digit badge; the next test expects 19 for two digits and 22
                // past ninety-nine.
                Assert.Equal(17, badge.Width);

                btnNew.PerformClick();
                // The New list shows only bob's notice.
                Pump(() => Notices(alice).Length == 1);
                Assert.Equal("New List", Field<Label>(alice, "LblSelDate").Text);
                Assert.Equal("From bob", TitleOf(Notices(alice)[0]));

                // bob's answer to the listed notice shows at once in the New list
                Call(Items(Notices(bob)[1])[0], "DescLbl_DoubleClick", null, EventArgs.Empty);
                Field<TextBox>(bob, "TxtContents").Text = "changed";
                Field<CustomTextButtonEx>(bob, "BtnSave").PerformClick();
                Pump(() => Items(Notices(alice)[0]).Any(i => Find<Label>(i, "DescLbl").Text == "changed"));
            }
        }

        [Fact]
        public void BadgeWidensForTwoDigitsAndPastNinetyNine()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                // Hands events to alice's window, here from a background thread.
                INoticeInput input = new INoticeInput(alice, MAN_TYPE.MSG_ARS);
                PictureBox badge = Field<PictureBox>(alice, "btnNewNumer");
                Thread thread = new Thread(() =>
                {
                    for (int i = 0; i < 100; i++)
                    {
                        EventObj evt = new EventObj { m_nCommand = EVENT_TYPE.EVENT_TYPE_ANNOUNCEMENT };
                        AnnouncementInfo info = Notice(Guid.NewGuid(), "n" + i);
                        info.m_strAnnouncementDate = "20000101";
                        evt.m_lstData.Add(info);
                        input.OnEvent(evt);
                        // The pause after the tenth event gives the UI thread time to show the
                        // two-digit width before more arrive.
                        if (i == 9) Thread.Sleep(500);
                    }
                });
                thread.Start();
                Pump(() => badge.Width == 19);
                // Passes only if all hundred OnEvent calls return within five seconds; the Pump
                // after it lets the rest reach the badge.
                Assert.True(thread.Join(5000), "the events were not handed on");
                Pump(() => badge.Width == 22);
            }
        }

        [Fact]
        public void ConfigurationChangeSetsTheTextsAgain()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                CustomButtonEx today = Field<CustomButtonEx>(alice, "BtnToday");
                // Cleared first, so the Pump below can see the texts set again.
                today.ToolTipText = "";
                // The general-configuration update event is sent from a background thread, like
                // the notice events in the tests above.
                Thread thread = new Thread(() => new INoticeInput(alice, MAN_TYPE.MSG_ARS).OnEvent(
                    new EventObj { m_nCommand = EVENT_TYPE.EVENT_TYPE_UPDATE_CONFIG, m_nSubCommand = SUB_EVENT_TYPE.SUB_EVENT_GCONFIG_UPDATE }));
                thread.Start();
                Assert.True(thread.Join(5000), "the event was not handed on");
                Pump(() => today.ToolTipText == "Today");
            }
        }
    }
}
