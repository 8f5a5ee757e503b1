/*
 * Tracks whether the user with the given id is in shift and exposes the answer as an observable
 * boolean. The constructor subscribes to the shift manager's operator collection and then looks
 * for the matching operator. Each collection change searches again, and switching operators moves
 * the subscription to the new operator's in-shift value. Both a switch and any change of that
 * value recompute the exposed flag. Dispose detaches both subscriptions.
 */
namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
    using System;
    using System.Collections.Specialized;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using ObraLix.Models.Pos.Shift;
    using CoreCs.Values.common.Value;
    
    internal class CurrentShiftOperatorState : ICurrentShiftOperatorState, IDisposable
    {
        private readonly Id<CUser> m_UserId;
        private readonly IShiftManager m_ShiftManager;
        private readonly ILog m_Log;
        /// <summary>
        /// Written only by UpdateIsInShift, from the tracked operator's in-shift value, or false
        /// when none is tracked.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsInShift = new DispatcherEditableValue<bool>();

        /// <summary>
        /// The only operator whose in-shift value is subscribed; null while no operator matches the
        /// user.
        /// </summary>
        private IShiftOperator m_CurrentShiftOperator;
        
        public CurrentShiftOperatorState(
            Id<CUser> UserId,
            IShiftManager ShiftManager,
            ILog Log)
        {
            Catel.Argument.IsNotNull("ShiftManager", ShiftManager);
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;
            m_UserId = UserId;
            m_ShiftManager = ShiftManager;

            m_ShiftManager.ShiftOperators.CollectionChanged += ShiftOperatorsOnCollectionChanged;
            
            // Unlike the collection handler, this adopts an operator only when one is found, so no
            // match leaves the field null and the flag unwritten.
            UdateCurrentShiftOperator();
        }
        
        public IValue<bool> IsInShift { get { return m_IsInShift; } }

        public void Dispose()
        {
            m_ShiftManager.ShiftOperators.CollectionChanged -= ShiftOperatorsOnCollectionChanged;

            // Only the tracked operator carries a subscription, because SetCurrentShiftOperator
            // removes the previous one before switching.
            if (m_CurrentShiftOperator != null)
            {
                m_CurrentShiftOperator.Status.IsOperatorInShift.ValueChanged -= IsOperatorActiveValOnValueChanged;
            }
        }

        private void UdateCurrentShiftOperator()
        {
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "UdateCurrentShiftOperator() - begin");
            
            IShiftOperator shiftOperator = FindCurrentShiftOperator();

            // A null result is ignored here, so this path never clears an operator.
            if (shiftOperator != null && m_CurrentShiftOperator != shiftOperator)
            {
                SetCurrentShiftOperator(shiftOperator);
                
                if (Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "new current shift operator found - {0}", shiftOperator.Operator.GetVal().DisplayLoginName);
            }
            
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "UdateCurrentShiftOperator() - end");
        }

        private void UpdateIsInShift()
        {
            if (m_CurrentShiftOperator == null)
            {
                m_IsInShift.Value = false;
            }
            else
            {
                m_IsInShift.Value = m_CurrentShiftOperator.Status.IsOperatorInShift.GetVal();
            }
        }

        /// <summary>
        /// Returns the first operator whose user id equals m_UserId. Null entries and null users
        /// are skipped with a warning, and an empty collection or no match yields null.
        /// </summary>
        private IShiftOperator FindCurrentShiftOperator()
        {
            IShiftOperator shiftOperator = null;
            
            foreach (IShiftOperator shiftOp in m_ShiftManager.ShiftOperators)
            {
                if (shiftOp == null)
                {
                    Logs.Warning(m_Log, "FindCurrentShiftOperator() - shift operator is null");
                    continue;
                }

                
                var user = shiftOp.Operator.GetVal();
                if (user == null)
                {
                    Logs.Warning(m_Log, "FindCurrentShiftOperator() - operator is null");
                    continue;
                }

                if (user.Id != m_UserId)
                    continue;
                
                shiftOperator = shiftOp;
                break;
            }

            return shiftOperator;
        }

        private void ShiftOperatorsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
        {
            IShiftOperator shiftOperator = FindCurrentShiftOperator();

            // A null result is applied here. For example, when the user's operator leaves the
            // collection, the subscription is dropped and IsInShift becomes false.
            if (m_CurrentShiftOperator != shiftOperator)
            {
                SetCurrentShiftOperator(shiftOperator);
            }
        }

        private void SetCurrentShiftOperator(IShiftOperator ShiftOperator)
        {
            // Returning early for the same instance keeps the handler from being attached twice.
            if (m_CurrentShiftOperator == ShiftOperator)
                return;

            // The old operator is detached before its reference is replaced, otherwise it would
            // keep raising updates into this object.
            if (m_CurrentShiftOperator != null)
            {
                m_CurrentShiftOperator.Status.IsOperatorInShift.ValueChanged -= IsOperatorActiveValOnValueChanged;
            }
            
            m_CurrentShiftOperator = ShiftOperator;
            
            if (m_CurrentShiftOperator != null)
            {
                m_CurrentShiftOperator.Status.IsOperatorInShift.ValueChanged += IsOperatorActiveValOnValueChanged;
            }
            
            // Recomputing at once makes the flag show the new operator's current value without
            // waiting for its next change.
            UpdateIsInShift();
        }

        private void IsOperatorActiveValOnValueChanged(object Sender, EventArgs Args)
        {
            UpdateIsInShift();
        }
    }
}
