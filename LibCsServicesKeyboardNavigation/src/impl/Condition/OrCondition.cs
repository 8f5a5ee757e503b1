/*
 * Combines child conditions with OR. Children are checked in the order they were added, and
 * checking stops at the first child that returns true. With no children the result is false.
 */
using System.Collections.Generic;
using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCli.Log;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    internal class OrCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType>, IConditionStorage<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly ILog m_Log;
        private readonly IList<INavigationCondition<TViewType, TViewModelType>> m_Conditions = new List<INavigationCondition<TViewType, TViewModelType>>();

        public OrCondition(string ConditionHint, ILog Log)
        {
            this.ConditionHint = ConditionHint;
            m_Log = Log;
        }

        public bool IsEmpty()
        {
            return 0 == m_Conditions.Count;
        }

        /// <summary>
        /// Duplicates are allowed; a condition added twice is simply checked twice.
        /// </summary>
        public void AddCondition(INavigationCondition<TViewType, TViewModelType> Confidtion)
        {
            m_Conditions.Add(Confidtion);
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            // The "begin" line is logged at debug level on every check, whatever the result.
            m_Log.DebugCondition(string.Format("{0} - begin", ConditionHint));
            foreach (var condition in m_Conditions)
            {
                if (true == condition.Check(ParentControl, ViewModel, FocusedElement, KeyboardEventArgs))
                {
                    // On a match, the triggering child's hint and the "end" line are logged only
                    // when trace logging is on.
                    if (m_Log.IsTrace())
                    {
                        m_Log.TraceCondition("Or condition triggered: {0}", condition.ConditionHint);
                        m_Log.DebugCondition(string.Format("{0} - end", ConditionHint));
                    }
                    return true;
                }
            }
            // When no child matches, both lines are logged at debug level.
            m_Log.DebugCondition("Or condition - nothing triggered");
            m_Log.DebugCondition(string.Format("{0} - end", ConditionHint));
            return false;
        }
    }
}
