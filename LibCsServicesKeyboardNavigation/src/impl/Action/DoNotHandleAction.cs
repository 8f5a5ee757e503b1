/*
 * A navigation action that does nothing and always reports NotHandled. IgnoreAction, by contrast,
 * reports Ignored.
 */
using Catel.MVVM;
using Catel.MVVM.Views;
using System.Windows;

namespace LibCsServices.KeyboardNavigation.impl.Action
{
    internal class DoNotHandleAction<TViewType, TViewModelType> : INavigationAction<TViewType, TViewModelType> where TViewType : IUserControl where TViewModelType : IViewModel
    {
        public ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement)
        {
            return ActionResults.NotHandled;
        }
    }
}
