/*
 * Keyboard handler for the fuel movement additional commands popup; it declares no triggers of its
 * own, so all of its key handling comes from PopupListContentViewModelBaseHandler.
 */
using System.Windows;
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.FuelMovement;
using CoreCli.Log;
using GasKitUI.Views.Pos.FuelMovement;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    class FuelMovementAdditionalCommandsNavigationHandler : PopupListContentViewModelBaseHandler<FuelMovementAdditionalCommandsControl, FuelMovementAdditionalCommandsViewModel>
    {
        public FuelMovementAdditionalCommandsNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }
    }
}
