using System;
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.AccessManager;
using Selsavio.AccessManagerAgent;

namespace VelveTo.Native2Managed
{
    /// <summary>
    /// Turns the access manager agent's notices (KindOfUpdates) into AccessManagerUpdateArg:
    /// a log-in, log-off or user change carries the user id and the user token.
    /// </summary>
    public partial class AccessManagerUpdateListener : AgentUpdateListener<AccessManagerUpdateArg>
    {
        public AccessManagerUpdateListener(IGkLog Log) : base(Log)
        {
        }

        protected override unsafe void AgentStateUpdateNotify(int KindOfUpdate, byte* Data, int DataSize)
        {
            List<UsersUpdateInfo> info = new List<UsersUpdateInfo>();
            switch (KindOfUpdate)
            {
                case KindOfUpdates.gcAccessListChanged:
                    m_Log.Trace("AgentStateUpdateNotify: gcAccessListChanged");
                    break;
                case KindOfUpdates.gcUserLoggedIn:
                    AddUserInfo(info, UsersUpdateInfo.TChangeKind.UserLoggedIn, Data, DataSize);
                    break;
                case KindOfUpdates.gcUserLoggedOut:
                    AddUserInfo(info, UsersUpdateInfo.TChangeKind.UserLoggedOut, Data, DataSize);
                    break;
                case KindOfUpdates.gcUserChanged:
                    AddUserInfo(info, UsersUpdateInfo.TChangeKind.UserChanged, Data, DataSize);
                    break;
                default:
                    m_Log.Warning("AgentStateUpdateNotify: UNKNOWN KindOfUpdate");
                    return;
            }
            raise_AgentUpdated(this, new AccessManagerUpdateArg(info));
        }

        private static unsafe void AddUserInfo(List<UsersUpdateInfo> Info, UsersUpdateInfo.TChangeKind Kind, byte* Data, int DataSize)
        {
            if (Data == null || DataSize < 8)
                return;
            Info.Add(new UsersUpdateInfo(new Id<CUser>(*(uint*)Data), Kind, new Id<CUserToken>(*(uint*)(Data + 4))));
        }
    }
}
