// Stand-in for the server-side notice manager (MAN_TYPE.MSG_ARS) that the client shell joins the
// notice window to. It keeps the notice board in memory and answers each request from a thread
// of its own, as a network reply would arrive.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using CommonLib;
using CommonLib.Channels;
using CommonLib.Control;
using CommonLib.IManager;

namespace NoticeServer
{
    public class NoticeServer : IBaseMan
    {
        /// <summary>One logged-in window: its input, and the user it speaks for.</summary>
        private class Session : IManInput
        {
            public IManInput ClientInput;
            public User User;

            public Session(NoticeServer server, IManInput clientInput)
            {
                m_nManType = MAN_TYPE.MSG_ARS;
                m_BaseMan = server;
                ClientInput = clientInput;
            }

            public override int Request(ref RequestObj ReqObj)
            {
                RequestObj req = ReqObj;
                ((NoticeServer)m_BaseMan).Post(() => ((NoticeServer)m_BaseMan).Handle(this, req));
                return RET_VALUE.RET_SUCCESS;
            }
        }

        public readonly List<UserGroup> Groups = new List<UserGroup>();
        public readonly List<User> Users = new List<User>();

        private readonly List<Session> m_lstSession = new List<Session>();
        private readonly List<AnnouncementInfo> m_lstNotice = new List<AnnouncementInfo>(); // newest first
        private readonly BlockingCollection<Action> m_Work = new BlockingCollection<Action>();
        private Thread m_Thread;

        /// <summary>Reads the users and groups: a line "group: user, user" for each group.</summary>
        public NoticeServer(string usersFile)
        {
            foreach (string line in File.ReadAllLines(usersFile))
            {
                int colon = line.IndexOf(':');
                if (line.StartsWith("#") || colon < 0) continue;
                UserGroup group = new UserGroup { Name = line.Substring(0, colon).Trim() };
                Groups.Add(group);
                foreach (string name in line.Substring(colon + 1).Split(','))
                {
                    if (name.Trim().Length > 0)
                        Users.Add(new User { Name = name.Trim(), ParentUuid = group.Uuid });
                }
            }
        }

        public User FindUser(string name) { return Users.Find(u => u.Name == name); }
        public UserGroup FindGroup(Guid uuid) { return Groups.Find(g => g.Uuid == uuid); }

        public int AcceptInput(IManInput Input)
        {
            Post(() => m_lstSession.Add(new Session(this, Input)));
            return RET_VALUE.RET_SUCCESS;
        }

        /// <summary>The server's input for a window whose input it accepted: what the window's requests go to.</summary>
        public IManInput GetInput(IManInput clientInput)
        {
            IManInput session = null;
            Post(() => session = m_lstSession.Find(s => s.ClientInput == clientInput)).WaitOne();
            return session;
        }

        /// <summary>Logs the user in on that window's session and sends it the login event.</summary>
        public void Login(IManInput clientInput, User user)
        {
            Post(() =>
            {
                Session session = m_lstSession.Find(s => s.ClientInput == clientInput);
                session.User = user;
                EventObj evt = new EventObj { m_nCommand = EVENT_TYPE.EVENT_TYPE_LOGIN };
                evt.m_lstData.Add(user);
                session.ClientInput.OnEvent(evt);
            });
        }

        public int StartService()
        {
            m_Thread = new Thread(() => { foreach (Action work in m_Work.GetConsumingEnumerable()) work(); });
            m_Thread.IsBackground = true;
            m_Thread.Name = "NoticeServer";
            m_Thread.Start();
            return RET_VALUE.RET_SUCCESS;
        }

        public int StopService()
        {
            m_Work.CompleteAdding();
            return RET_VALUE.RET_SUCCESS;
        }

        public int Request(ref RequestObj ReqObj) { return RET_VALUE.RET_SUCCESS; }
        public int OnResponse(RequestObj ResObj) { return RET_VALUE.RET_SUCCESS; }
        public int OnEvent(EventObj EvtObj) { return RET_VALUE.RET_SUCCESS; }
        public int OnMedia(MediaObj MedObj) { return RET_VALUE.RET_SUCCESS; }

        private ManualResetEvent Post(Action work)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            m_Work.Add(() => { work(); done.Set(); });
            return done;
        }

        private void Handle(Session session, RequestObj req)
        {
            RequestObj res = new RequestObj { m_nCommand = req.m_nCommand, m_nSubCommand = req.m_nSubCommand };
            switch (req.m_nCommand)
            {
                case REQ_TYPE.REQ_TYPE_SYS_GENERAL_CONFIG:
                    if (req.m_nSubCommand == SUB_REQ_TYPE.SUB_REQ_USER_GROUP)
                        res.m_lstData.AddRange(Groups.FindAll(g => g.Uuid != session.User.ParentUuid));
                    break;

                case REQ_TYPE.REQ_TYPE_ANNOUNCEMENT:
                    Query(session.User, (AnnouncementQuery)req.m_lstData[0], res);
                    break;

                case REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_ADD:
                case REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_UPDATE:
                case REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_DELETE:
                    AnnouncementInfo notice = Change(session.User, req.m_nCommand, (AnnouncementInfo)req.m_lstData[0]);
                    res.m_lstData.Add(Copy(notice));
                    session.ClientInput.OnResponse(res);
                    foreach (Session other in m_lstSession)
                    {
                        if (other.User != null && (other == session || Reaches(notice, other.User)))
                        {
                            EventObj evt = new EventObj { m_nCommand = EVENT_TYPE.EVENT_TYPE_ANNOUNCEMENT };
                            evt.m_lstData.Add(Copy(notice));
                            other.ClientInput.OnEvent(evt);
                        }
                    }
                    return;
            }
            session.ClientInput.OnResponse(res);
        }

        private void Query(User user, AnnouncementQuery query, RequestObj res)
        {
            string key = query.m_strQueryKeyword;
            foreach (AnnouncementInfo notice in m_lstNotice)
            {
                if (!Reaches(notice, user)) continue;
                bool found;
                if (query.m_nQueryType == ANNOUNCEMENT_QUERY_TYPE.BY_DATE)
                    found = key.Length == 6 ? notice.m_strAnnouncementDate.StartsWith(key) : notice.m_strAnnouncementDate == key;
                else if (query.m_nQueryType == ANNOUNCEMENT_QUERY_TYPE.BY_ID)
                    found = notice.m_nAnnouncementID.ToString() == key;
                else
                    found = notice.m_strAnnouncementTitle.Contains(key)
                        || notice.m_ltAnnouncementObj.Exists(o => o.m_strDescription.Contains(key));
                if (found)
                    res.m_lstData.Add(Copy(notice));
            }
            if (res.m_lstData.Count == 0 && query.m_nQueryType != ANNOUNCEMENT_QUERY_TYPE.BY_DATE)
                res.m_nResCode = RES_TYPE.RES_NODATA_ERROR;
        }

        /// <summary>Adds, updates or deletes the sender's entry; returns the notice as it now stands.</summary>
        private AnnouncementInfo Change(User user, REQ_TYPE command, AnnouncementInfo info)
        {
            AnnouncementInfo notice = m_lstNotice.Find(n => n.m_nAnnouncementID == info.m_nAnnouncementID);
            if (notice == null)
            {
                notice = new AnnouncementInfo();
                notice.m_nAnnouncementID = info.m_nAnnouncementID == Guid.Empty ? Guid.NewGuid() : info.m_nAnnouncementID;
                notice.m_nInitializeAuthorUID = user.Uuid;
                notice.m_strAnnouncementDate = info.m_strAnnouncementDate;
                if (command != REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_DELETE)
                    m_lstNotice.Insert(0, notice);
            }

            int index = notice.m_ltAnnouncementObj.FindIndex(o => o.m_nAuthorUUID == user.Uuid);
            if (command == REQ_TYPE.REQ_TYPE_ANNOUNCEMENT_DELETE)
            {
                if (index >= 0)
                    notice.m_ltAnnouncementObj.RemoveAt(index);
                if (notice.m_ltAnnouncementObj.Count == 0)
                    m_lstNotice.Remove(notice);
                return notice;
            }

            AnnouncementInfo.AnnouncementObject entry = Copy(info).m_ltAnnouncementObj[0];
            entry.m_nAuthorUUID = user.Uuid;
            entry.m_strAuthorID = user.Name;
            entry.m_nLastUpdate = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            if (index >= 0)
                notice.m_ltAnnouncementObj[index] = entry;
            else
                notice.m_ltAnnouncementObj.Add(entry);
            notice.m_strAnnouncementTitle = info.m_strAnnouncementTitle;
            notice.m_AnnouncementGroup.m_ltUserGroupUUID = new List<Guid>(info.m_AnnouncementGroup.m_ltUserGroupUUID);
            return notice;
        }

        /// <summary>A notice reaches the users of the groups it names, and its authors.</summary>
        private static bool Reaches(AnnouncementInfo notice, User user)
        {
            return notice.m_AnnouncementGroup.m_ltUserGroupUUID.Contains(user.ParentUuid)
                || notice.m_ltAnnouncementObj.Exists(o => o.m_nAuthorUUID == user.Uuid);
        }

        /// <summary>What a reply carries: a copy, so no window shares the server's own objects.</summary>
        private static AnnouncementInfo Copy(AnnouncementInfo notice)
        {
            AnnouncementInfo copy = new AnnouncementInfo
            {
                m_nAnnouncementID = notice.m_nAnnouncementID,
                m_strAnnouncementTitle = notice.m_strAnnouncementTitle,
                m_strAnnouncementDate = notice.m_strAnnouncementDate,
                m_nInitializeAuthorUID = notice.m_nInitializeAuthorUID
            };
            copy.m_AnnouncementGroup.m_ltUserGroupUUID.AddRange(notice.m_AnnouncementGroup.m_ltUserGroupUUID);
            foreach (AnnouncementInfo.AnnouncementObject obj in notice.m_ltAnnouncementObj)
            {
                copy.m_ltAnnouncementObj.Add(new AnnouncementInfo.AnnouncementObject
                {
                    m_nAuthorUUID = obj.m_nAuthorUUID,
                    m_nAuthorParentUUID = obj.m_nAuthorParentUUID,
                    m_strAuthorID = obj.m_strAuthorID,
                    m_strDescription = obj.m_strDescription,
                    m_nStautus = obj.m_nStautus,
                    m_nLastUpdate = obj.m_nLastUpdate
                });
            }
            return copy;
        }
    }
}
