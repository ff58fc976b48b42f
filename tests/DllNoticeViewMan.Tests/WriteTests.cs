/*
 * xUnit tests that open one NoticeViewMan window per user on a shared Board and drive each window
 * by pressing its buttons, setting its text boxes and invoking its handlers by name, using the
 * helpers imported statically from Board. A window's own actions show up in its own list, and in
 * other users' windows, only after Pump has waited for them, so each assertion about another
 * window comes after a Pump call with a matching condition. Each test disposes its Board through a
 * using block. Together the tests cover writing, input checks, the length limit, the status popup,
 * group targeting, opening notices, and answering, editing and deleting entries.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonCustomControlLib;
using DllNoticeViewMan.CustomControl;
using DllNoticeViewMan.Popup;
using Xunit;
using static DllNoticeViewMan.Tests.Board;

namespace DllNoticeViewMan.Tests
{
    /// <summary>Write, answer, open and delete notices.</summary>
    public class WriteTests
    {
        /// <summary>
        /// Row 4 of NoticeLayoutTable holds the insert form; the tests read its height as 148 when
        /// the form is open and 0 when it is closed.
        /// </summary>
        private static float InsertFormHeight(NoticeViewMan window)
        {
            return Field<TableLayoutPanel>(window, "NoticeLayoutTable").RowStyles[4].Height;
        }

        [Fact]
        public void WriteSavesTheNoticeWithItsStatusAuthorAndTime()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                NoticeViewMan bob = board.Open("bob");
                CustomButtonEx add = Field<CustomButtonEx>(alice, "BtnAdd");
                add.PerformClick();
                // BtnAdd toggles the form: the first click opens it at 148, and the second click
                // closes it back to 0.
                Assert.Equal(148, InsertFormHeight(alice));
                add.PerformClick();
                Assert.Equal(0, InsertFormHeight(alice));

                add.PerformClick();
                Field<TextBox>(alice, "TxtTitle").Text = "Shift change";
                Field<TextBox>(alice, "TxtContents").Text = "Line one\r\nLine two";
                // BtnLevel opens the status popup, and clicking the title label of statusItem2
                // picks that status; the colour check further down shows that this item stands for
                // PROGRESS.
                Field<CustomButtonEx>(alice, "BtnLevel").PerformClick();
                Click(Find<Label>(Field<StatusPopup>(alice, "StatusForm").statusItem2, "LblTitle"));
                Field<CustomTextButtonEx>(alice, "BtnSave").PerformClick();
                // Saving closes the form again, but the new notice reaches the writer's own list
                // only after Pump.
                Pump(() => Notices(alice).Length == 1);
                Assert.Equal(0, InsertFormHeight(alice));

                NoticeItem item = Items(Notices(alice)[0]).Single();
                Assert.Equal("alice", Find<Label>(item, "UserLbl").Text);
                Assert.Equal(NoticeViewMan.GetNoteicLevelColor(NOTICE_LEVEL_STATUS.PROGRESS), Find<Panel>(item, "PanColorBox").BackColor);
                // The quotes around the slash make it literal, so the expected date does not
                // depend on the culture's date separator.
                Assert.Equal(DateTime.Now.ToString("MM'/'dd"), Find<Label>(item, "DateLbl").Text);
                // The time must use the 24-hour form, e.g. "09:05" or "23:59", never "9:05 PM".
                Assert.Matches(@"^([01]\d|2[0-3]):[0-5]\d$", Find<Label>(item, "TimeLbl").Text);
                Assert.Equal(DateTime.Now.ToString("HH:mm"), Find<Label>(item, "TimeLbl").Text);

                // The same notice also reaches bob's window.
                Pump(() => Notices(bob).Length == 1);
                Assert.Equal("Shift change", TitleOf(Notices(bob)[0]));
            }
        }

        [Fact]
        public void EmptyTitleOrTextWarnsAndSendsNothing()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                Field<CustomButtonEx>(alice, "BtnAdd").PerformClick();
                CustomTextButtonEx save = Field<CustomTextButtonEx>(alice, "BtnSave");
                Field<TextBox>(alice, "TxtContents").Text = "text";
                // The title is checked before the text, so an empty title with filled text gives
                // the title warning.
                Assert.Equal("Please enter a title.", Warning(() => save.PerformClick()));
                Field<TextBox>(alice, "TxtTitle").Text = "title";
                Field<TextBox>(alice, "TxtContents").Text = "";
                Assert.Equal("Please enter the text.", Warning(() => save.PerformClick()));

                // the next notice's answer comes after any that the warnings let through
                Write(alice, "Next", "text");
                // Only "Next" is listed, which shows that neither warned save sent a notice.
                Assert.Equal(new[] { "Next" }, Notices(alice).Select(TitleOf));
            }
        }

        [Fact]
        public void TitleAndTextStopAtTheLengthLimit()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                foreach (string name in new[] { "TxtTitle", "TxtContents" })
                {
                    TextBox box = Field<TextBox>(alice, name);
                    // 130 characters is over the limit, and the key-up handler cuts the text back
                    // to MAX_ANNOUNCEMENT_TITLE_LENGTH; the text box uses the same title constant.
                    box.Text = new string('a', 130);
                    Call(box, "OnKeyUp", new KeyEventArgs(Keys.A));
                    Assert.Equal(CommonLib.Constants.MAX_ANNOUNCEMENT_TITLE_LENGTH, box.Text.Length);
                    KeyPressEventArgs press = new KeyPressEventArgs('a');
                    // Once the box is full, a further printable key is marked handled and so is
                    // swallowed, while backspace still passes through so the user can delete.
                    Call(box, "OnKeyPress", press);
                    Assert.True(press.Handled);
                    KeyPressEventArgs back = new KeyPressEventArgs('\b');
                    Call(box, "OnKeyPress", back);
                    Assert.False(back.Handled);
                }
            }
        }

        [Fact]
        public void StatusPopupOpensUnderTheButtonAndColoursIt()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                CustomButtonEx level = Field<CustomButtonEx>(alice, "BtnLevel");
                StatusPopup popup = Field<StatusPopup>(alice, "StatusForm");
                level.PerformClick();
                // Settle gives the popup time to show before its position is read.
                Settle(100);
                Assert.True(popup.Visible);
                // The popup opens in screen coordinates 3 pixels below the bottom edge of
                // BtnLevel.
                Assert.Equal(level.PointToScreen(Point.Empty).Y + level.Height + 3, popup.Top);
                // Before the user chooses, the first status item is checked.
                Assert.True(popup.statusItem1.IsChecked);

                Click(Find<Label>(popup.statusItem3, "LblTitle"));
                Assert.False(popup.Visible);
                // Picking the third item closes the popup and paints BtnLevel in the FINISH
                // colour.
                Assert.Equal(NoticeViewMan.GetNoteicLevelColor(NOTICE_LEVEL_STATUS.FINISH), level.BackColor);
            }
        }

        [Fact]
        public void GroupsChooseWhoTheNoticeReaches()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                NoticeViewMan carol = board.Open("carol");
                Field<CustomButtonEx>(alice, "BtnAdd").PerformClick();
                Dialog<OptionPopUp>(() => Field<CustomButtonEx>(alice, "BtnGroup").PerformClick(), popup =>
                {
                    Assert.Equal(322, popup.Height);
                    // The options are looked up by the names Option0 and Option1 and then cast to
                    // CustomCheckBoxEx, so they keep that order: index 0, then index 1.
                    CustomCheckBoxEx[] options = popup.Controls.Find("Option0", true).Concat(popup.Controls.Find("Option1", true)).Cast<CustomCheckBoxEx>().ToArray();
                    Assert.Equal(new[] { "Operators", "Managers" }, options.Select(o => o.Text));
                    // Operators is already checked and cannot be unchecked, so every notice
                    // includes it; Managers starts unchecked.
                    Assert.True(options[0].Checked && !options[0].Enabled);
                    Assert.False(options[1].Checked);
                    options[1].Checked = true;
                    Find<CustomTextButtonEx>(popup, "btnOK").PerformClick();
                });
                Field<TextBox>(alice, "TxtTitle").Text = "For managers";
                Field<TextBox>(alice, "TxtContents").Text = "text";
                Field<CustomTextButtonEx>(alice, "BtnSave").PerformClick();
                // carol receives the notice only because Managers was added to its groups.
                Pump(() => Notices(carol).Length == 1);
            }
        }

        [Fact]
        public void GroupPopupCancelKeepsTheEarlierChoice()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                NoticeViewMan carol = board.Open("carol");
                Field<CustomButtonEx>(alice, "BtnAdd").PerformClick();
                Dialog<OptionPopUp>(() => Field<CustomButtonEx>(alice, "BtnGroup").PerformClick(), popup =>
                {
                    Find<CheckBox>(popup, "Option1").Checked = true;
                    Find<CustomTextButtonEx>(popup, "btnCancel").PerformClick();
                });
                // Cancel throws away the checkbox change and leaves the new group list empty.
                Assert.Empty(Field<System.Collections.Generic.List<Guid>>(alice, "m_NewSelectedGroupUID"));
                Write(alice, "Operators only", "text");

                // carol's own notice is answered after alice's would have reached her
                Write(carol, "Carol's", "text");
                // carol's list holds only her own notice, so the Operators-only notice from alice
                // never reached her.
                Assert.Equal(new[] { "Carol's" }, Notices(carol).Select(TitleOf));
            }
        }

        [Fact]
        public void OpeningANoticeShowsItsEntriesClosesTheOthersAndReadsIt()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                NoticeViewMan bob = board.Open("bob");
                Write(alice, "One", "first");
                Write(alice, "Two", "second");
                Pump(() => Notices(bob).Length == 2);
                // btnNewNumer is shown while bob has unread notices.
                Assert.True(Find<PictureBox>(bob, "btnNewNumer").Visible);

                NoticeItemContainer one = Notices(bob)[0], two = Notices(bob)[1];
                Click(Find<Label>(one, "TitleLbl"));
                Assert.True(one.isSelected);
                // An opened notice expands past its closed height of 22 to show its entries.
                Assert.True(one.Height > 22);
                Click(Find<Label>(two, "TitleLbl"));
                Assert.False(one.isSelected);
                // Opening a second notice deselects the first and shrinks it back to 22.
                Assert.Equal(22, one.Height);
                // Reading the notices hides the unread indicator and the NewMark on the notice
                // just opened.
                Assert.False(Find<PictureBox>(bob, "btnNewNumer").Visible);
                Assert.False(Find<Label>(two, "NewMark").Visible);
            }
        }

        [Fact]
        public void AnswerEditAndDeleteEntries()
        {
            using (Board board = new Board())
            {
                NoticeViewMan alice = board.Open("alice");
                NoticeViewMan bob = board.Open("bob");
                Write(alice, "Other", "stays");
                Write(alice, "Title", "alice's text");
                Pump(() => Notices(bob).Length == 2);

                // bob answers: ADD mode, the title is alice's and fixed
                Call(Items(Notices(bob)[1])[0], "DescLbl_DoubleClick", null, EventArgs.Empty);
                Assert.False(Field<TextBox>(bob, "TxtTitle").Enabled);
                Assert.Equal(NOTICE_INPUT_MODE.ADD, Field<NOTICE_INPUT_MODE>(bob, "m_NoticeInputMode"));
                Field<TextBox>(bob, "TxtContents").Text = "bob's answer";
                Field<CustomTextButtonEx>(bob, "BtnSave").PerformClick();
                // The answer is added as a second entry on alice's notice.
                Pump(() => Items(Notices(alice)[1]).Length == 2);

                // alice edits her own entry: UPDATE mode, title editable for the first author
                Call(Items(Notices(alice)[1])[0], "DescLbl_DoubleClick", null, EventArgs.Empty);
                Assert.Equal(NOTICE_INPUT_MODE.UPDATE, Field<NOTICE_INPUT_MODE>(alice, "m_NoticeInputMode"));
                Assert.True(Field<TextBox>(alice, "TxtTitle").Enabled);
                Assert.Equal("alice's text", Field<TextBox>(alice, "TxtContents").Text);
                Field<TextBox>(alice, "TxtContents").Text = "alice's edit";
                Field<CustomTextButtonEx>(alice, "BtnSave").PerformClick();
                Pump(() => Items(Notices(bob)[1]).Any(i => Find<Label>(i, "DescLbl").Text == "alice's edit"));
                // The edit replaces the entry's text in place, so bob still sees two entries.
                Assert.Equal(2, Items(Notices(bob)[1]).Length);

                // the delete mark is on the user's own entry only
                Click(Find<Label>(Notices(bob)[1], "TitleLbl"));
                NoticeItem[] items = Items(Notices(bob)[1]);
                // Entry 0 is alice's original and entry 1 is bob's answer; only bob's own entry
                // shows the ButtonPan with the delete mark.
                Assert.Equal(new[] { false, true }, items.Select(i => Find<Panel>(i, "ButtonPan").Visible));
                Call(items[1], "BtnDelete_Click", null, EventArgs.Empty);
                // Deleting bob's answer leaves alice's notice with a single entry.
                Pump(() => Items(Notices(alice)[1]).Length == 1);

                Call(Items(Notices(alice)[1])[0], "BtnDelete_Click", null, EventArgs.Empty);
                // Deleting the last remaining entry marks the whole notice deleted in both
                // windows.
                Pump(() => Notices(bob)[1].isDeleted && Notices(alice)[1].isDeleted);
                Assert.False(Notices(alice)[1].Visible);
                // With "Title" hidden, the remaining notice "Other" shows NoLbl "1".
                Assert.Equal("1", Find<Label>(Notices(alice)[0], "NoLbl").Text);
            }
        }
    }
}
