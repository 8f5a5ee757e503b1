/*
 * Wraps an agent-side access manager and republishes its state as observable values, two user
 * collections and its own events. Each of the six agent event handlers passes its work through the
 * dispatcher service, and only that work changes the current user, workplace, readiness and the
 * collections. Login stores the user's id and token and looks up the name. Logout clears them only
 * when both id and token match, and a user change applies only to the same workplace and user id.
 * Each access-list change re-syncs the collections by diffing user ids, between BeginUsersUpdate
 * and EndUsersUpdate calls on the agent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Services;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.AccessManager;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Common;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;
using ObraLixImpl.Models.Sys.impl;

namespace ObraLixImpl.Models.AccessManager.impl
{
   /// <summary>
   /// Derives from Catel's ModelBase and serves both as the access manager and as the source of
   /// current-user information.
   /// </summary>
   class AccessManager : Catel.Data.ModelBase, IAccessManager, IUserInfo, IDisposable
   {
      public event EventHandler UsersListChanged;
      public event EventHandler<UserUpdateEventArgs> LoggedIn;
      public event EventHandler<UserUpdateEventArgs> LoggedOut;
      public event EventHandler<UserUpdateEventArgs> UserChanged;
      public event EventHandler AccessListChanged;
      public event EventHandler WorkPlaceIdChanged;

      /// <summary>
      /// Placeholder written to the user name on logout and whenever a name lookup finds nothing.
      /// </summary>
      const string UnknownUser = "UNKNOWN";

      private readonly IGkAgentAccessManager m_GkAccessManager;
      private readonly IDispatcherService m_DispatcherService;
      private readonly ILog m_Log;

      /// <summary>
      /// Current session state, exposed read-only through the IValue properties below; logout
      /// writes the default id and token back into the first two.
      /// </summary>
      readonly DispatcherEditableValue<Id<CUser>> m_UserId = new DispatcherEditableValue<Id<CUser>>();
      readonly DispatcherEditableValue<Id<CUserToken>> m_UserToken = new DispatcherEditableValue<Id<CUserToken>>();
      /// <summary>
      /// This same instance is handed to every UserAvailable and UserTotal created in
      /// UpdateUsersList, so they all see workplace changes made here.
      /// </summary>
      readonly DispatcherEditableValue<Id<CWorkPlace>> m_WorkPlaceId = new DispatcherEditableValue<Id<CWorkPlace>>();
      /// <summary>
      /// Written only from the agent's IsReadyChanged event; there is no polling.
      /// </summary>
      readonly DispatcherEditableValue<bool> m_IsAgentReady = new DispatcherEditableValue<bool>();
      /// <summary>
      /// Unlike the other values, this one is refreshed on each read of IsAgentRunning instead of
      /// by an event.
      /// </summary>
      readonly DispatcherEditableValue<bool> m_IsAgentRunning = new DispatcherEditableValue<bool>();
      /// <summary>
      /// GetFullName writes into this value directly in FindUserName; elsewhere it gets either a
      /// user's FullName or UnknownUser.
      /// </summary>
      readonly ValidatableValue<string> m_UserName = new ValidatableValue<string>();

      /// <summary>
      /// All three arguments are required; Init subscribes to the agent at once, so agent events
      /// can reach this object as soon as construction completes.
      /// </summary>
      public AccessManager(IGkAgentAccessManager AccessManager, IDispatcherService DispatcherService, ILog Log)
      {
         Catel.Argument.IsNotNull("Log", Log);
         Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
         Catel.Argument.IsNotNull("AccessManager", AccessManager);

         m_Log = Log;
         m_GkAccessManager = AccessManager;
         m_DispatcherService = DispatcherService;

         Init();
      }

      /// <summary>
      /// Forwards to the agent and returns its result; readiness reaches IsAgentReady later through
      /// the IsReadyChanged event.
      /// </summary>
      public CoreCli.Result StartAgent()
      {
         Logs.Trace(m_Log, "StartAgent() - begin");
         var result = m_GkAccessManager.StartAgent();
         Logs.Trace(m_Log, "StartAgent() - GkAccessManager.StartAgent(): {0}", result);
         Logs.Trace(m_Log, "StartAgent() - end");
         return result;
      }

      public CoreCli.Result StopAgent()
      {
         Logs.Trace(m_Log, "StopAgent() - begin");
         var result = m_GkAccessManager.StopAgent();
         Logs.Trace(m_Log, "StopAgent() - GkAccessManager.StopAgent(): {0}", result);
         Logs.Trace(m_Log, "StopAgent() - end");
         return result;
      }

      /// <summary>
      /// Does not clear local state itself; UserId, UserToken and UserName change only when the
      /// agent raises UserLoggedOut.
      /// </summary>
      public CoreCli.Result UserLogOff(Id<CUserToken> UserToken)
      {
         Logs.Trace(m_Log, "UserLogOff() - begin: {0}", UserToken);
         var result = m_GkAccessManager.UserLogoff(UserToken);
         Logs.Trace(m_Log, "UserLogOff() - end: {0}", result);
         return result;
      }

      /// <summary>
      /// Only the login is traced, never the password; the current user is set later, when the
      /// agent raises UserLoggedIn.
      /// </summary>
      public CoreCli.Result UserLogin(string Login, string Password)
      {
         Logs.Trace(m_Log, "UserLogin() - begin: {0}", Login);
         var result = m_GkAccessManager.UserLogin(Login, Password);
         Logs.Trace(m_Log, "UserLogin() - end: {0}", result);
         return result;
      }

      public bool IsWorkplaceEmpty()
      {
         return m_GkAccessManager.IsWorkplaceEmpty();
      }

      /// <summary>
      /// Searches only Users, not AllUsers, and returns null when no entry has the given id.
      /// </summary>
      public IUser FindUser(Id<CUser> Id)
      {
         return Users.FirstOrDefault(User => User.Id == Id);
      }

      /// <summary>
      /// Stops the agent first and ignores its result, then removes the six handlers that Init
      /// added.
      /// </summary>
      public void Dispose()
      {
         m_GkAccessManager.StopAgent();

         m_GkAccessManager.IsReadyChanged -= GkAccessManagerOnIsReadyChanged;
         m_GkAccessManager.AccessListChanged -= GkAccessManagerOnAccessListChanged;
         m_GkAccessManager.UserLoggedIn -= GkAccessManagerOnUserLoggedIn;
         m_GkAccessManager.UserLoggedOut -= GkAccessManagerOnUserLoggedOut;
         m_GkAccessManager.UserChanged -= GkAccessManagerOnUserChanged;
         m_GkAccessManager.WorkPlaceIdChanged -= GkAccessManagerOnWorkPlaceIdChanged;
      }

      #region Private Methods

      /// <summary>
      /// The collections are created before subscribing, so a handler that runs later never finds
      /// Users or AllUsers null.
      /// </summary>
      private void Init()
      {
         Users = new ObservableCollection<IUser>();
         AllUsers = new ObservableCollection<IUser>();
         m_GkAccessManager.IsReadyChanged += GkAccessManagerOnIsReadyChanged;
         m_GkAccessManager.AccessListChanged += GkAccessManagerOnAccessListChanged;
         m_GkAccessManager.UserLoggedIn += GkAccessManagerOnUserLoggedIn;
         m_GkAccessManager.UserLoggedOut += GkAccessManagerOnUserLoggedOut;
         m_GkAccessManager.UserChanged += GkAccessManagerOnUserChanged;
         m_GkAccessManager.WorkPlaceIdChanged += GkAccessManagerOnWorkPlaceIdChanged;
      }

      /// <summary>
      /// Each agent handler hands its work to the dispatcher service; the lambda captures the event
      /// args and passes them on.
      /// </summary>
      private void GkAccessManagerOnIsReadyChanged(object Sender, IsAgentReadyChangedEventArgs E)
      {
         m_DispatcherService.Invoke(() => AccessManagerOnIsReadyChanged(E));
      }

      private void GkAccessManagerOnAccessListChanged(object Sender, EventArgs E)
      {
         m_DispatcherService.Invoke(AccessManagerOnAccessListChanged);
      }

      private void GkAccessManagerOnUserLoggedIn(object Sender, UserStateUpdatedArg E)
      {
         m_DispatcherService.Invoke(() => AccessManagerOnUserLoggedIn(E));
      }

      private void GkAccessManagerOnUserLoggedOut(object Sender, UserStateUpdatedArg E)
      {
         m_DispatcherService.Invoke(() => AccessManagerOnUserLoggedOut(E));
      }

      private void GkAccessManagerOnUserChanged(object Sender, UserStateUpdatedArg E)
      {
         m_DispatcherService.Invoke(() => AccessManagerOnUserChanged(E));
      }

      private void GkAccessManagerOnWorkPlaceIdChanged(object Sender, EventArgs Args)
      {
         m_DispatcherService.Invoke(AccessManagerOnWorkPlaceIdChanged);
      }

      /// <summary>
      /// Reads the id from the agent instead of the event args, and raises WorkPlaceIdChanged only
      /// on a real change: with a stored 5, a read of 5 returns early, while a read of 7 stores 7
      /// and raises the event.
      /// </summary>
      private void AccessManagerOnWorkPlaceIdChanged()
      {
         var id = m_GkAccessManager.GetWorkPlaceId();

         if (Logs.IsTrace(m_Log))
         {
            Logs.Trace(m_Log, "AccessManagerOnWorkPlaceIdChanged() - id: {0}", id);
         }

         if (WorkPlaceId.GetVal() == id)
         {  // the same id
            return;
         }

         m_WorkPlaceId.Value = id;
         OnWorkPlaceIdChanged();
      }

      /// <summary>
      /// Copies the user id, token and workplace id into the public event-args type, so subscribers
      /// never receive the agent's own argument type.
      /// </summary>
      private UserUpdateEventArgs ConvertArgs(UserStateUpdatedArg Arg)
      {
         var args = new UserUpdateEventArgs(Arg.UserId, Arg.UserToken, Arg.WorkPlaceId);
         return args;
      }

      private void AccessManagerOnIsReadyChanged(IsAgentReadyChangedEventArgs IsAgentReadyChangedEventArgs)
      {  // Update value
         m_IsAgentReady.Value = IsAgentReadyChangedEventArgs.IsAgentReady;
         if (Logs.IsTrace(m_Log))
         {
            Logs.Trace(m_Log, "AccessManagerOnIsReadyChanged() - IsAgentReady:{0}", IsAgentReadyChangedEventArgs.IsAgentReady);
         }
      }

      /// <summary>
      /// Id and token are stored and the name is looked up before LoggedIn is raised, so
      /// subscribers can already read UserId, UserToken and UserName.
      /// </summary>
      private void AccessManagerOnUserLoggedIn(UserStateUpdatedArg StateUpdatedArg)
      {
         SetUserData(StateUpdatedArg.UserId, StateUpdatedArg.UserToken);
         FindUserName(StateUpdatedArg.UserId);

         if (Logs.IsInfo(m_Log))
         {
            Logs.Info(m_Log, "AccessManagerOnUserLoggedIn() - Name:{2}, Id:{0}, Token:{1}", UserId, UserToken, UserName.Value);
         }

         OnLoggedIn(ConvertArgs(StateUpdatedArg));
      }

      /// <summary>
      /// Either field differing is enough to ignore the event: the same user id with a different
      /// token is logged as another user and leaves state untouched.
      /// </summary>
      private void AccessManagerOnUserLoggedOut(UserStateUpdatedArg StateUpdatedArg)
      {  // check if it's current user or a new one
         if (StateUpdatedArg.UserId != UserId.GetVal() ||
             StateUpdatedArg.UserToken != UserToken.GetVal())
         {
            if (Logs.IsWarning(m_Log))
            {
               Logs.Warning(m_Log, "AccessManagerOnUserLoggedOut() - Another user. Id:{0}, Token:{1}", StateUpdatedArg.UserId, StateUpdatedArg.UserToken);
            }
            return;
         }

         if (Logs.IsInfo(m_Log))
         {
            Logs.Info(m_Log, "AccessManagerOnUserLoggedOut() - Name:{2}, Id:{0}, Token:{1}", StateUpdatedArg.UserId, StateUpdatedArg.UserToken, UserName.Value);
         }

         // Resetting to default ids marks that no user is logged in; the name becomes UnknownUser
         // before LoggedOut is raised.
         SetUserData(default(Id<CUser>), default(Id<CUserToken>));
         m_UserName.Value = UnknownUser;
         OnLoggedOut(ConvertArgs(StateUpdatedArg));
      }

      /// <summary>
      /// Filters by workplace first, then by user id; the token is not compared and is taken from
      /// the event. The name comes from the local Users list, not from the agent.
      /// </summary>
      private void AccessManagerOnUserChanged(UserStateUpdatedArg StateUpdatedArg)
      {
         if (Logs.IsInfo(m_Log))
         {
            Logs.Info(m_Log, "AccessManagerOnUserChanged() - Name:{2}, Id:{0}, Token:{1}", UserId, UserToken, UserName.Value);
         }

         if (WorkPlaceId.GetVal() != StateUpdatedArg.WorkPlaceId)
         {  // check of we should consider this event (it's not for our workplace)
            if (Logs.IsTrace(m_Log))
            {
               Logs.Trace(m_Log, "AccessManagerOnUserChanged() - Wrong WorkPlaceId: {0} - ignore", StateUpdatedArg.WorkPlaceId);
            }
            return;
         }

         if (UserId.GetVal() != StateUpdatedArg.UserId)
         {  // another user - ignore
            if (Logs.IsTrace(m_Log))
            {
               Logs.Trace(m_Log, "AccessManagerOnUserChanged() - another user: {0} - ignore", StateUpdatedArg.UserId);
            }
            return;
         }

         SetUserData(StateUpdatedArg.UserId, StateUpdatedArg.UserToken);
         UpdateUserName();
         OnUserChanged(ConvertArgs(StateUpdatedArg));
      }

      /// <summary>
      /// Writes the id before the token, which is the order readers of the two values observe.
      /// </summary>
      private void SetUserData(Id<CUser> NewUserId, Id<CUserToken> NewUserToken)
      {
         m_UserId.Value = NewUserId;
         m_UserToken.Value = NewUserToken;
      }

      /// <summary>
      /// AccessListChanged is raised even when UpdateUsersList returned early because
      /// BeginUsersUpdate failed.
      /// </summary>
      private void AccessManagerOnAccessListChanged()
      {
         if (Logs.IsTrace(m_Log))
         {
            Logs.Trace(m_Log, "AccessManagerOnAccessListChanged() - begin");
         }

         UpdateUsersList();

         if (Logs.IsTrace(m_Log))
         {
            Logs.Trace(m_Log, "AccessManagerOnAccessListChanged() - end");
         }

         OnAccessListChanged();
      }

      /// <summary>
      /// Looks the id up among the agent's total users, not only the available ones. EndUsersUpdate
      /// runs on every path, including when BeginUsersUpdate returned false.
      /// </summary>
      private void FindUserName(Id<CUser> UserId)
      {
         if (Logs.IsTrace(m_Log))
         {
            Logs.Trace(m_Log, "FindUserName() - UserId: {0}", UserId);
         }

         // request name from the server (by call back)
         var result = m_GkAccessManager.BeginUsersUpdate();
         if (!result)
         {  // Oops!
            m_UserName.Value = UnknownUser;
            if (Logs.IsWarning(m_Log))
            {
               Logs.Warning(m_Log, "User name not found. UserId: {0}", UserId);
            }
         }
         else
         {  // all ok
            var user = m_GkAccessManager.GetTotalUserById(UserId);
            if (user != null)
            {
               user.GetFullName(m_UserName);
               if (Logs.IsTrace(m_Log))
               {
                  Logs.Trace(m_Log, "User name: {0}", m_UserName.GetVal());
               }
            }
            else
            {
               m_UserName.Value = UnknownUser;
               if (Logs.IsWarning(m_Log))
               {
                  Logs.Warning(m_Log, "User name not found. UserId: {0}", UserId);
               }
            }
         }

         m_GkAccessManager.EndUsersUpdate();
      }

      /// <summary>
      /// Only the available Users list is searched, so a user missing from it gets UnknownUser even
      /// if the agent still knows the user.
      /// </summary>
      private void UpdateUserName()
      {
         var user = Users.FirstOrDefault(User => User.Id == UserId.GetVal());
         if (user == null)
         {  // user not found
            if (Logs.IsWarning(m_Log))
            {
               Logs.Warning(m_Log, "AccessManagerOnUserChanged received, but user not found");
            }
            m_UserName.Value = UnknownUser;
         }
         else
         {
            m_UserName.Value = user.FullName.Value;
         }
      }

      /// <summary>
      /// If BeginUsersUpdate fails, this returns without calling EndUsersUpdate or raising
      /// UsersListChanged, and both collections stay as they were.
      /// </summary>
      private void UpdateUsersList()
      {
         // 1. Get available users
         var result = m_GkAccessManager.BeginUsersUpdate();
         if (!result) // Oops!
         {
            return;
         }

         // A List built with capacity n reports Capacity n, so the loop runs exactly count times.
         // Null entries are skipped: with a count of 3 and a null at index 1, the list holds 2
         // ids.
         var availableUsers = new List<Id<CUser>>((int)m_GkAccessManager.GetAvailableUsersCount());
         for (uint i = 0, iLen = (uint)availableUsers.Capacity; i < iLen; i++)
         {
            var user = m_GkAccessManager.GetAvailableUser(i);
            if (user != null)
            {
               availableUsers.Add(user.GetId());
            }
         }

         // 1.1 added, removed, updated
         var added = DiffResolver.Added(Users, availableUsers, User => User.Id);
         // Existing items and fresh ids are matched by Id. The removed and updated results are
         // IUser items from Users, while the added results are plain ids that still need wrapping.
         var removed = DiffResolver.Removed(Users, availableUsers, User => User.Id);
         var updated = DiffResolver.Updated(Users, availableUsers, User => User.Id);

         // 1.2 remove, invoke
         removed.ForEach(User => Users.Remove(User));

         // 1.3 add, invoke
         added.ForEach(UserId => Users.Add(new UserAvailable(UserId, m_WorkPlaceId, m_GkAccessManager)));

         // 1.4 update
         updated.ForEach((User) => User.Update());

         // 2. Get total users
         var totalUsers = new List<Id<CUser>>((int)m_GkAccessManager.GetTotalUsersCount());
         for (uint i = 0, iLen = (uint)totalUsers.Capacity; i < iLen; i++)
         {
            var user = m_GkAccessManager.GetTotalUser(i);
            if (user != null)
            {
               totalUsers.Add(user.GetId());
            }
         }

         // 2.1 added, removed, updated
         added = DiffResolver.Added(AllUsers, totalUsers, User => User.Id);
         removed = DiffResolver.Removed(AllUsers, totalUsers, User => User.Id);
         updated = DiffResolver.Updated(AllUsers, totalUsers, User => User.Id);

         // 2.2 remove, invoke
         removed.ForEach(User => AllUsers.Remove(User));

         // 2.3 add new, invoke
         added.ForEach(UserId => AllUsers.Add(new UserTotal(UserId, m_WorkPlaceId, m_GkAccessManager)));

         // 2.4 update
         updated.ForEach((User) => User.Update());

         // Ends the agent update before UsersListChanged is raised, so subscribers see the
         // finished collections.
         m_GkAccessManager.EndUsersUpdate();

         // 3. Invoke
         OnUsersListChanged();
      }

      #endregion

      #region Protected Methods

      /// <summary>
      /// Each raiser copies the delegate to a local first, so a handler removed between the null
      /// check and the call cannot cause a null invocation.
      /// </summary>
      protected virtual void OnLoggedIn(UserUpdateEventArgs Args)
      {
         var loggedIn = LoggedIn;
         if (loggedIn != null)
         {
            loggedIn(this, Args);
         }
      }

      protected virtual void OnLoggedOut(UserUpdateEventArgs Args)
      {
         var loggedOut = LoggedOut;
         if (loggedOut != null)
         {
            loggedOut(this, Args);
         }
      }

      protected virtual void OnUsersListChanged()
      {
         var usersListChanged = UsersListChanged;
         if (usersListChanged != null)
         {
            usersListChanged(this, EventArgs.Empty);
         }
      }

      protected virtual void OnUserChanged(UserUpdateEventArgs E)
      {
         var userChanged = UserChanged;
         if (userChanged != null)
         {
            userChanged(this, E);
         }
      }

      protected virtual void OnWorkPlaceIdChanged()
      {
         var workplaceidChanged = WorkPlaceIdChanged;
         if (workplaceidChanged != null)
         {
            workplaceidChanged(this, EventArgs.Empty);
         }
      }

      protected virtual void OnAccessListChanged()
      {
         var accessListChanged = AccessListChanged;
         if (accessListChanged != null)
         {
            accessListChanged(this, EventArgs.Empty);
         }
      }
      #endregion

      #region Properties

      public IValue<Id<CUser>> UserId
      {
         get { return m_UserId; }
      }

      public IValue<Id<CUserToken>> UserToken
      {
         get { return m_UserToken; }
      }

      public IValue<Id<CWorkPlace>> WorkPlaceId
      {
         get { return m_WorkPlaceId; }
      }

      public IValue<string> UserName
      {
         get { return m_UserName; }
      }

      public IValue<bool> IsAgentReady
      {
         get { return m_IsAgentReady; }
      }

      /// <summary>
      /// Each get asks the agent whether it is running and stores the answer before returning the
      /// value.
      /// </summary>
      public IValue<bool> IsAgentRunning
      {
         get
         {
            m_IsAgentRunning.Value = m_GkAccessManager.IsAgentRunning();
            return m_IsAgentRunning;
         }
      }

      /// <summary>
      /// Users holds the available users and AllUsers every user the agent reports; both are
      /// assigned once in Init and afterwards only changed in place.
      /// </summary>
      public ObservableCollection<IUser> Users { get; private set; }
      public ObservableCollection<IUser> AllUsers { get; private set; }

      #endregion
   }
}
