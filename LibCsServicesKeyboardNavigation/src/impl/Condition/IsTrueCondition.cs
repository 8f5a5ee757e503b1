/*
 * Evaluates a predicate on the view, a predicate on the view model, or both. When both are set,
 * the results are combined with a short-circuiting AND.
 */
using System;
using Catel;
using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCli.Log;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    public class IsTrueCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly Func<TViewType, bool> m_ViewCondition;
        private readonly Func<TViewModelType, bool> m_ViewModelCondition;
        private readonly ILog m_Log;

        /// <summary>
        /// Sets only the view predicate, so Check returns that predicate's result.
        /// </summary>
        public IsTrueCondition(Func<TViewType, bool> Condition, string ConditionHint, ILog Log)
        {
            Argument.IsNotNull("Condition", Condition);
            this.ConditionHint = ConditionHint;
            m_ViewCondition = Condition;
            m_Log = Log;
        }

        /// <summary>
        /// Sets only the view model predicate, so Check returns that predicate's result.
        /// </summary>
        public IsTrueCondition(Func<TViewModelType, bool> Condition, string ConditionHint, ILog Log)
        {
            Argument.IsNotNull("Condition", Condition);
            this.ConditionHint = ConditionHint;
            m_ViewModelCondition = Condition;
            m_Log = Log;
        }

        /// <summary>
        /// Both predicates are required and must be non-null.
        /// </summary>
        public IsTrueCondition(Func<TViewType, bool> ViewCondition, Func<TViewModelType, bool> ViewModelCondition, string ConditionHint, ILog Log)
        {
            Argument.IsNotNull("ViewCondition", ViewCondition);
            Argument.IsNotNull("ViewModelCondition", ViewModelCondition);
            this.ConditionHint = ConditionHint;
            m_ViewCondition = ViewCondition;
            m_ViewModelCondition = ViewModelCondition;
            m_Log = Log;
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            // With both set, a false view result returns false without calling the view model
            // predicate, and a true view result defers to it. For example, view true and view
            // model false gives false.
            if (null != m_ViewCondition)
            {
                bool viewResult = m_ViewCondition(ParentControl);
                if (!viewResult || null == m_ViewModelCondition)
                {
                    return viewResult;
                }
            }
            if (null != m_ViewModelCondition)
            {
                return m_ViewModelCondition(ViewModel);
            }
            // Only reached if neither predicate is set, which none of the constructors allow.
            return false;
        }
    }
}
