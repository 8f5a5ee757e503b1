/*
 * Exposes the current problem-manager state as an IValue and is disposable.
 */
using System;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Helpers
{
    public interface IProblemManagerStateHelper : IDisposable
    {
        IValue<ProblemManagerState> State { get; }
    }
}
