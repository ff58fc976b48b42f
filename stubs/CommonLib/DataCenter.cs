// Stand-in for the maker's DataCenter: the client's store of the server's configuration,
// filled by the shell for the logged-in user.
using System;
using System.Collections.Generic;
using CommonLib.Channels;

namespace CommonLib
{
    public class DataCenter
    {
        private static DataCenter m_Instance = new DataCenter();
        private readonly List<BaseConfig> m_lstConfig = new List<BaseConfig>();

        public SystemInfo SysInfo;
        public Guid UserGroupUuid;

        public static DataCenter GetInstance() { return m_Instance; }

        /// <summary>The shell sets the store that the windows it creates next will read.</summary>
        public static void SetInstance(DataCenter dataCenter) { m_Instance = dataCenter; }

        public void AddConfig(BaseConfig config) { m_lstConfig.Add(config); }

        public List<BaseConfig> GetConfigList(CONFIGURATION_TYPE type)
        {
            return m_lstConfig.FindAll(c => c.ConfigType == type);
        }

        public BaseConfig GetConfig(Guid uuid)
        {
            return m_lstConfig.Find(c => c.Uuid == uuid);
        }
    }
}
