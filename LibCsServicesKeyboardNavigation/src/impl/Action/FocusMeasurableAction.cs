/*
 * Focuses a named element inside the view, always through FocusHelper.FocusOnce and never through
 * IFocusable as FocusElementAction does. It reports Handled whether or not the element was found.
 */
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers;
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation.impl.Action
{
    internal class FocusMeasurableAction<TViewType, TViewModelType> : INavigationAction<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        private readonly string m_ElementName;

        public FocusMeasurableAction(string ElementName)
        {
            m_ElementName = ElementName;
        }

        public ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement)
        {
            var viewAsFrameworkElement = View as FrameworkElement;
            if (null == viewAsFrameworkElement)
            {
                // A view that is not a FrameworkElement still reports Handled, so the key is
                // consumed.
                return ActionResults.Handled;
            }
            var viewElement = UiHelper.FindVisualChild(viewAsFrameworkElement, m_ElementName);
            if (null == viewElement)
            {
                // A missing element also reports Handled, so the key is consumed without moving
                // focus.
                return ActionResults.Handled;
            }
            FocusHelper.FocusOnce("FocusMeasurableAction", viewElement);
            return ActionResults.Handled;
        }
    }
}
