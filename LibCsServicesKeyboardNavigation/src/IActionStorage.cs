/*
 * Internal sink to which navigation actions for one view and view model pair are added.
 */
using Catel.MVVM;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation
{
    internal interface IActionStorage<TViewType, TViewModelType>
		where TViewType : IUserControl
		where TViewModelType : IViewModel

   {
        void AddAction(INavigationAction<TViewType, TViewModelType> Action);
    }
}
