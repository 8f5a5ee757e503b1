/*
 * Defines the result codes of a navigation action and the action contract, whose Do runs against a
 * view, its view model and the focused element.
 */
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation
{
    public enum ActionResults
    {
        Unknown,
        Handled,
        NotHandled,
        Ignored
    }

    public interface INavigationAction<in TViewType, in TViewModelType>
		where TViewType : IUserControl
		where TViewModelType : IViewModel
    {
        ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement);
    }
}
