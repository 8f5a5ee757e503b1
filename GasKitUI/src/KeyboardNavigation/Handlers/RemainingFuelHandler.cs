/*
 * Registers the keyboard triggers for the remaining-fuel view. DoUpdate calls four register
 * methods in turn. Each method starts a trigger with NewTriggerAdder, sets its hot key or user
 * action and any control, then adds a condition and a command inside a using block that disposes
 * the adder afterwards. The arrow keys move between tanks only while focus is inside the tank
 * grid. One start/resume editing action is split into two triggers, and which one's condition
 * holds depends on whether editing has begun. A separate action adds fuel income.
 */
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.RemainingFuel;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.RemainingFuel;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Linq.Expressions;
using System.Windows;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class RemainingFuelHandler : GasKitNavigationHandler<RemainingFuelView, RemainingFuelViewModel>
    {
        public RemainingFuelHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
           : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
        {
            RegisterNextTankTrigger();
            RegisterPrevTankTrigger();
            RegisterStartEditingTrigger();
            RegisterFuelIncomeTrigger();
        }

        private void RegisterNextTankTrigger()
        {
            using (var adder = NewTriggerAdder("NextTank")
                        .ForHotKey(Keys.Down, true)
                        .WithNoHint()
                        .Build())
            {
                // The condition limits this Down trigger to focus inside tankInfoDataGrid, so the
                // arrow reaches NextTank only while the tank grid holds focus.
                adder.WhenFocusWithin(x => x.tankInfoDataGrid);

                adder.DoCommand(x => x.NextTank);
            }
        }

        private void RegisterPrevTankTrigger()
        {
            using (var adder = NewTriggerAdder("PrevTank")
                        .ForHotKey(Keys.Up, true)
                        .WithNoHint()
                        .Build())
            {
                // This uses the same grid condition as NextTank, so Up and Down form a matching
                // pair for moving between tanks.
                adder.WhenFocusWithin(x => x.tankInfoDataGrid);

                adder.DoCommand(x => x.PrevTank);
            }
        }

        private void RegisterStartEditingTrigger()
        {
            using (var adder = NewTriggerAdder("ContinueEditing")
                        .ForAction(TUserActions.UACommonStartResumeEditing)
                        .ForControl(x => x.continueEditingBtn)
                        .Build())
            {
                // Both triggers in this method share UACommonStartResumeEditing, and their
                // WhenTrue conditions are exact opposites. When IsEditingBegun is true, this one
                // holds and opens the editing document through continueEditingBtn. When it is
                // false, the next one holds and opens a new remaining-fuel document through
                // startEditingBtn. Changing one condition without the other could make both hold,
                // or neither.
                adder.WhenTrue(vm => vm.IsEditingBegun.GetVal(), "Editing_Begun");
                adder.DoCommand(x => x.OpenEditingDocument);
            }

            using (var adder = NewTriggerAdder("StartEditing")
                        .ForAction(TUserActions.UACommonStartResumeEditing)
                        .ForControl(x => x.startEditingBtn)
                        .Build())
            {
                adder.WhenTrue(vm => !vm.IsEditingBegun.GetVal(), "Not_Editing_Begun");
                adder.DoCommand(x => x.OpenRemainingFuelDocument);

            }
        }

        private void RegisterFuelIncomeTrigger()
        {
            using (var adder = NewTriggerAdder("RemainingFuelIncome")
                        .ForAction(TUserActions.UARemainingFuelScreenIncome)
                        .ForControl(x => x.AddFuelIncome)
                        .Build())
            {
                // No WhenTrue or focus condition is added here, unlike the other triggers in this
                // file, so only the action and the control define this trigger.
                adder.DoCommand(x=>x.AddFuelIncome);
            }
        }
    }
}
