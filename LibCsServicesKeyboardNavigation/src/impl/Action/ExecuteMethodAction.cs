/*
 * Calls a public method of the view model, found by name once at construction, with a fixed
 * argument array whenever the action fires. It always reports Handled.
 */
using Catel;
using Catel.MVVM;
using Catel.MVVM.Views;
using Catel.Reflection;
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace LibCsServices.KeyboardNavigation.impl.Action
{
    internal class ExecuteMethodAction<TViewType, TViewModelType> : INavigationAction<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly object[] m_Params;
        private readonly MethodInfo m_MethodType;

        public ExecuteMethodAction(string MethodName, object[] Params)
        {
            m_Params = Params;
            // GetMethod only finds public methods and throws AmbiguousMatchException when the name
            // is overloaded. A missing method raises PropertyNotFoundException here.
            m_MethodType = typeof(TViewModelType).GetMethod(MethodName);
            if (m_MethodType == null)
            {
                throw new PropertyNotFoundException(string.Format("Method {0} not found in {1}", MethodName, typeof(TViewModelType).ToString()));
            }
        }

        public ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement)
        {
            // Arguments that do not match the method's parameters in count or type throw at this
            // call, and any return value is discarded.
            m_MethodType.Invoke(ViewModel, m_Params);
            return ActionResults.Handled;
        }
    }
}
