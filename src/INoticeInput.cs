/*
 * Passes responses, events and media to the wrapped notice manager. Responses and events that
 * arrive off the manager's UI thread are queued with PushMessage instead, so their handling runs
 * on that thread. Media goes straight through on the caller's thread.
 */
using CommonLib;
using CommonLib.IManager;
using System.Windows.Forms;


namespace DllNoticeViewMan
{
    public class INoticeInput : IManInput
    {
        public INoticeInput(IBaseMan IMan, MAN_TYPE nDestManType)
        {
            m_nManType = MAN_TYPE.MAN_INPUT_NOTICE;
            m_nDestManType = nDestManType;
            m_BaseMan = IMan;
        }

        /// <summary>
        /// The cast throws if m_BaseMan isn't a NoticeViewMan. A queued message returns 0, not the
        /// handler's result.
        /// </summary>
        public override int OnResponse(RequestObj ResObj)
        {
            if (((NoticeViewMan)m_BaseMan).InvokeRequired)
            {
                ((NoticeViewMan)m_BaseMan).PushMessage(ResObj);
                return 0;
            }
            return m_BaseMan.OnResponse(ResObj);
        }

        public override int OnEvent(EventObj EvtObj)
        {
            if (((NoticeViewMan)m_BaseMan).InvokeRequired)
            {
                ((NoticeViewMan)m_BaseMan).PushMessage(EvtObj);
                return 0;
            }
            return m_BaseMan.OnEvent(EvtObj);
        }

        public override int OnMedia(MediaObj MedObj)
		{
            return m_BaseMan.OnMedia(MedObj);
		}
    }
}
