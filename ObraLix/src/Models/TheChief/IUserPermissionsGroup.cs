/*
 * A disposable handle exposing one access flag for several permissions.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;

namespace ObraLix.Models.TheChief
{
    public interface IUserPermissionsGroup : IDisposable
    {
        IValue<bool> HasAccess { get; }
    }
}
