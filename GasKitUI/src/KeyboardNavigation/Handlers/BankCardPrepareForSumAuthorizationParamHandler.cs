/*
 * Gives the bank card prepare-for-sum-authorization notification its keyboard handling. On each
 * update, it registers a single Esc trigger with no hint that forwards a cancel value to the view
 * model's confirmation buttons command.
 */
using CoreCli.Log;
using CoreCs.Builders;
using VelveTo.Configurator;
using VelveTo.SalesManager.BasketManager;
using GasKitUI.Views.Pos.Sales.Basket.Notifications.Params;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.KeyboardControl;
using System.Windows.Controls;

namespace GasKitUI.KeyboardNavigation.Handlers
{
	class BankCardPrepareForSumAuthorizationParamHandler : GasKitNavigationHandler<BankCardPrepareForSumAuthorizationParamView, BankCardPrepareForSumAuthorizationParamViewModel>
	{
		public BankCardPrepareForSumAuthorizationParamHandler(IGasKitHotKeysManager HotKeysManager, ILog Log) : base(HotKeysManager, Log)
		{
		}

		protected override void DoUpdate(IGasKitHotKeysManager HotKeysManager)
		{
			RegisterCancelTrigger();
		}

		private void RegisterCancelTrigger()
		{
			using (var builder = NewTriggerAdder("Cancel")
				.ForHotKey(Keys.Esc)
				.WithNoHint().Build())
			{
				// The cancel enum value is the command parameter, so Esc has the same effect as
				// pressing the notification's cancel button.
				builder.DoCommand(Vm => Vm.ConfirmNotificationButtons, TSalesBasketNotifyConfirmButtons.ButtonConfirmationCancel);
			}
		}
	}
}
