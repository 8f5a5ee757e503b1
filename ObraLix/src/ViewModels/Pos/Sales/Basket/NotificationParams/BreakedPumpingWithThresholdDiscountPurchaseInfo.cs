/*
 * Tracks one fuel purchase in the basket by id and exposes its fuel short name and displayed
 * volumes. A collection mapper looks PurchaseId up in Basket.Purchases and passes each match to a
 * callback that sets Purchase. Each assignment runs RaiseChanged, which registers a new mapper
 * that resolves the purchase's fuel kind id through the fuel kinds manager into SetFuelKind.
 * SetFuelKind moves the PropertyChanged subscription to the new fuel kind and copies its short
 * name into FuelName.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;

#region Import from LibCsFormatting - Formats class

using System.ComponentModel;

#endregion
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using System.ComponentModel;
	using CoreCs.Values.common.Value;
	using CoreCs.BaseTypes;
	using ObraLix.Models.Pos.Sales;
	/// <summary>
	/// Статистика по продаже при которой нарушена логика порогового значения
	/// </summary>
	public class BreakedPumpingWithThresholdDiscountPurchaseInfo : ObservableObjectBase
	{
		private IFuelPurchase m_Purchase;
		IFuelKind m_FuelKind;

		readonly IFuelKindsManager m_FuelKindsManager;

		readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();

		public BreakedPumpingWithThresholdDiscountPurchaseInfo(
			IValue<Id<CPurchase>> PurchaseId,
			IBasket Basket,
			IFuelKindsManager FuelKindsManager)
		{
			Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
			m_FuelKindsManager = FuelKindsManager;

			RegisterDisposable(
				new ObservableCollectionItemIdMapper<IPurchase, CPurchase>(
					PurchaseId,
					NullFuelPurchase.Instance,
					NewPurchase =>
					{
						// The `as` cast yields null for a non-fuel purchase, and the ?? then
						// substitutes the null object, so this path never leaves Purchase null.
						Purchase = NewPurchase as IFuelPurchase ?? NullFuelPurchase.Instance;
						RaisePropertyChanged("Purchase");
					},
					Basket.Purchases));
		}

		public IFuelPurchase Purchase
		{
			get { return m_Purchase; }
			set
			{
				m_Purchase = value;
				// There is no equality check, so every assignment registers another fuel kind
				// mapper and raises change notifications, even for the same purchase.
				RaiseChanged();
			}
		}

		public IValue<string> FuelName
		{
			get { return m_FuelName; }
		}

		public IVolume DisplayOrderredQuantity { get { return Purchase.DisplayOrderredQuantity; } }

		public IVolume DisplayCurrentQuantity { get { return Purchase.DisplayCurrentQuantity; } }

		protected override void OnDisposing()
		{
			base.OnDisposing();

			// The null fuel kind is never subscribed to, so it is skipped here as well.
			if (m_FuelKind != null && !(m_FuelKind is NullFuelKind))
			{
				m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
			}
		}

		void RaiseChanged()
		{
			// Each call adds a mapper for the current purchase's fuel kind id. Earlier mappers
			// stay registered until this object is disposed.
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(
				Purchase.FuelKindIdVal, NullFuelKind.Instance, SetFuelKind, m_FuelKindsManager));

			RaisePropertyChanged("FuelName");
			RaisePropertyChanged("DisplayOrderredQuantity");
			RaisePropertyChanged("DisplayCurrentQuantity");
		}

		void SetFuelKind(IFuelKind FuelKind)
		{
			// The handler is detached from the previous real fuel kind so that its later changes
			// no longer overwrite FuelName.
			if (m_FuelKind != null && !(m_FuelKind is NullFuelKind))
			{
				m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
			}

			m_FuelKind = FuelKind;

			if (!(m_FuelKind is NullFuelKind))
			{
				m_FuelKind.PropertyChanged += FuelKindOnPropertyChanged;
			}

			UpdateFuelKindData();
		}

		void FuelKindOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
		{
			UpdateFuelKindData();
		}

		void UpdateFuelKindData()
		{
			// Called on every fuel kind swap and on every property change of the tracked kind, so
			// FuelName follows the latest short name.
			m_FuelName.Value = m_FuelKind.ShortName;
		}
	}
}
