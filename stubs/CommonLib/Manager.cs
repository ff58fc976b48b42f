// Stand-in for the maker's CommonLib manager plumbing: the types a manager plug-in and its
// shell exchange. Written from the notice window's calls, not from the maker's library.
using System.Collections.Generic;

namespace CommonLib
{
    public enum MAN_TYPE { MSG_ARS, MSG_POPLIST, MAN_INPUT_NOTICE }

    public enum REQ_TYPE
    {
        REQ_TYPE_SYS_GENERAL_CONFIG, REQ_TYPE_ANNOUNCEMENT, REQ_TYPE_ANNOUNCEMENT_ADD,
        REQ_TYPE_ANNOUNCEMENT_UPDATE, REQ_TYPE_ANNOUNCEMENT_DELETE,
        RES_CONNECT, RES_DISCONNECT, RES_LOGIN, RES_LOGOUT, RES_FORCED_LOGOUT, RES_REMOTE_LOGIN,
        RES_REMOTE_LOGOUT, RES_REMOTE_FORCED_LOGOUT, RES_TIMELINE_INFO, RES_TIMELINE_DATE,
        RES_CHANGE_TIMELINE, RES_UPDATE_USER_LIST, RES_UPDATE_GROUP_LIST, RES_UPDATE_NOTICE_EXIST_INFO
    }

    public enum SUB_REQ_TYPE { NONE, SUB_REQ_GENERAL_CONFIG, SUB_REQ_USER_GROUP }

    public enum RES_TYPE { RES_SUCCESS, RES_NODATA_ERROR }

    public enum EVENT_TYPE
    {
        EVENT_TYPE_LOGIN, EVENT_TYPE_LOGOUT, EVENT_TYPE_UPDATE_OBJ, EVENT_TYPE_UPDATE_CONFIG,
        EVENT_TYPE_ANNOUNCEMENT
    }

    public enum SUB_EVENT_TYPE { NONE, SUB_EVENT_GCONFIG_UPDATE }

    public enum SERVICE_STATUS { SERVICE_STOPPED, SERVICE_RUNNING }

    public static class RET_VALUE
    {
        public const int RET_SUCCESS = 0;
        public const int RET_CMD_CLOSE = 1;
    }

    public class BaseObj
    {
    }

    public class RequestObj
    {
        public REQ_TYPE m_nCommand;
        public SUB_REQ_TYPE m_nSubCommand;
        public RES_TYPE m_nResCode;
        public List<BaseObj> m_lstData = new List<BaseObj>();
    }

    public class EventObj
    {
        public EVENT_TYPE m_nCommand;
        public SUB_EVENT_TYPE m_nSubCommand;
        public List<BaseObj> m_lstData = new List<BaseObj>();
    }

    public class MediaObj
    {
    }
}

namespace CommonLib.IManager
{
    /// <summary>A manager: a window or a server that takes requests and gives answers and events.</summary>
    public interface IBaseMan
    {
        int AcceptInput(IManInput Input);
        int StartService();
        int StopService();
        int Request(ref RequestObj ReqObj);
        int OnResponse(RequestObj ResObj);
        int OnEvent(EventObj EvtObj);
        int OnMedia(MediaObj MedObj);
    }

    /// <summary>A manager's input: what another manager calls to reach it.</summary>
    public abstract class IManInput
    {
        public MAN_TYPE m_nManType;
        public MAN_TYPE m_nDestManType;
        public IBaseMan m_BaseMan;

        public MAN_TYPE ManType { get { return m_nManType; } }

        public virtual int Request(ref RequestObj ReqObj) { return m_BaseMan.Request(ref ReqObj); }
        public virtual int OnResponse(RequestObj ResObj) { return m_BaseMan.OnResponse(ResObj); }
        public virtual int OnEvent(EventObj EvtObj) { return m_BaseMan.OnEvent(EvtObj); }
        public virtual int OnMedia(MediaObj MedObj) { return m_BaseMan.OnMedia(MedObj); }
    }

    /// <summary>The link a manager keeps to another manager's input.</summary>
    public abstract class IManInputSink
    {
        public MAN_TYPE m_nManType;
        public MAN_TYPE m_nDestManType;
        public IBaseMan m_BaseMan;
        public IManInput m_Input;

        public int AcceptInput(IManInput Input)
        {
            m_Input = Input;
            return RET_VALUE.RET_SUCCESS;
        }

        public abstract int Request(ref RequestObj ReqObj);
    }
}
