/*
 * Looks up the number of the tank feeding the alarmed purchase, once, in the constructor. The
 * lookup runs from the basket, to the fuel purchase by id, to the tank by the purchase's tank id.
 */
using CoreCli.Log;
using CoreCs.Collections;
using CoreCli;
using ObraLix.Models.Common;
using ObraLix.Models.Pos;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.Models.Pos.PayMode;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class PurchaseTankLevelAlarmParamsViewModel : BaseNotificationParamViewModel<IPurchaseTankLevelAlarmParams>
	{
		#region Constructors, Destructors

		public PurchaseTankLevelAlarmParamsViewModel(IPurchaseTankLevelAlarmParams Params, IFuelTanksManager TanksManager, IGkCommandFactory CommandFactory, ILog Log) : base(Params, CommandFactory, Log)
		{
			// Each missing step returns early and leaves TankNum null. Nothing updates it later,
			// and its setter raises no notice.
			if (Basket == null) return;

			// A purchase that is not a fuel purchase has no tank id here and ends the lookup.
			var Purchase = Basket.FindPruchase(Params.PurchaseId) as IFuelPurchase;
			if (Purchase == null) return;

			var Tank = TanksManager.FindItem(Purchase.TankIdVal.Value);
			if (Tank == null) return;

			TankNum = Tank.Num;
		}
		#endregion

		#region Public Properties

		public IValue<Num<CFuelTank>> TankNum { get; set; }

		#endregion
	}
}
