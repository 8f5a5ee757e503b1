/*
 * Reports true when the helper finds a visual child of the focused element that has the given
 * name, and that child's Name equals the name exactly.
 */
using CoreCli.Log;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation.impl.Condition
{
    internal class FocusedParentElementCondition<TViewType, TViewModelType> : INavigationCondition<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly string m_ChildrenElementName;
        private readonly IVisualTreeHelper m_VisualTreeHelper;
        private readonly ILog m_Log;

        public FocusedParentElementCondition(string ChildrenElementName, IVisualTreeHelper VisualTreeHelper, string ConditionHint, ILog Log)
        {
            this.ConditionHint = ConditionHint;
            m_ChildrenElementName = ChildrenElementName;
            m_VisualTreeHelper = VisualTreeHelper;
            m_Log = Log;
        }

        public string ConditionHint { get; private set; }

        public bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs)
        {
            // The focused element is passed on as is, so what happens with null is left to the
            // helper.
            var childrenElement = m_VisualTreeHelper.FindVisualChild(FocusedElement, m_ChildrenElementName);
            // Checking the Name again means a result with any other name from the helper counts as
            // no match.
            var ret = null != childrenElement && object.Equals(childrenElement.Name, m_ChildrenElementName);
            return ret;
        }
    }
}
