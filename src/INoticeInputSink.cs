/*
 * Sends requests from the notice side to the wrapped manager unchanged.
 */
using CommonLib;
using CommonLib.IManager;
using System.Windows.Forms;


namespace DllNoticeViewMan
{
    public class INoticeInputSink : IManInputSink
    {
        public INoticeInputSink(IBaseMan baseMan, MAN_TYPE nDestManType)
        {
            m_nManType = MAN_TYPE.MAN_INPUT_NOTICE;
            m_nDestManType = nDestManType;
            m_BaseMan = baseMan;
        }

        ~INoticeInputSink()
        {
        }

        /// <summary>
        /// ReqObj goes by ref, so whatever the manager writes into it reaches the caller.
        /// </summary>
        public override int Request(ref RequestObj ReqObj)
        {
            return m_BaseMan.Request(ref ReqObj);
        }
    }
}
