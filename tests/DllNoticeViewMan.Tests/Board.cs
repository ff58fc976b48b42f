using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using CommonLib.Control;
using CommonMessageForms;
using DllNoticeViewMan;
using DllNoticeViewMan.CustomControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DllNoticeViewMan.Tests
{
    /// <summary>The stand-in server with notice windows joined to it as the host example joins them.</summary>
    public sealed class Board : IDisposable
    {
        public readonly NoticeServer.NoticeServer Server;

        public Board()
        {
            Server = new NoticeServer.NoticeServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt"));
            Server.StartService();
        }

        /// <summary>Opens and shows the user's window, and waits for the login's day list.</summary>
        public NoticeViewMan Open(string user)
        {
            NoticeViewMan window = NoticeHost.Program.Open(Server, Server.FindUser(user));
            window.Show();
            Pump(() => Field<Label>(window, "LblSelDate").Text == DateTime.Now.ToString("yyyy.MM.dd"));
            WaitForList(window);
            return window;
        }

        /// <summary>Runs the UI thread's messages until the answer for the day's list has arrived and the list shows.</summary>
        public static void WaitForList(NoticeViewMan window)
        {
            Pump(() => Field<FlowLayoutPanel>(window, "PanNoticeList").Visible);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            Server.StopService();
        }

        /// <summary>Runs the UI thread's messages until the condition holds.</summary>
        public static void Pump(Func<bool> until, int timeoutMs = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out waiting on the window");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs the UI thread's messages for a while, so that what a click posts on it is handled.</summary>
        public static void Settle(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Runs the action and waits until a form of type T shows; hands it to onShown once.</summary>
        public static void Dialog<T>(Action action, Action<T> onShown) where T : Form
        {
            bool handled = false;
            Exception failure = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null || handled) return;
                handled = true;
                try { onShown(form); }
                catch (Exception ex) { failure = ex; form.Close(); }
            };
            timer.Start();
            try
            {
                action();
                Pump(() => handled);
            }
            finally
            {
                timer.Stop();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Runs the action and returns the message of the box it shows, closing it.</summary>
        public static string Warning(Action action)
        {
            string message = null;
            Dialog<OneBtnForm>(action, box => { message = box.MessageText; box.Close(); });
            return message;
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static NoticeItemContainer[] Notices(NoticeViewMan window)
        {
            return Field<FlowLayoutPanel>(window, "PanNoticeList").Controls.Cast<NoticeItemContainer>().ToArray();
        }

        /// <summary>Clicks the control as the mouse does.</summary>
        public static void Click(Control control)
        {
            Call(control, "OnClick", EventArgs.Empty);
            Settle(100);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static NoticeItem[] Items(NoticeItemContainer container)
        {
            return container.Controls.Find("NoticeItem", true).Cast<NoticeItem>().ToArray();
        }

        public static string TitleOf(NoticeItemContainer container)
        {
            return container.Controls.Find("TitleLbl", true)[0].Text;
        }

        /// <summary>A notice of today with one entry, as the server sends it.</summary>
        public static AnnouncementInfo Notice(Guid id, string title)
        {
            AnnouncementInfo info = new AnnouncementInfo { m_nAnnouncementID = id, m_strAnnouncementTitle = title, m_strAnnouncementDate = DateTime.Now.ToString("yyyyMMdd") };
            info.m_ltAnnouncementObj.Add(new AnnouncementInfo.AnnouncementObject { m_strDescription = title, m_nStautus = 1, m_strAuthorID = "carol" });
            return info;
        }

        /// <summary>Writes a notice through the insert form as a user does, and waits for it to be listed
        /// and for its own event, which clears the saved notice's ID.</summary>
        public static void Write(NoticeViewMan window, string title, string text)
        {
            int count = Notices(window).Length;
            Field<CommonCustomControlLib.CustomButtonEx>(window, "BtnAdd").PerformClick();
            Field<TextBox>(window, "TxtTitle").Text = title;
            Field<TextBox>(window, "TxtContents").Text = text;
            Field<CommonCustomControlLib.CustomTextButtonEx>(window, "BtnSave").PerformClick();
            Pump(() => Notices(window).Length > count && Field<Guid>(window, "m_SaveAnnouncementID") == Guid.Empty);
        }
    }
}
