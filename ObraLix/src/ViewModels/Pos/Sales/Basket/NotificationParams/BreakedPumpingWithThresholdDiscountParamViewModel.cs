/*
 * Shows the statistics of a fuel pumping that was interrupted while a threshold discount applied.
 * The fuel name and the ordered and current volumes come from a purchase-info helper, which looks
 * the purchase up in the basket. The money sum is read straight from the params. The helper is
 * created and registered for disposal only when the base constructor found a basket.
 */
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using Catel;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using CoreCli.Log;
	using ObraLix.ViewModels.Commands.factories;
	using CoreCs.Units.common.v2.concrete;
	using CoreCs.Values.common.Value;
	using ObraLix.Models.Pos.Sales;
	#region Import from LibCsFormatting - Formats class

	#endregion

	/// <summary>
	/// Статистика прерванного налива при действии порогового скидки
	/// </summary>
	public class BreakedPumpingWithThresholdDiscountParamViewModel
		: BaseNotificationParamViewModel<IBreakedPumpingWithThresholdDiscountParam>
	{
		readonly BreakedPumpingWithThresholdDiscountPurchaseInfo m_PurchaseInfo;
		
		public BreakedPumpingWithThresholdDiscountParamViewModel(
			IBreakedPumpingWithThresholdDiscountParam Params,
			IFuelKindsManager FuelKindsManager, IGkCommandFactory CommandFactory, ILog Log)
			: base(Params, CommandFactory, Log)
		{
			// Without a basket, m_PurchaseInfo stays null and nothing is registered for disposal.
			if (Basket == null)
			{
				return;
			}

			m_PurchaseInfo = new BreakedPumpingWithThresholdDiscountPurchaseInfo(
				Params.PurchaseId, Basket, FuelKindsManager);

			RegisterDisposable(m_PurchaseInfo);
		}

		/// <summary>
		/// This is the helper's dispatcher-backed value, which follows changes to the fuel kind's
		/// short name.
		/// </summary>
		public IValue<string> FuelName
		{
			get
			{
				return m_PurchaseInfo.FuelName;
			}
		}

		public IVolume DisplayOrderredQuantity
		{
			get { return m_PurchaseInfo.DisplayOrderredQuantity; }
		}

		public IVolume DisplayCurrentQuantity
		{
			get { return m_PurchaseInfo.DisplayCurrentQuantity; }
		}

		public ISum MoneySum
		{
			// Unlike the other properties, this does not depend on m_PurchaseInfo or on the
			// basket.
			get { return Params.MoneySum; }
		}
	}
}
