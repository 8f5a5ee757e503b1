/*
 * Tracks one TAccessPermissions value for the manager's current user. Update asks the user whether
 * it holds that permission on the current workplace, and the subscription to the user's Updated
 * event reruns Update when that user changes in place.
 */
using System;
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.Sys;

namespace ObraLix.Models.TheChief.impl.ConcreteUserPermissions
{
    class ConcreteTAccessPermissionsPermission : UserRightsManager.UserPermissionBase
    {
        private readonly TAccessPermissions m_Permission;

        public ConcreteTAccessPermissionsPermission(UserRightsManager Manager, ILog Log, TAccessPermissions Permission)
            : base(Manager, Log)
        {
            m_Permission = Permission;
        }

	    protected override void Update()
		{
			var hasPerm = CurrentUser.HavePermissionOnCurrentWorkPlace(m_Permission);
            SetHasAccess(hasPerm);
        }

	    /// <summary>
	    /// The base calls this before Update whenever a non-null user is bound.
	    /// </summary>
	    protected override void Subscribe(IUser User)
	    {
	        User.Updated += UserOnUpdated;
        }

	    protected override void Unsubscribe(IUser User)
	    {
	        User.Updated -= UserOnUpdated;
        }

	    private void UserOnUpdated(object Sender, EventArgs EventArgs)
	    {
	        Update();
        }
    }
}
