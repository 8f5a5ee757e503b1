/*
 * Hands out disposable permission handles for an action, a device id, a single permission, or a
 * list of permissions combined by All or Any.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;

namespace ObraLix.Models.TheChief
{
    public enum UserAction { UseFiscalRegs }
    /// <summary>
    /// All is the first member, so default(PermissionsGroupStrategy) is All.
    /// </summary>
    public enum PermissionsGroupStrategy { All, Any }

    public interface IUserRightsManager : IDisposable
    {
        IUserPermission Can(UserAction Action);
        IUserPermission CanUseDevice<T>(IValue<Id<T>> DeviceId) where T : struct;
        IUserPermission HasPermission(TAccessPermissions Permission);
        IUserPermissionsGroup GetPermissionsGroup(
            IList<TAccessPermissions> Permissions, 
            PermissionsGroupStrategy Strategy);
    }
}
