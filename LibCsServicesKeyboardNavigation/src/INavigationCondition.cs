/*
 * A condition is checked against the parent control, its view model, the focused element and the
 * key event, and carries a hint text describing it.
 */
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation
{
    public interface INavigationCondition<in TViewType, in TViewModelType>
        where TViewType : IUserControl
		where TViewModelType : IViewModel
    {
        string ConditionHint { get; }

		bool Check(TViewType ParentControl, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs KeyboardEventArgs);
    }
}
