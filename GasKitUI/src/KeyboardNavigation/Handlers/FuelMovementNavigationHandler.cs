/*
 * Maps keys and user actions on the fuel movement screen to view-model commands. Enter in the
 * document list and the start/resume action open a document, Delete and the remove action remove
 * it, and the add action opens the misc control. DoUpdate registers each binding through its own
 * private method.
 */
using System.Windows;
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.FuelMovement;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.FuelMovement;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    class FuelMovementNavigationHandler : GasKitNavigationHandler<FuelMovementView, FuelMovementViewModel>
    {
        public FuelMovementNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterSelectFuelDocumentTrigger();

            RegisterRemoveFuelDocumentByDeleteKeyTrigger();
            RegisterRemoveFuelDocumentTrigger();

            RegisterStartEditingTrigger();

            RegisterAddDocumentTrigger();
        }

        private void RegisterSelectFuelDocumentTrigger()
        {
            using (var Trigger = this.NewTriggerAdder("SelectFuelDocument")
                .ForHotKey(Keys.Enter)
                .WithNoHint()
                .Build())
            {
                Trigger.WhenFocusWithin(View => View.FuelMovementListBox);
                Trigger.DoCommand(Vm => Vm.OpenFuelDocument);
            }
        }

        private void RegisterRemoveFuelDocumentByDeleteKeyTrigger()
        {
            // Delete has no focus condition, unlike Enter in SelectFuelDocument, so it calls
            // RemoveFuelDocument whichever control holds focus.
            using (var Trigger = this.NewTriggerAdder("RemoveFuelDocument")
                .ForHotKey(Keys.Delete)
                .WithNoHint()
                .Build())
            {
                Trigger.DoCommand(Vm => Vm.RemoveFuelDocument);
            }
        }

        private void RegisterRemoveFuelDocumentTrigger()
        {
            using (var Trigger = this.NewTriggerAdder("RemoveFuelDocument")
                .ForAction(TUserActions.UAFuelIncomesScreenRemove)
                .ForControl(View => View.RemoveFuelDocumentButton)
                .Build())
            {
                Trigger.DoCommand(Vm => Vm.RemoveFuelDocument);
            }
        }

        private void RegisterAddDocumentTrigger()
        {
            using (var Trigger = this.NewTriggerAdder("StartEditing")
               .ForAction(TUserActions.UAFuelIncomesScreenAdd)
               .ForControl(View => View.btnMisc)
               .Build())
            {
                // The add action runs no command here; it sets IsMiscControlOpen on the view model
                // and returns true. The view and focused-element arguments are not used.
                Trigger.DoCustomAction((View, Vm, Focused) =>
                {
                    Vm.IsMiscControlOpen = true;
                    return true;
                });
            }
        }

        private void RegisterStartEditingTrigger()
        {
            // This trigger runs OpenFuelDocument, the same command Enter runs in
            // FuelMovementListBox, and here ties it to the start/resume editing action and
            // OpenFuelDocumentButton.
            using (var Trigger = this.NewTriggerAdder("ContinueEditing")
                .ForAction(TUserActions.UACommonStartResumeEditing)
                .ForControl(x => x.OpenFuelDocumentButton)
                .Build()
            )
            {
                Trigger.DoCommand(x => x.OpenFuelDocument);
            }
        }
    }
}
