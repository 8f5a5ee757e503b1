/*
 * Reports true when keyboard focus is not on, or inside, the named element. No focused element
 * counts as outside.
 */
using CoreCli.Log;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    public class FocusOutsideElementCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly string m_ParentElementName;
        private readonly IVisualTreeHelper m_VisualTreeHelper;
        private readonly ILog m_Log;

        public FocusOutsideElementCondition(string ParentElementName, IVisualTreeHelper VisualTreeHelper, string ConditionHint, ILog Log)
        {
            this.ConditionHint = ConditionHint;
            m_ParentElementName = ParentElementName;
            m_VisualTreeHelper = VisualTreeHelper;
            m_Log = Log;
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            // For example, with the name "Editor": focus on Editor itself or on a descendant gives
            // false, and focus elsewhere gives true.
            var ret = false;
            if (null == FocusedElement)
            {
                ret = true;
            }
            else
            {
                FrameworkElement parentElement = null;
                // The focused element itself is tested first so that focus on the named element
                // counts as inside.
                if (FocusedElement.Name == m_ParentElementName)
                {
                    parentElement = FocusedElement;
                }
                if (null == parentElement)
                {
                    parentElement = m_VisualTreeHelper.FindVisualParent(FocusedElement, m_ParentElementName);
                }
                // The condition is true only when neither the focused element nor the helper's
                // parent search matched the name.
                ret = (null == parentElement);
            }
            return ret;
        }
    }
}
