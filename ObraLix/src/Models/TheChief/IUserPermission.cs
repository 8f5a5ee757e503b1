/*
 * A disposable permission handle exposing an access flag and whether it is disposed.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;

namespace ObraLix.Models.TheChief
{
    public interface IUserPermission : IDisposable
    {
        IValue<bool> HasAccess { get; }

        IValue<bool> IsDisposed { get; }
    }
}
