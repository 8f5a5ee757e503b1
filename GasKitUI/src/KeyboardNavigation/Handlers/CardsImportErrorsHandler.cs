/*
 * Maps keys on the cards import errors screen to view-model commands: Enter, tied to the view's
 * AddWithErrors control, runs AddCardsWithErrors, and Esc runs CloseScreen without showing a hint.
 * Both triggers are registered whenever the base class calls DoUpdate.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.LocalProcessing.CardsDocument;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    public class CardsImportErrorsHandler : GasKitNavigationHandler<CardsImportErrorsView, CardsImportErrorsViewModel>
    {
        public CardsImportErrorsHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) : base(HotKeysManager, Log)
        {
        }

        /// <summary>
        /// The HotKeysManager argument is not used here; both triggers are built through the base
        /// class's NewTriggerAdder, Accept first.
        /// </summary>
        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterAcceptTrigger();
            RegisterCancelTrigger();
        }

        private void RegisterCancelTrigger()
        {
            using (var triggerAdder = NewTriggerAdder("Cancel")
                .ForHotKey(Keys.Esc)
                .WithNoHint().Build())
            {
                triggerAdder.DoCommand(Vm => Vm.CloseScreen);
            }
        }

        private void RegisterAcceptTrigger()
        {
            // Unlike Cancel, this trigger is bound to a specific view control and does not call
            // WithNoHint.
            using (var triggerAdder = NewTriggerAdder("Accept")
                       .ForHotKey(Keys.Enter)
                       .ForControl(View => View.AddWithErrors)
                       .Build())
            {
                triggerAdder.DoCommand(Vm => Vm.AddCardsWithErrors);
            }
        }
    }
}
