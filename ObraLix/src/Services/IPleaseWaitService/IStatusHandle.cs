/*
 * Disposable handle returned by a single-status Push, with a Popped flag.
 */
using System;

namespace ObraLix.Services.IPleaseWaitService
{
    public interface IStatusHandle : IDisposable
    {
        bool Popped { get; }
    }
}
