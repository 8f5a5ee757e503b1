/*
 * Public sink to which navigation conditions for one view and view model pair are added;
 * TriggerAdder writes to it.
 */
using Catel.MVVM;
using Catel.MVVM.Views;

namespace LibCsServices.KeyboardNavigation
{
    public interface IConditionStorage<TViewType, TViewModelType>
		where TViewType : IUserControl
		where TViewModelType : IViewModel

   {
        void AddCondition(INavigationCondition<TViewType, TViewModelType> Condition);
    }
}
