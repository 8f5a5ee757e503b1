/*
 * Binds the fuel purchase dispatcher's buttons to keyboard triggers. Each time DoUpdate runs, five
 * triggers are built through NewTriggerAdder. Each is keyed to a TUserActions entry rather than a
 * fixed key, is tied to a control on FuelPurchaseDispatcherControl, and runs a command of
 * FuelPurchaseDispatcherViewModel. Each trigger is set up inside a using block, so it is disposed
 * once its command is set.
 */
using CoreCli.Log;

using VelveTo.Configurator;

using GasKitUI.Views.Pos.Sales.Basket;

using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket;


namespace GasKitUI.KeyboardNavigation.Handlers
{
	class FuelDispatcherNavigationHandler : GasKitNavigationHandler<FuelPurchaseDispatcherControl, FuelPurchaseDispatcherViewModel>
	{
		public FuelDispatcherNavigationHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{

		}


		/// <summary>
		/// The hot-keys manager argument is unused; the five registrations share no state.
		/// </summary>
		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterStartPumpTrigger();
			RegisterFullTankTrigger();
			RegisterOnRestSumTrigger();
			RegisterStopPumpTrigger();
			RegisterSelectPurchaseFuelTrigger();
		}

		private void RegisterSelectPurchaseFuelTrigger()
		{
			using (var Trigger = NewTriggerAdder("SelectPurchaseFuel")
				.ForAction(TUserActions.UABasketScreenSelectPurchaseFuel)
				.ForControl(x => x.AddFuelButton)
				.Build())
			{
				Trigger.DoCommand(x => x.ToggleFuelSelector);
			}
		}

		/// <summary>
		/// The trigger name and control are OnRestSum, but the command it runs is
		/// IncreaseVolumeByChange.
		/// </summary>
		private void RegisterOnRestSumTrigger()
		{
			using (var Trigger = NewTriggerAdder("OnRestSum")
				.ForAction(TUserActions.UABasketScreenOnRestSum)
				.ForControl(x => x.OnRestSum)
				.Build())
			{
				Trigger.DoCommand(x => x.IncreaseVolumeByChange);
			}
		}

		private void RegisterFullTankTrigger()
		{
			using (var Trigger = NewTriggerAdder("FullTank")
				.ForAction(TUserActions.UABasketScreenFullTank)
				.ForControl(x => x.FullTank)
				.Build())
			{
				Trigger.DoCommand(x => x.FullTank);
			}
		}

		private void RegisterStartPumpTrigger()
		{
			using (var Trigger = NewTriggerAdder("StartPump")
				.ForAction(TUserActions.UABasketScreenStartPump)
				.ForControl(x => x.StartPump)
				.Build())
			{
				Trigger.DoCommand(x => x.StartPump);
			}
		}

		private void RegisterStopPumpTrigger()
		{
			using (var Trigger = NewTriggerAdder("StopPump")
				.ForAction(TUserActions.UABasketScreenStopPump)
				.ForControl(x => x.StopPump)
				.Build())
			{
				Trigger.DoCommand(x => x.StopPump);
			}
		}
	}
}
