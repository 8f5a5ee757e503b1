/*
 * Keyboard handling for the cards group view. The Down and Up arrows move to the next or previous
 * group, but only while focus is inside the cards group grid. The start/resume editing user action
 * is split into two triggers on different buttons, and whether editing has already begun decides
 * which one applies.
 */
using System.Windows;
using CoreCli.Log;
using CoreCs.Builders;
using VelveTo.Configurator;
using GasKitUI.Views.Pos.LocalProcessing.CardsGroup;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroup;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using CoreCs.Values.common.Value;

namespace GasKitUI.KeyboardNavigation.Handlers
{
	class CardsGroupHandler : GasKitNavigationHandler<CardsGroupView, CardsGroupViewModel>
	{
		public CardsGroupHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{
		}

		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterNextGroupTrigger();
			RegisterPrevGroupTrigger();
			RegisterStartEditingTrigger();
		}

		private void RegisterNextGroupTrigger()
		{
			using (var builder = NewTriggerAdder("NextGroup")
				.ForHotKey(Keys.Down, true)
				.WithNoHint()
				.Build())
			{
				// Limiting both arrow triggers to the grid leaves the arrow keys free for other
				// controls in the view.
				builder.WhenFocusWithin(View => View.cardsGroupGrid);
				builder.DoCommand(Vm => Vm.NextGroup);
			}
		}

		private void RegisterPrevGroupTrigger()
		{
			using (var builder = NewTriggerAdder("PrevGroup")
				.ForHotKey(Keys.Up, true)
				.WithNoHint()
				.Build())
			{
				builder.WhenFocusWithin(View => View.cardsGroupGrid);
				builder.DoCommand(Vm => Vm.PrevGroup);
			}
		}

		private void RegisterStartEditingTrigger()
		{
			// рабочие кнопки для процесса редактирования ПЕ
			using (var builder = NewTriggerAdder("ContinueEditing")
				.ForAction(TUserActions.UACommonStartResumeEditing)
				.ForControl(x => x.continueEditingBtn)
				.Build())
			{
				// Both triggers share one user action, and their IsEditingBegun conditions are
				// opposite, so exactly one applies at a time. When the value is true, the continue
				// button opens the editing document. When it is false, the start button opens the
				// cards group document.
				builder.WhenTrue(vm => vm.IsEditingBegun.GetVal(), "Editing_Begun");
				builder.DoCommand(x => x.OpenEditingDocument);
			}
			using (var builder = NewTriggerAdder("StartEditing")
				.ForAction(TUserActions.UACommonStartResumeEditing)
				.ForControl(x => x.startEditingBtn)
				.Build())
			{
				builder.WhenTrue(vm => !vm.IsEditingBegun.GetVal(), "Not_Editing_Begun");
				builder.DoCommand(x => x.OpenCardsGroupDocument);
			}

		}
	}
}
