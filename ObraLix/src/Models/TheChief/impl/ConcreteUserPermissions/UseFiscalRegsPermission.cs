/*
 * Grants access when the current user holds any value from a fixed block of TAccessPermissions
 * values, and re-evaluates whenever the user raises Updated.
 */
using System;
using System.Linq;
using CoreCli.Log;
using VelveTo.AccessManager;

namespace ObraLix.Models.TheChief.impl.ConcreteUserPermissions
{
    class UseFiscalRegsPermission : UserRightsManager.UserPermissionBase
    {
        public UseFiscalRegsPermission(UserRightsManager Manager, ILog Log) : base(Manager, Log) { }
        
	    protected override void Update()
		{
			// Range(23, 12) yields the twelve values 23 through 34; Any stops at the first one the
			// user holds.
			var hasPerm =
				Enumerable.Range(23, 12).Any(t => CurrentUser.HavePermissionOnCurrentWorkPlace((TAccessPermissions) t));
			SetHasAccess(hasPerm);
        }

	    protected override void Subscribe(ObraLix.Models.Sys.IUser User)
	    {
	        User.Updated += UserOnUpdated;
        }

	    protected override void Unsubscribe(ObraLix.Models.Sys.IUser User)
	    {
	        User.Updated -= UserOnUpdated;
        }

	    private void UserOnUpdated(object Sender, EventArgs EventArgs)
	    {
	        Update();
        }
    }
}
