/*
 * Binds keyboard input to the measure-unit list view model. The Down and Up keys step through
 * items, and the common start/resume-editing action opens a document through one of two buttons.
 * DoUpdate calls three registration methods; each builds a named trigger from NewTriggerAdder and
 * attaches a view-model command inside a using block.
 */
using CoreCli.Log;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.Office.Dictionaries.MeasureUnits;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.MeasureUnits;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;

namespace GasKitUI.KeyboardNavigation.Handlers.Office.Dictionaries
{
	internal class MeasureUnitsDictionaryNavigationHandler : GasKitNavigationHandler<
		MeasureUnitsDictionaryView,
		MeasureUnitListViewModel
	>
	{
        public MeasureUnitsDictionaryNavigationHandler(IHotKeysManager<TUserActions> HotKeysManager, ILog Log) : base(HotKeysManager, Log) { }

		/// <summary>
		/// Registers item movement first, then the editing triggers.
		/// </summary>
		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager) {
			RegisterNextItemTrigger();
			RegisterPrevItemTrigger();
			RegisterStartEditingTrigger();

        }

        private void RegisterNextItemTrigger()
        {
            using (
                var trigger = NewTriggerAdder("NextItem")
                .ForHotKey(Keys.Down)
                .WithNoHint()
                .Build()
            ) {
                // The lambda names the view model's NextItem command; it does not call it here.
                trigger.DoCommand(Vm => Vm.NextItem );
            }
        }

        private void RegisterPrevItemTrigger()
        {
            using (
                var trigger = NewTriggerAdder("PrevItem")
                    .ForHotKey(Keys.Up)
                    .WithNoHint()
                    .Build()
			) {
				trigger.DoCommand(Vm => Vm.PrevItem );
			}
        }

		/// <summary>
		/// The same action is registered twice. Each trigger has its own name, button and command.
		/// </summary>
		private void RegisterStartEditingTrigger() {
            using (
                var trigger = NewTriggerAdder("ContinueEditing")
                .ForAction(TUserActions.UACommonStartResumeEditing)
				.ForControl(x => x.continueEditingBtn)
				.Build()
			) {
				// continueEditingBtn opens the editing document.
				trigger.DoCommand(x => x.OpenEditingDocument);
			}
            using (
                var trigger = NewTriggerAdder("StartEditing")
				.ForAction(TUserActions.UACommonStartResumeEditing)
				.ForControl(x => x.startEditingBtn)
				.Build()
			) {
				// startEditingBtn opens the catalog document instead.
				trigger.DoCommand(x => x.OpenCatalogDocument);
			}
        }
	}
}
