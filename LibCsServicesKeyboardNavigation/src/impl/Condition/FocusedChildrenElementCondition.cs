/*
 * Reports true when the focused element, or any visual ancestor of it, has the given name. The
 * check walks upward one parent at a time.
 */
using CoreCli.Log;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    internal class FocusedChildrenElementCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly string m_ParentElementName;
        private readonly IVisualTreeHelper m_VisualTreeHelper;
        private readonly ILog m_Log;

        public FocusedChildrenElementCondition(string ParentElementName, IVisualTreeHelper VisualTreeHelper, string ConditionHint, ILog Log)
        {
            this.ConditionHint = ConditionHint;
            m_ParentElementName = ParentElementName;
            m_VisualTreeHelper = VisualTreeHelper;
            m_Log = Log;
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            var elementToback = FocusedElement;
            // The loop ends when the helper returns no further parent, so a null focused element
            // yields false right away.
            while (null != elementToback)
            {
                if (false == object.Equals(elementToback.Name, m_ParentElementName))
                {
                    // The helper is asked for the next FrameworkElement parent with a null name,
                    // and the name comparison is done here instead.
                    elementToback = m_VisualTreeHelper.FindVisualParent<FrameworkElement>(elementToback, (string)null);
                    continue;
                }
                return true;
            }
            return false;
        }

    }
}
