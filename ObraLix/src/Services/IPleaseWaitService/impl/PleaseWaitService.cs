/*
 * Tracks which wait statuses are active by keeping a reference count for each one and exposing
 * their union as a flag value. Push raises a status's count and returns a handle whose disposal
 * pops it once; Pop lowers the count. A status's flag is set when its count goes from zero to one
 * and cleared when it falls from one to zero. Nested pushes of the same status therefore keep it
 * shown until the last one is popped.
 */
using System;
using System.Collections.Generic;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using Catel;
using LibCommonCs.Observable;

namespace ObraLix.Services.IPleaseWaitService.impl
{
    public class PleaseWaitService : ObservableObject, IPleaseWaitService
    {
        /// <summary>
        /// Handle returned by Push. Dispose pops its status at most once. The Empty instance has no
        /// service, so disposing it only marks it popped.
        /// </summary>
        private class StatusPopper : IStatusHandle, IDisposable
        {
            public static readonly IStatusHandle Empty = new StatusPopper();
            private readonly PleaseWaitService m_Service;
            private readonly PleaseWaitStatus m_Status;

            public StatusPopper(PleaseWaitService Service,
                PleaseWaitStatus Status)
            {
                Argument.IsNotNull("Service", Service);

                m_Service = Service;
                m_Status = Status;
            }

            private StatusPopper()
            {
            }
            #region Implementation of IDisposable

            public bool Popped { get; private set; }

            public void Dispose()
            {
                if(Popped)
                    return;

                Popped = true;

                if(m_Service == null)
                    return;

                m_Service.Pop(m_Status);
            }

            #endregion
        }

        private readonly ILog m_Log;
        private readonly DispatcherEditableValue<PleaseWaitStatus> m_CurrentStatus = new DispatcherEditableValue<PleaseWaitStatus>();
        private readonly Dictionary<PleaseWaitStatus, uint> m_StatusMap = new Dictionary<PleaseWaitStatus, uint>();

        public PleaseWaitService(ILog Log)
        {
            m_Log = Log;

            // Every declared status except Undefined starts with a zero count. A value with no
            // entry here, such as a combination of flags, makes the dictionary indexer in Push and
            // Pop throw KeyNotFoundException.
            foreach (PleaseWaitStatus value in Enum.GetValues(typeof(PleaseWaitStatus)))
            {
                if (value == PleaseWaitStatus.Undefined)
                    continue;
                m_StatusMap.Add(value, 0);
            }
        }

        #region Implementation of IPleaseWaitService

        public IValue<PleaseWaitStatus> CurrentStatus { get { return m_CurrentStatus; } }

        public IStatusHandle Push(PleaseWaitStatus Status)
        {
            if (Status == PleaseWaitStatus.Undefined)
                return StatusPopper.Empty;
            if (m_Log.IsTrace())
                m_Log.Trace("Push({0})", Status);
            // At the counter limit the push is ignored and the empty handle is returned, so
            // disposing that handle never pops a count it did not add.
            if (m_StatusMap[Status] == uint.MaxValue)
            {
                m_Log.Debug("Push({0}) when counter == uint.MaxValue", Status);
                return StatusPopper.Empty;
            }
            // Example: with current value A and a count of 0 for B, pushing B sets the current
            // value to A|B and the count to 1. A second push only raises the count to 2.
            if (m_StatusMap[Status] == 0 && (m_CurrentStatus.Value & Status) != Status)
            {
                m_CurrentStatus.Value |= Status;
                if (m_Log.IsTrace())
                    m_Log.Trace("CurrentStatus changed: {0}", CurrentStatus.Value);
            }
            m_StatusMap[Status]++;
            if (m_Log.IsTrace())
                m_Log.Trace("Current Count({0}): {1}", Status, m_StatusMap[Status]);
            return new StatusPopper(this, Status);
        }

        /// <summary>
        /// The handles are discarded here, so each status pushed this way must be popped with Pop.
        /// </summary>
        public void Push(params PleaseWaitStatus[] Status)
        {
            foreach (PleaseWaitStatus status in Status)
                Push(status);
        }

        public void Pop(PleaseWaitStatus Status)
        {
            if(Status == PleaseWaitStatus.Undefined)
                return;
            if (m_Log.IsTrace())
                m_Log.Trace("Pop({0})", Status);
            if (m_StatusMap[Status] == 0)
            {
                m_Log.Debug("Pop({0}) when counter == 0", Status);
                return;
            }
            // Example: with a count of 2 for B, Pop leaves the flag set and lowers the count to 1.
            // The next Pop clears B from the current value and lowers the count to 0.
            if (m_StatusMap[Status] == 1 && (m_CurrentStatus.Value & Status) == Status)
            {
                m_CurrentStatus.Value &= ~Status;
                if (m_Log.IsTrace())
                    m_Log.Trace("CurrentStatus changed: {0}", CurrentStatus.Value);
            }
            m_StatusMap[Status]--;
            if (m_Log.IsTrace())
                m_Log.Trace("Current Count({0}): {1}", Status, m_StatusMap[Status]);
        }

        public void Pop(params PleaseWaitStatus[] Status)
        {
            foreach (PleaseWaitStatus status in Status)
                Pop(status);
        }

        /// <summary>
        /// These empty overloads are marked obsolete as errors. A call with no arguments binds to
        /// them rather than to the params versions, so such a call fails to compile.
        /// </summary>
        [Obsolete("Why???", true)]
        public void Pop(){}

        [Obsolete("Why???", true)]
        public void Push() {}

        #endregion
    }
}
