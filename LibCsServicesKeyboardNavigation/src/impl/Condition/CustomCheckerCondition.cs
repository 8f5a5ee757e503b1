/*
 * A navigation condition whose result comes straight from a caller-supplied function of the view,
 * view model, focused element and key event. The hint and log are only stored; Check does not use
 * them.
 */
using Catel;
using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCli.Log;
using System;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    internal class CustomCheckerCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly Func<TViewType, TViewModelType, FrameworkElement, KeyboardEventArgs, bool> m_Checker;
        private readonly ILog m_Log;

        public CustomCheckerCondition(Func<TViewType, TViewModelType, FrameworkElement, KeyboardEventArgs, bool> Checker, string ConditionHint, ILog Log)
        {
            // A null checker is rejected at construction, so Check can invoke it without a check.
            Argument.IsNotNull("Checker", Checker);
            this.ConditionHint = ConditionHint;
            m_Checker = Checker;
            m_Log = Log;
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            // Exceptions from the checker are not caught here.
            var ret = m_Checker.Invoke(View, ViewModel, FocusedElement, KeyboardEventArgs);
            return ret;
        }
    }
}
