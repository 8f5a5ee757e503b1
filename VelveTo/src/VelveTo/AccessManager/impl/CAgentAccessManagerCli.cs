using System;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;
using VelveTo.Common;
using VelveTo.Common.impl;
using VelveTo.Native2Managed;

namespace VelveTo.AccessManager.impl
{
    /// <summary>
    /// Access manager agent (log-in, users, access rights) over the native access manager agent.
    /// </summary>
    internal unsafe class CAgentAccessManagerCli : GkAgentBase<AccessManagerUpdateArg>, IGkAgentAccessManager
    {
        private IAgentAccessManager* m_AccessManager;

        public CAgentAccessManagerCli(IAgentAccessManager* AccessManager, IGkLog Log)
            : base((IAgentCommonInterface*)AccessManager, Log.Duplicate("CAgentAccessManagerCli"))
        {
            m_AccessManager = AccessManager;
            m_Listener = new AccessManagerUpdateListener(Log.DuplicateAdd("AccessManager.UpdateListener"));
        }

        #region IGkAgentAccessManager Members

        public virtual event EventHandler AccessListChanged;
        public virtual event EventHandler<UserStateUpdatedArg> UserLoggedIn;
        public virtual event EventHandler<UserStateUpdatedArg> UserLoggedOut;
        public virtual event EventHandler<UserStateUpdatedArg> UserChanged;
        public virtual event EventHandler WorkPlaceIdChanged;

        public virtual void SetPrefferedWorkPlace(Id<CWorkPlace> WorkPlaceId)
        {
            Id<CWorkPlace> old = GetWorkPlaceId();
            Module1.AccessManagerSetPrefferedWorkPlace(m_AccessManager, WorkPlaceId.Value);
            if (!old.Equals(GetWorkPlaceId()))
            {
                var h = WorkPlaceIdChanged;
                if (h != null) h(this, EventArgs.Empty);
            }
        }

        public virtual Result BeginUsersUpdate()
        {
            return new Result(Module1.AccessManagerBeginUsersUpdate(m_AccessManager));
        }

        public virtual Result EndUsersUpdate()
        {
            return new Result(Module1.AccessManagerEndUsersUpdate(m_AccessManager));
        }

        public virtual uint GetAvailableUsersCount()
        {
            return Module1.AccessManagerGetUsersCount(m_AccessManager, true);
        }

        public virtual IGkAccessManagerUser GetAvailableUser(uint Index)
        {
            return UserById(Module1.AccessManagerGetUserId(m_AccessManager, true, Index));
        }

        public virtual uint GetTotalUsersCount()
        {
            return Module1.AccessManagerGetUsersCount(m_AccessManager, false);
        }

        public virtual IGkAccessManagerUser GetTotalUser(uint Index)
        {
            return UserById(Module1.AccessManagerGetUserId(m_AccessManager, false, Index));
        }

        public virtual IGkAccessManagerUser GetAvailableUserById(Id<CUser> UserId)
        {
            return Module1.AccessManagerHasUser(m_AccessManager, true, UserId.Value) ? UserById(UserId.Value) : null;
        }

        public virtual IGkAccessManagerUser GetTotalUserById(Id<CUser> UserId)
        {
            return Module1.AccessManagerHasUser(m_AccessManager, false, UserId.Value) ? UserById(UserId.Value) : null;
        }

        public virtual Result UserLogin(string Login, string Password)
        {
            return new Result(Module1.AccessManagerUserLogin(m_AccessManager, Login, Password));
        }

        public virtual Result UserLogin(Id<CUser> UserId, string Password)
        {
            return new Result(Module1.AccessManagerUserLoginById(m_AccessManager, UserId.Value, Password));
        }

        public virtual Result UserLogoff(Id<CUserToken> UserToken)
        {
            return new Result(Module1.AccessManagerUserLogoff(m_AccessManager, UserToken.Value));
        }

        public virtual bool IsWorkplaceEmpty()
        {
            return Module1.AccessManagerIsWorkplaceEmpty(m_AccessManager);
        }

        public virtual Id<CWorkPlace> GetWorkPlaceId()
        {
            return new Id<CWorkPlace>(Module1.AccessManagerGetWorkPlaceId(m_AccessManager));
        }

        public virtual void Reset()
        {
            Module1.AccessManagerReset(m_AccessManager);
        }

        #endregion

        #region Update handlers

        protected override void AgentStateUpdateHandler(object Sender, AccessManagerUpdateArg Args)
        {
            if (Args.UpdateInfo == null || Args.UpdateInfo.Count == 0)
            {
                var h = AccessListChanged;
                if (h != null) h(this, EventArgs.Empty);
            }
            else
            {
                Id<CWorkPlace> workplace = GetWorkPlaceId();
                foreach (UsersUpdateInfo info in Args.UpdateInfo)
                {
                    EventHandler<UserStateUpdatedArg> h;
                    switch (info.ChangeKind)
                    {
                        case UsersUpdateInfo.TChangeKind.UserLoggedIn: h = UserLoggedIn; break;
                        case UsersUpdateInfo.TChangeKind.UserLoggedOut: h = UserLoggedOut; break;
                        default: h = UserChanged; break;
                    }
                    if (h != null) h(this, new UserStateUpdatedArg(info.UserId, info.UserToken, workplace));
                }
            }
            raise_StateChanged(this, Args);
        }

        protected override void AgentItemsChangedUpdateHandler(object Sender, SectionChangedEventArgs Args)
        {
            raise_ItemsChanged(this, Args);
        }

        protected override void AgentItemsListChangedUpdateHandler(object Sender, ItemsListChangedEventArgs Args)
        {
            raise_ItemsListChanged(this, Args);
        }

        #endregion

        private IGkAccessManagerUser UserById(uint UserId)
        {
            return new CAccessManagerUserCli(m_AccessManager, new Id<CUser>(UserId));
        }
    }
}
