/*
 * Reports true when the focused element's Name equals the given name exactly, case included. With
 * no focused element it reports false.
 */
using Catel.MVVM;
using Catel.MVVM.Views;
using CoreCli.Log;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    internal class FocusedElementCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly string m_FocusedElementName;
        private readonly ILog m_Log;

        /// <summary>
        /// The log is stored but not used by Check.
        /// </summary>
        public FocusedElementCondition(string FocusedElementName, string ConditionHint, ILog Log)
        {
            this.ConditionHint = ConditionHint;
            m_FocusedElementName = FocusedElementName;
            m_Log = Log;
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            if (null == FocusedElement)
            {
                return false;
            }
            // String == compares ordinally, so "Ok" does not match "OK".
            var ret = m_FocusedElementName == FocusedElement.Name;
            return ret;
        }            
    }
}
