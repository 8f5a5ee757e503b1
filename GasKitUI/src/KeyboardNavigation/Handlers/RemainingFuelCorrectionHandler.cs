/*
 * Extends the generic popup-list keyboard handler for the remaining-fuel correction popup with
 * four persistent hot-key triggers. Whenever DoUpdate runs, it first lets the base register its
 * navigation and then adds triggers. Each trigger links a user action and a control identifier to
 * a view-model command. The four commands are correction via the journal and with the level meter,
 * plus the same two for a single fuel tank. The close action is the common ClosePopup.
 */
namespace GasKitUI.KeyboardNavigation.Handlers
{
	using CoreCli.Log;
	using CoreCs.Builders;
	using VelveTo.Configurator;
	using GasKitUI.Views.Pos.RemainingFuel;
	using ObraLix.ViewModels.Pos.RemainingFuel;
	using ObraLix.Services.KeyboardNavigation;
	using LibCsServices.KeyboardNavigation;

	internal class RemainingFuelCorrectionHandler : PopupListContentViewModelBaseHandler
	<
		RemainingFuelCorrectionPopupControl,
		RemainingFuelCorrectionViewModel
	>
	{
		public RemainingFuelCorrectionHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
			: base(HotKeysManager, Log) { }

		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			// The base registration runs first, so the shared popup-list bindings exist before the
			// correction triggers are added on top of them.
			base.DoUpdate(HotKeysManager);

			RegisterJournalCorrectionTrigger();
			RegisterCorrectionWithLevelTrigger();
			RegisterFuelTankCorrectionWithLevelTrigger();
			RegisterFuelTankJournalCorrectionTrigger();
		}

		private void RegisterJournalCorrectionTrigger()
		{
			// The control key is the enum value's integer written as text, not its name, so the
			// popup's command items must carry that numeric string. The builder is disposed when
			// the using block ends, after DoCommand has attached the command.
			using (TriggerAdder<RemainingFuelCorrectionPopupControl, RemainingFuelCorrectionViewModel, TUserActions> binding =
				this.NewTriggerAdder("RemainingFuelCorrectionViaJournal")
					.ForAction(TUserActions.UARemainingFuelScreenCorrectionViaJournal)
					.ForControl(((int)RemainingFuelCorrectionCommandName.AdjustByJournal).ToString())
					.IsPersistent()
					.Build())
			{

				binding.DoCommand(x => x.AdjustByJournal);
			}
		}

		/// <summary>
		/// The control enum member is singular (AdjustByLevelMeter), but the bound view-model
		/// command is plural (AdjustByLevelMeters); the tank variant below follows the same
		/// pattern.
		/// </summary>
		private void RegisterCorrectionWithLevelTrigger()
		{
			using (TriggerAdder<RemainingFuelCorrectionPopupControl, RemainingFuelCorrectionViewModel, TUserActions> binding =
				this.NewTriggerAdder("RemainingFuelCorrectionWithLevel")
					.ForAction(TUserActions.UARemainingFuelScreenCorrectionWithLevel)
					.ForControl(((int)RemainingFuelCorrectionCommandName.AdjustByLevelMeter).ToString())
					.IsPersistent()
					.Build())
			{

				binding.DoCommand(x => x.AdjustByLevelMeters);
			}
		}

		private void RegisterFuelTankJournalCorrectionTrigger()
		{
			using (TriggerAdder<RemainingFuelCorrectionPopupControl, RemainingFuelCorrectionViewModel, TUserActions> binding =
				this.NewTriggerAdder("RemainingFuelCorrectionTankViaJournal")
					.ForAction(TUserActions.UARemainingFuelScreenCorrectionTankViaJournal)
					.ForControl(((int)RemainingFuelCorrectionCommandName.AdjustFuelTankByJournal).ToString())
					.IsPersistent()
					.Build())
			{

				binding.DoCommand(x => x.AdjustFuelTankByJournal);
			}
		}

		private void RegisterFuelTankCorrectionWithLevelTrigger()
		{
			using (TriggerAdder<RemainingFuelCorrectionPopupControl, RemainingFuelCorrectionViewModel, TUserActions> binding =
				this.NewTriggerAdder("RemainingFuelCorrectionTankWithLevel")
					.ForAction(TUserActions.UARemainingFuelScreenCorrectionTankWithLevel)
					.ForControl(((int)RemainingFuelCorrectionCommandName.AdjustFuelTankByLevelMeter)
						.ToString())
					.IsPersistent()
					.Build())
			{

				binding.DoCommand(x => x.AdjustFuelTankByLevelMeters);
			}

		}

		/// <summary>
		/// This popup always uses the common ClosePopup action.
		/// </summary>
		protected override TUserActions? ClosePopupAction
		{
			get { return TUserActions.ClosePopup; }
		}
	}
}
