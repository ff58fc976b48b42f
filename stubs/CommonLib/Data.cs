// Stand-in for the maker's CommonLib data objects: notices, users, groups and configuration.
// Written from the notice window's calls, not from the maker's library.
using System;
using System.Collections.Generic;

namespace CommonLib
{
    public enum LANGUAGE_TYPE { ENGLISH }

    public static class Constants
    {
        public const int MAX_ANNOUNCEMENT_TITLE_LENGTH = 128;
    }
}

namespace CommonLib.Control
{
    public enum ANNOUNCEMENT_QUERY_TYPE { BY_DATE, BY_ID, BY_WORD }

    public class AnnouncementQuery : BaseObj
    {
        public ANNOUNCEMENT_QUERY_TYPE m_nQueryType;
        public string m_strQueryKeyword;
    }

    /// <summary>One notice of a day: a title, the groups it reaches and one entry per author.</summary>
    public class AnnouncementInfo : BaseObj
    {
        public Guid m_nAnnouncementID;
        public string m_strAnnouncementTitle;
        public string m_strAnnouncementDate; // yyyyMMdd
        public Guid m_nInitializeAuthorUID;
        public List<AnnouncementObject> m_ltAnnouncementObj = new List<AnnouncementObject>();
        public AnnouncementGroup m_AnnouncementGroup = new AnnouncementGroup();

        public class AnnouncementObject
        {
            public Guid m_nAuthorUUID;
            public Guid m_nAuthorParentUUID;
            public string m_strAuthorID;
            public string m_strDescription;
            public ulong m_nStautus;
            public long m_nLastUpdate; // seconds since 1970 (UTC)
        }

        public class AnnouncementGroup
        {
            public List<Guid> m_ltUserGroupUUID = new List<Guid>();
        }
    }
}

namespace CommonLib.Channels
{
    public enum CONFIGURATION_TYPE { CONFIG_TYPE_SYSTEMINFO_CONFIG, CONFIG_TYPE_USER_CONFIG, CONFIG_TYPE_USERGROUP_CONFIG }

    public class BaseConfig : BaseObj
    {
        public CONFIGURATION_TYPE ConfigType;
        public Guid Uuid = Guid.NewGuid();
        public string Name;
    }

    public class UserGroup : BaseConfig
    {
        public UserGroup() { ConfigType = CONFIGURATION_TYPE.CONFIG_TYPE_USERGROUP_CONFIG; }
    }

    public class User : BaseConfig
    {
        public Guid ParentUuid; // the user's group
        public User() { ConfigType = CONFIGURATION_TYPE.CONFIG_TYPE_USER_CONFIG; }
    }

    public class SystemInfo : BaseConfig
    {
        public LANGUAGE_TYPE m_nLanguage;
        public SystemInfo() { ConfigType = CONFIGURATION_TYPE.CONFIG_TYPE_SYSTEMINFO_CONFIG; }
    }
}
