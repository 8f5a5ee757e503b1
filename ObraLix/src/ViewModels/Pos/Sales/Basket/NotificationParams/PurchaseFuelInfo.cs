/*
 * Shows one fuel purchase in a notification. Sum, volume and base price pass straight through from
 * the purchase info. The fuel kind is resolved from the purchase's fuel kind id through the fuel
 * kinds manager. A ManagerBasedItemMapper, with NullFuelKind.Instance as its null object, pushes
 * each resolved kind into FuelKind. Every push raises a change for FuelKindName so that bindings
 * read the new name.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using System;

	using global::ObraLix.Models.Pos.Sales;
	using global::ObraLix.Models.Pos.Sales.Notifications.Params;
	using global::ObraLix.Models.Pos.Fuel;
	using global::ObraLix.ViewModels.Commands.factories;

	using global::CoreCs.BaseTypes;
	using global::CoreCs.Units.common.v2.concrete;
	using global::CoreCs.Values.common.Value;


	public class PurchaseFuelInfo: ObservableObjectBase
	{
		public PurchaseFuelInfo(IFuelPurchaseInfo Info,
			IFuelPurchase FuelPurchase,
			IFuelKindsManager FuelKindsManager)
		{
			Catel.Argument.IsNotNull("Info", Info);
			Catel.Argument.IsNotNull("FuelPurchase", FuelPurchase);
			Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			m_Info = Info;
			m_FuelPurchase = FuelPurchase;

			// Fuel
			RegisterDisposable(
				new Models.Common.ManagerBasedItemMapper<IFuelKind, CFuelKind>(
					m_FuelPurchase.FuelKindIdVal,
					NullFuelKind.Instance,
					NewFuelKind => FuelKind = NewFuelKind,
					FuelKindsManager));
		}
		IFuelKind FuelKind
		{
			get { return m_FuelKind; }
			set
			{
				m_FuelKind = value;

				// Raises FuelKindName rather than FuelKind, because only the name is visible to
				// bindings.
				RaisePropertyChanged("FuelKindName");
			}
		}
		public IValue<String> FuelKindName
		{
			// Returns the short-name value of whichever kind was last pushed by the mapper.
			get { return FuelKind.ShortNameObj; }
		}
		public ISum OrderSum
		{
			get { return m_Info.OrderSum; }
		}
		public IVolume OrderVolume
		{
			get { return m_Info.OrderVolume; }
		}
		public IPrice OrderBasePrice
		{
			get { return m_Info.OrderBasePrice; }
		}

		IFuelKind m_FuelKind;

		readonly IFuelPurchaseInfo m_Info;
		readonly IFuelPurchase m_FuelPurchase;
	} // PurchaseFuelInfo
} // ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
