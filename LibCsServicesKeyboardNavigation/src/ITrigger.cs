/*
 * A trigger joins a condition check on a key event with an action to run, and adds a hint plus the
 * naming, key and repeat data of ITriggerInfo.
 */
using System.Windows;
using Catel.MVVM;
using Catel.MVVM.Views;
using LibCsServices.KeyboardNavigation.HintsManager;

namespace LibCsServices.KeyboardNavigation
{
    public interface ITrigger<in TViewType, in TViewModelType> : ITriggerInfo
		where TViewType : IUserControl
		where TViewModelType : IViewModel
    {
        bool Check(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement, KeyboardEventArgs EventArgs);

        ActionResults Do(TViewType View, TViewModelType ViewModel, FrameworkElement FocusedElement);

        IHint Hint { get; }
    }
}
