/*
 * Hands out live permission objects for the user currently selected in the access manager. The
 * manager finds that user from the access manager's user id, and every permission it creates is
 * recorded in m_Permissions and bound to the user through UpdateFromUser. A change of user id,
 * workplace id or the users collection pushes the user to every recorded permission again, which
 * resubscribes it and recomputes HasAccess. Disposing the manager disposes all recorded
 * permissions, and any request after that gets an already disposed permission with no access.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using Catel;
using CoreCli.Log;
using CoreCs.Types;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;
using ObraLix.Models.AccessManager;
using CoreCs.BaseTypes;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief.impl.ConcreteUserPermissions;
using ObraLix.ViewModels;

namespace ObraLix.Models.TheChief.impl
{
	internal class UserRightsManager : ObservableObjectBase, IUserRightsManager
    {
        /// <summary>
        /// Both events start with an empty handler, so Invoke never meets null.
        /// </summary>
        internal event EventHandler UserUpdated = (param0, param1) => { };

        internal event EventHandler PermissionsUpdated = (param0, param1) => { };

        private IUser m_CurrentUser;

        private readonly DispatcherEditableValue<bool> m_Disposed = new DispatcherEditableValue<bool>();

        public IValue<bool> IsDisposed { get { return m_Disposed; } }

        private readonly IAccessManager m_AccessManager;

        private readonly ILog m_Log;

        private readonly List<UserPermissionBase> m_Permissions = new List<UserPermissionBase>();

        public UserRightsManager(IAccessManager AccessManager, ILog Log)
        {
            Argument.IsNotNull("AccessManager", AccessManager);
            Argument.IsNotNull("Log", Log);

            m_AccessManager = AccessManager;
            m_Log = Log;

            // These three handlers keep m_CurrentUser and every recorded permission in step with
            // the access manager.
            RegisterWeakValueChangedEvent(m_AccessManager.UserId, AccessManagerOnUserChanged);
            RegisterWeakValueChangedEvent(m_AccessManager.WorkPlaceId, AccessManagerOnWorkPlaceIdChanged);
            RegisterWeakCollectionChangedEvent(m_AccessManager.Users, UsersOnCollectionChanged, "CollectionChanged");

            // m_CurrentUser starts null, so any user found here counts as a change; the permission
            // list is still empty at this point.
            UpdateCurrentUser();
        }

        public IUserPermission Can(UserAction Action)
        {
            // After disposal nothing is recorded. The returned object was set to no access and
            // disposed inside its own constructor.
            if (m_Disposed.GetVal())
            {
                if (m_Log.IsError())
                    m_Log.ErrorNullSafe("Can() => Using Disposed UserRightsManager!");
                return new StaticUserPermission(this, GetLogForConcretePermissions(), Disposed: true);
            }

            UserPermissionBase accessMonitor;
            switch (Action)
            {
                case UserAction.UseFiscalRegs:
                    accessMonitor = new UseFiscalRegsPermission(this, GetLogForConcretePermissions());
                    break;
                // Only UseFiscalRegs has a real check; any other action gets a static permission
                // whose fixed value is false.
                default:
                    if (m_Log.IsError()) 
                        m_Log.Error("Unknown UserAction!");
                    accessMonitor = new StaticUserPermission(this, GetLogForConcretePermissions());
                    break;
            }

            // Binding before returning makes HasAccess reflect the current user at once. Recording
            // the object lets UpdateCurrentPermissions reach it later and lets OnDisposing dispose
            // it.
            accessMonitor.UpdateFromUser(m_CurrentUser);
            m_Permissions.Add(accessMonitor);

            return accessMonitor;
        }

        /// <summary>
        /// Можно устанавливать, можно просматривать отчетную форму или редактировать.
        /// </summary>
        public IUserPermission CanUseDevice<T>(IValue<Id<T>> DeviceId)
            where T : struct
        {
            if (m_Disposed.GetVal())
            {
                if (m_Log.IsError())
                    m_Log.ErrorNullSafe("Can() => Using Disposed UserRightsManager!");
                return new StaticUserPermission(this, GetLogForConcretePermissions(), Disposed: true);
            }

            UserPermissionBase accessMonitor = null;
            // Chooses by the runtime type of DeviceId. An IValue<Id<CReportForm>> yields a
            // ReportTemplatePermission for that id; anything else logs an error and yields a
            // static no-access permission.
            new TypeSwitch(
                TypeSwitch.Default(Obj =>
                    {
                        if (m_Log.IsError()) 
                            m_Log.Error("Unknown DeviceId!");
                        accessMonitor = new StaticUserPermission(this, GetLogForConcretePermissions());
                    }),

                TypeSwitch.Case<IValue<Id<CReportForm>>>(Id =>
                    accessMonitor = new ReportTemplatePermission(this, GetLogForConcretePermissions(), Id))
            ).Switch(DeviceId);

            accessMonitor.UpdateFromUser(m_CurrentUser);
            m_Permissions.Add(accessMonitor);
            return accessMonitor;
        }

        public IUserPermission HasPermission(TAccessPermissions Permission)
        {
            if (m_Disposed.GetVal())
            {
                if (m_Log.IsError())
                    m_Log.ErrorNullSafe("Can() => Using Disposed UserRightsManager!");
                return new StaticUserPermission(this, GetLogForConcretePermissions(), Disposed: true);
            }

            var accessMonitor = new ConcreteTAccessPermissionsPermission(this, GetLogForConcretePermissions(), Permission);
            accessMonitor.UpdateFromUser(m_CurrentUser);
            m_Permissions.Add(accessMonitor);
            return accessMonitor;
        }

        public IUserPermissionsGroup GetPermissionsGroup(
            IList<TAccessPermissions> PermissionKinds,
            PermissionsGroupStrategy Strategy)
        {
	        // Each kind becomes its own recorded permission, so every member follows user changes
	        // and is disposed with the manager. After disposal every member reports no access, so
	        // the group is false under both strategies. An empty PermissionKinds list gives true
	        // under All.
	        IList<IUserPermission> userPerms = new List<IUserPermission>();
	        foreach (var kind in PermissionKinds)
	        {
		        var up = HasPermission(kind);
		        if (up != null)
		        {
			        userPerms.Add(up);
		        }
	        }

            return new ConcreteTAccessPermissionsGroup(userPerms, Strategy);
        }

	    protected override void OnDisposing()
        {
            // Iterates over a copy because each permission's disposal removes that permission from
            // m_Permissions.
            m_Permissions.ToList().ForEach(t => t.Dispose());
            m_CurrentUser = null;
            m_Disposed.Value = true;
        }

        /// <summary>
        /// Base for the live permissions. It holds the HasAccess value, the bound user and a back
        /// reference to the manager, and leaves the actual check to Update in the derived classes.
        /// </summary>
        public abstract class UserPermissionBase : ObservableObjectBase, IUserPermission
        {
            internal event EventHandler Updated = (param0, param1) => { };

            private readonly DispatcherEditableValue<bool> m_HasAccess = new DispatcherEditableValue<bool>();

            public IValue<bool> HasAccess
            {
                get
                {
                    // A read after disposal is logged but still returns the value, which disposal
                    // has set to false.
                    if (m_Disposed.GetVal() && m_Log.IsError())
                        m_Log.ErrorNullSafe("HasAccess => Getting value off disposed object!");
                    return m_HasAccess;
                }
            }

            private readonly DispatcherEditableValue<bool> m_Disposed = new DispatcherEditableValue<bool>();
            public IValue<bool> IsDisposed { get { return m_Disposed; } }


            private IUser m_CurrentUser;
            protected IUser CurrentUser
            {
                get { return m_CurrentUser; }
                private set
                {
                    // The old user is unsubscribed before it is replaced, so its events no longer
                    // call Update. Rebinding the same user unsubscribes and then resubscribes it,
                    // so handlers are not doubled.
                    if (m_CurrentUser != null)
                        Unsubscribe(m_CurrentUser);

                    m_CurrentUser = value;

                    // A null user means no access and Update is not called, so a derived Update
                    // can rely on CurrentUser being set.
                    if (m_CurrentUser != null)
                    {
                        Subscribe(m_CurrentUser);
                        Update();
                    }
                    else
                        SetHasAccess(false);
                }
            }

            private UserRightsManager m_Manager;
            private readonly ILog m_Log;

            protected UserPermissionBase(UserRightsManager Manager, ILog Log)
            {
                Argument.IsNotNull("Manager", Manager);
                Argument.IsNotNull("Log", Log);

                m_Manager = Manager;
                m_Log = Log;
            }

            protected override void OnDisposing()
            {
                // Makes disposal idempotent; without this, a second call would dereference the
                // cleared m_Manager.
                if (m_Disposed.GetVal())
                    return;

                m_Disposed.Value = true;
                // Written directly because SetHasAccess ignores all writes once m_Disposed is
                // true.
                m_HasAccess.Value = false;

                if (m_CurrentUser != null)
                    Unsubscribe(m_CurrentUser);

                // Removing itself stops the manager from pushing users to a disposed object.
                m_Manager.m_Permissions.Remove(this);
                m_Manager = null;
            }

            protected abstract void Update();

            public void UpdateFromUser(IUser NewCurrentUser)
            {
                // Updated fires even when the object is already disposed and the rest of the call
                // is then skipped.
                Updated.Invoke(this, EventArgs.Empty);

                if (m_Disposed.GetVal())
                {
                    if (m_Log.IsError())
                        m_Log.ErrorNullSafe("UpdateFromUser() => Update when already disposed");
                    return;
                }

                CurrentUser = NewCurrentUser;
            }

            protected void SetHasAccess(bool HasAccess)
            {
                // Late events from a user that was not unsubscribed end up here and are dropped.
                if (m_Disposed.GetVal())
                {
                    if (m_Log.IsError())
                        m_Log.ErrorNullSafe("SetHasAccess() => SetState when already disposed, probably child not unsubscribed!");
                    return;
                }

                m_HasAccess.Value = HasAccess;
            }

            protected virtual void Subscribe(IUser User)
            {
            }

            protected virtual void Unsubscribe(IUser User)
            {
            }
        }

        /// <summary>
        /// Fixed-value permission, used for unknown actions and devices and for requests made after
        /// disposal.
        /// </summary>
        private class StaticUserPermission : UserPermissionBase
        {
            private readonly bool m_HasAccess;

            public StaticUserPermission(
                UserRightsManager Manager,
                ILog Log,
                bool HasAccess = false,
                bool Disposed = false)
                : base(Manager, Log)
            {
                m_HasAccess = HasAccess;
                // Applies the fixed value at once, so the object needs no user. With Disposed:
                // true it is disposed straight away. Once bound to a null user, HasAccess becomes
                // false whatever m_HasAccess holds.
                Update();
                if (Disposed) Dispose();
            }

            protected override void Update()
            {
                SetHasAccess(m_HasAccess);
            }
        }

        private void UpdateCurrentUser()
        {
            UserUpdated.Invoke(this, EventArgs.Empty);

            if (m_Log.IsTrace())
                m_Log.TraceNullSafe("UpdateCurrentUser()");

            // Permissions are refreshed only when FindUser returns a different object. In-place
            // changes to the same user reach the permissions through their own Subscribe handlers.
            var old = m_CurrentUser;
            m_CurrentUser = m_AccessManager.FindUser(m_AccessManager.UserId.GetVal());
            if (m_CurrentUser != old)
                UpdateCurrentPermissions();
        }

        private void UpdateCurrentPermissions()
        {
            PermissionsUpdated.Invoke(this, EventArgs.Empty);

            if (m_Log.IsTrace())
                m_Log.TraceNullSafe("UpdateCurrentPermissions()");

            // Rebinding each recorded permission resubscribes it and reruns its Update.
            m_Permissions.ForEach(t => t.UpdateFromUser(m_CurrentUser));
        }

        private void AccessManagerOnWorkPlaceIdChanged(object Sender, EventArgs Args)
        {
            if (m_Log.IsTrace())
                m_Log.TraceNullSafe("AccessManagerOnWorkPlaceIdChanged()");

            // The user object stays the same, so the permissions are rebound to it directly to
            // rerun their checks.
            UpdateCurrentPermissions();
        }

        private void AccessManagerOnUserChanged(object Sender, EventArgs Args)
        {
            if (m_Log.IsTrace())
                m_Log.TraceNullSafe("AccessManagerOnUserChanged()");

            UpdateCurrentUser();
        }

        private void UsersOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            if (m_Log.IsTrace())
                m_Log.TraceNullSafe("UsersOnCollectionChanged()");

            // A change in the users list may replace or remove the object found for the current
            // id, so the lookup is done again.
            UpdateCurrentUser();
        }

        private ILog GetLogForConcretePermissions()
        {
            // Each permission gets its own log, derived from m_Log through DuplicateAdd with a
            // "ConcretePermission" label.
            return m_Log.DuplicateAdd("ConcretePermission");
        }
	}
}
