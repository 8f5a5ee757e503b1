/*
 * Keeps the current please-wait status as an IValue that changes as PleaseWaitStatus flags are
 * pushed and popped, either one at a time or several at once.
 */
using System;
using CoreCs.Values.common.Value;

namespace ObraLix.Services.IPleaseWaitService
{
    public interface IPleaseWaitService
    {
        IValue<PleaseWaitStatus> CurrentStatus { get; }

        /// <summary>
        /// The Obsolete error flag is true, so any call to the parameterless Push or Pop fails to
        /// compile.
        /// </summary>
        [Obsolete("Why???", true)]
        void Push();

        [Obsolete("Why???", true)]
        void Pop();

        IStatusHandle Push(PleaseWaitStatus Status);
        void          Pop(PleaseWaitStatus  Status);
        void Push(params PleaseWaitStatus[] Status);
        void Pop(params PleaseWaitStatus[]  Status);
    }
}
