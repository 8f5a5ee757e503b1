/*
 * Picks the calculator behind a purchase's real price. When the basket's IsLegacy value is true,
 * the real price comes from the display price of the pump that holds the selected fuel purchase.
 * Any other basket falls back to the base calculator, which works the price out from the
 * purchase's own prices and discounts.
 */
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using Catel;
using CoreCs;
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;



namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	internal class LegacyPurchasePriceInfo : PurchasePriceInfo
	{
		private readonly IFuelPumpsManager m_PumpsManager;

		public LegacyPurchasePriceInfo(IBasket Basket, IFuelPumpsManager PumpsManager, ILog Log, IPurchasePriceInfoCalculator PurchasePriceInfoCalculator = null) : base(Basket, Log, PurchasePriceInfoCalculator)
		{
			m_PumpsManager = PumpsManager;
		}

		#region Overrides of PurchasePriceInfo

		protected override IPurchasePriceInfoCalculator GetCalculator()
		{
			if (CoreCs.Values.common.Value.Ext.GetVal<bool>(Basket.IsLegacy))
			{
				Logs.Trace(Log, "GetCalculator() - Creating LegacyPurchasePriceInfoCalculator");
				IFuelPurchase purchase = CurrentPurchase as IFuelPurchase;

				IFuelPump pumpWithOrder = null;

				// A goods purchase or no selected purchase leaves the pump null, and the legacy
				// calculator then reports an empty price.
				if (purchase != null)
				{
					pumpWithOrder = m_PumpsManager.FindItem(purchase.PumpId);
				}

				return new LegacyPurchasePriceInfoCalculator(pumpWithOrder, Log);
			}

			Logs.Trace(Log, "GetCalculator() - Non legacy basket. Creating base PurchasePriceInfoCalculator");
			return base.GetCalculator();
		}

		#endregion
	}
}
