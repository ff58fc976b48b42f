// Stand-in for the maker's CustomForm: a window that is also a manager. Requests go out to the
// manager whose input it accepted; answers and events that arrive off the UI thread are queued
// and handed, in order, to the UI thread by a message thread.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CommonLib;
using CommonLib.IManager;

namespace CommonCustomControlLib
{
    public class CustomForm : Form, IBaseMan
    {
        public List<IManInputSink> m_lstInputSink = new List<IManInputSink>();
        public SERVICE_STATUS m_nStatus = SERVICE_STATUS.SERVICE_STOPPED;
        public bool IsClosed;

        protected Panel FormHeader = new Panel();
        protected Panel FormBody = new Panel();
        protected PictureBox iPOLiSTitle = new PictureBox();
        protected Button CloseButton = new Button();
        protected Button MaximizeButton = new Button();
        protected Button RestoreButton = new Button();
        protected Button MinimizeButton = new Button();

        private readonly Queue<object> m_MsgQueue = new Queue<object>();
        private readonly ManualResetEvent m_StopEvent = new ManualResetEvent(false);
        private Thread m_MsgThread;

        public CustomForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.FromArgb(64, 64, 64);
            FormBody.Dock = DockStyle.Fill;
            FormHeader.Dock = DockStyle.Top;
            iPOLiSTitle.Location = new Point(8, 7);
            iPOLiSTitle.BackColor = Color.Transparent;
            FormHeader.Controls.Add(iPOLiSTitle);
            foreach (Button button in new[] { CloseButton, MaximizeButton, RestoreButton, MinimizeButton })
            {
                button.Size = new Size(21, 19);
                button.ForeColor = Color.White;
                button.BackColor = Color.FromArgb(64, 64, 64);
                button.BackgroundImageLayout = ImageLayout.Center;
                FormHeader.Controls.Add(button);
            }
            CloseButton.Text = "x";
            MinimizeButton.Text = "_";
            MaximizeButton.Visible = RestoreButton.Visible = false;
            CloseButton.Click += (s, e) => Close();
            MinimizeButton.Click += (s, e) => WindowState = FormWindowState.Minimized;
            Controls.Add(FormBody);
            Controls.Add(FormHeader);
        }

        public Image CloseButtonImageSet { get { return CloseButton.BackgroundImage; } set { CloseButton.BackgroundImage = value; } }
        public Image MaximizeButtonImageSet { get { return MaximizeButton.BackgroundImage; } set { MaximizeButton.BackgroundImage = value; } }
        public Image RestoreButtonImageSet { get { return RestoreButton.BackgroundImage; } set { RestoreButton.BackgroundImage = value; } }
        public Image MinimizeButtonImageSet { get { return MinimizeButton.BackgroundImage; } set { MinimizeButton.BackgroundImage = value; } }

        public virtual int AcceptInput(IManInput Input) { return RET_VALUE.RET_SUCCESS; }
        public virtual int StartService() { return RET_VALUE.RET_SUCCESS; }
        public virtual int StopService() { return RET_VALUE.RET_SUCCESS; }
        public virtual int OnResponse(RequestObj ResObj) { return RET_VALUE.RET_SUCCESS; }
        public virtual int OnEvent(EventObj EvtObj) { return RET_VALUE.RET_SUCCESS; }
        public virtual int OnMedia(MediaObj MedObj) { return RET_VALUE.RET_SUCCESS; }

        /// <summary>Hands the request to the first manager whose input this form accepted.</summary>
        public virtual int Request(ref RequestObj ReqObj)
        {
            if (m_lstInputSink.Count == 0)
                return RET_VALUE.RET_SUCCESS;
            return m_lstInputSink[0].m_Input.Request(ref ReqObj);
        }

        /// <summary>Hands the request to the accepted input of the given manager type.</summary>
        public int RequestEx(ref RequestObj ReqObj, MAN_TYPE nManType)
        {
            foreach (IManInputSink sink in m_lstInputSink)
            {
                if (sink.m_nDestManType == nManType)
                    return sink.m_Input.Request(ref ReqObj);
            }
            return RET_VALUE.RET_SUCCESS;
        }

        /// <summary>The shell's switch for another viewer; this stand-in has none to show, so the
        /// caller goes on.</summary>
        public int ShowViewer(MAN_TYPE nManType, bool bShow)
        {
            return RET_VALUE.RET_SUCCESS;
        }

        public void StartMsgThread()
        {
            IntPtr handle = Handle; // answers are marshalled to the thread that owns the window
            m_StopEvent.Reset();
            m_MsgThread = new Thread(MsgThreadProc) { IsBackground = true, Name = "MsgThread" };
            m_MsgThread.Start();
        }

        public void StopMsgThread()
        {
            m_StopEvent.Set();
            lock (m_MsgQueue)
                Monitor.PulseAll(m_MsgQueue);
            if (m_MsgThread != null && m_MsgThread != Thread.CurrentThread)
                m_MsgThread.Join();
            m_MsgThread = null;
        }

        public void PushMessage(RequestObj ResObj) { Enqueue(ResObj); }
        public void PushMessage(EventObj EvtObj) { Enqueue(EvtObj); }

        private void Enqueue(object msg)
        {
            lock (m_MsgQueue)
            {
                m_MsgQueue.Enqueue(msg);
                Monitor.PulseAll(m_MsgQueue);
            }
        }

        private void MsgThreadProc()
        {
            while (true)
            {
                object msg;
                lock (m_MsgQueue)
                {
                    while (m_MsgQueue.Count == 0 && !m_StopEvent.WaitOne(0))
                        Monitor.Wait(m_MsgQueue);
                    if (m_StopEvent.WaitOne(0))
                        return;
                    msg = m_MsgQueue.Dequeue();
                }
                IAsyncResult result = BeginInvoke(new Action<object>(Dispatch), msg);
                WaitHandle.WaitAny(new WaitHandle[] { result.AsyncWaitHandle, m_StopEvent });
            }
        }

        private void Dispatch(object msg)
        {
            if (msg is RequestObj)
                OnResponse((RequestObj)msg);
            else
                OnEvent((EventObj)msg);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            IsClosed = true;
            base.OnFormClosed(e);
        }
    }
}
