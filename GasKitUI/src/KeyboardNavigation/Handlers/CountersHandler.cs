/*
 * Binds keys on the fuel counters screen to its view model. Down and Up move to the next or
 * previous nozzle while focus is within countersGridControl. The start/resume editing action opens
 * a document. That action is registered twice with conditions on IsEditingBegun that exclude each
 * other, so one key either resumes the editing already begun or starts a new fuel counter
 * document.
 */
namespace GasKitUI.KeyboardNavigation.Handlers
{
    using System.Windows.Input;

    using VelveTo.Configurator;

    using GasKitUI.Views.Pos.FuelCounters;

    using ObraLix.Services.KeyboardNavigation;
    using ObraLix.ViewModels.Pos.Pumps;

    using CoreCs.Values.common;
    using Value = CoreCs.Values.common.Value;

    using CoreCli.Log;

    using LibCsServices.KeyboardNavigation.KeyboardControl;

    internal class CountersHandler : GasKitNavigationHandler<CountersView, CountersViewModel>
    {
        public CountersHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager, Log)
        {
        }

        protected override void DoUpdate(
            IGasKitHotKeysManager HotKeysManager)
        {
            RegisterNextNozzleTrigger();
            RegisterPrevNozzleTrigger();
            RegisterStartEditingTrigger();
        }

        private void RegisterNextNozzleTrigger()
        {
            // Down and Up are passed a second argument of true, and the triggers are gated only on
            // focus within the counters grid.
            using (var triggerAdder =
                NewTriggerAdder("NextNozzle")
                    .ForHotKey(Keys.Down, true)
                    .WithNoHint()
                    .Build())
            {
                triggerAdder.WhenFocusWithin(
                    view => view.countersGridControl);
                triggerAdder.DoCommand(
                    x => x.NextNozzle);
            }
        }

        private void RegisterPrevNozzleTrigger()
        {
            using (var triggerAdder =
                NewTriggerAdder("PrevNozzle")
                    .ForHotKey(Keys.Up, true)
                    .WithNoHint()                    
                    .Build())
            {
                triggerAdder.WhenFocusWithin(
                    view => view.countersGridControl);
                triggerAdder.DoCommand(
                    x => x.PrevNozzle);
            }
        }

        /// <summary>
        /// Both triggers created here share UACommonStartResumeEditing. Their conditions must stay
        /// complementary, since changing one without the other could let both or neither match.
        /// </summary>
        private void RegisterStartEditingTrigger()
        {
            using (var triggerAdder =
                NewTriggerAdder("ContinueEditing")
                    .ForAction(TUserActions.UACommonStartResumeEditing)
                    .ForControl(
                        x => x.continueEditingBtn)
                    .Build())
            {
                // Example: with IsEditingBegun true, this condition holds and the StartEditing
                // condition below fails, so the action runs OpenEditingDocument via
                // continueEditingBtn.
                triggerAdder.WhenTrue(
                    vm => Value.Ext.GetVal<bool>(vm.IsEditingBegun),
                    "Editing_Begun");
                triggerAdder.DoCommand(
                    x => x.OpenEditingDocument);
            }

            using (var triggerAdder =
                NewTriggerAdder("StartEditing")
                    .ForAction(TUserActions.UACommonStartResumeEditing)
                    .ForControl(
                        x => x.startEditingBtn)
                    .Build())
            {
                // With IsEditingBegun false, the roles swap and the action runs
                // OpenFuelCounterDocument via startEditingBtn.
                triggerAdder.WhenTrue(
                    vm => !Value.Ext.GetVal<bool>(vm.IsEditingBegun),
                    "Not_Editing_Begun");
                triggerAdder.DoCommand(
                    x => x.OpenFuelCounterDocument);
            }
        }
    }
}
