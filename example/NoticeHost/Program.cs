// The client shell's part, and no more: one notice window per user named on the command line
// (alice by default), each joined to the one stand-in server and logged in.
using System;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using CommonLib.Channels;
using DllNoticeViewMan;

namespace NoticeHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            NoticeServer.NoticeServer server = new NoticeServer.NoticeServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt"));
            server.StartService();

            int open = 0;
            foreach (string name in args.Length > 0 ? args : new[] { "alice" })
            {
                NoticeViewMan window = Open(server, server.FindUser(name));
                window.Location = new System.Drawing.Point(20 + open * 300, 20);
                window.StartPosition = FormStartPosition.Manual;
                window.FormClosed += (s, e) =>
                {
                    if (--open == 0)
                        Application.ExitThread();
                };
                window.Show();
                open++;
            }
            Application.Run();
            server.StopService();
        }

        /// <summary>Creates the window for the user and joins it to the server, as the shell does.</summary>
        public static NoticeViewMan Open(NoticeServer.NoticeServer server, User user)
        {
            DataCenter dataCenter = new DataCenter();
            dataCenter.UserGroupUuid = user.ParentUuid;
            dataCenter.SysInfo = new SystemInfo { Name = server.FindGroup(user.ParentUuid).Name };
            dataCenter.AddConfig(dataCenter.SysInfo);
            dataCenter.AddConfig(user);
            DataCenter.SetInstance(dataCenter);

            NoticeViewMan window = new NoticeViewMan();
            INoticeInput input = new INoticeInput(window, MAN_TYPE.MSG_ARS);
            server.AcceptInput(input);
            window.AcceptInput(server.GetInput(input));
            window.FormClosed += (s, e) => window.StopService();
            window.StartService();
            server.Login(input, user);
            return window;
        }
    }
}
