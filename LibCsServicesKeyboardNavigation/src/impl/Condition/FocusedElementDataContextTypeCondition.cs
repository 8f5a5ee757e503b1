/*
 * Reports true when the focused element's DataContext is an instance of the given type, including
 * derived types.
 */
using System;
using Catel;
using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCli.Log;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    internal class FocusedElementDataContextTypeCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly Type m_FocusedElementDataContextType;
        private readonly ILog m_Log;

        public FocusedElementDataContextTypeCondition(Type FocusedElementDataContextType, string ConditionHint, ILog Log)
        {
            this.ConditionHint = ConditionHint;
            m_FocusedElementDataContextType = FocusedElementDataContextType;
            m_Log = Log;
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            if (null == FocusedElement)
            {
                // With no focused element there is no data context to test, so the condition
                // fails.
                return false;
            }
            // IsInstanceOfType returns false for a null DataContext, so an element without one
            // never matches.
            var ret = m_FocusedElementDataContextType.IsInstanceOfType(FocusedElement.DataContext);
            return ret;
        }            
    }
}
