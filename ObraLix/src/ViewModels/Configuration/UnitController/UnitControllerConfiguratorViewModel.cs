using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Screens.Configuration.UnitController;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Configuration.Common;

namespace ObraLix.ViewModels.Configuration.UnitController
{
	//===========================================
	/// <summary>Слой представления конфигуратора-состояний-преобразователей</summary>
	public class UnitControllerConfiguratorViewModel : ItemsConfiguratorViewModel<IUnitController, CUnitController>
	{
        //-----------------------------------------
        public UnitControllerConfiguratorViewModel(
            IUnitControllerConfiguratorScreen Screen,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory,
            IDispatcherService DispatcherService)
            : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
        {
        }

    } // class UnitControllerConfiguratorViewModel
}
