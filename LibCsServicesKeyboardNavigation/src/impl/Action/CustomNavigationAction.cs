/*
 * Wraps a caller-supplied function as a navigation action. A true result from the function becomes
 * Handled, and a false result becomes Ignored.
 */
using Catel;
using Catel.MVVM;
using Catel.MVVM.Views;
using System;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl.Action
{
    internal class CustomNavigationAction<TViewType, TViewModelType> : INavigationAction<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly Func<TViewType, TViewModelType, FrameworkElement, bool> m_CustomAction;

        public CustomNavigationAction(Func<TViewType, TViewModelType, FrameworkElement, bool> CustomAction)
        {
            // A null function is rejected here, so Do can invoke it without a check.
            Argument.IsNotNull("CustomAction", CustomAction);
            m_CustomAction = CustomAction;
        }

        public ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement)
        {
            // The function's exceptions are not caught and reach the caller of Do.
            if (false == m_CustomAction.Invoke(View, ViewModel, FocusedElement))
            {
                return ActionResults.Ignored;
            }
            return ActionResults.Handled;
        }
    }
}
