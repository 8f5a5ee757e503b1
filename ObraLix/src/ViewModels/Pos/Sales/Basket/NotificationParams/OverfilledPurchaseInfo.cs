/*
 * Shows one overfilled fuel purchase in a basket notification. A mapper follows the purchase by id
 * in the basket's purchase list. Each new purchase registers another mapper that looks up its fuel
 * kind, and that kind's short name is copied into FuelName and refreshed on every property change
 * of the kind. A second mapper follows the active pay mode that matches the basket's default pay
 * mode and sets IsCardPayMode from it.
 */
using System.ComponentModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Common;
using ObraLix.Models.Pos;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Fuel;
using Catel;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class OverfilledPurchaseInfo : ObservableObjectBase
	{
		#region Constructors, Destructors

		public OverfilledPurchaseInfo(Id<CPurchase> PurchaseId, IBasket Basket, IFuelKindsManager FuelKindsManager)
		{
			Argument.IsNotNull("FuelKindsManager", FuelKindsManager);

			m_FuelKindsManager = FuelKindsManager;

			{
				var mapper = new ObservableCollectionItemIdMapper<IPurchase, CPurchase>
					(PurchaseId, 
					 NullFuelPurchase.Instance,
					 NewPurchase =>
					 {
						 // A purchase that is not a fuel purchase is replaced by
						 // NullFuelPurchase.Instance rather than null, so the display getters
						 // always have an object to read.
						 Purchase = NewPurchase as IFuelPurchase ?? NullFuelPurchase.Instance;
						 // The Purchase setter raises only the derived display properties, so the
						 // notice for Purchase itself is sent here.
						 RaisePropertyChanged("Purchase");
					 },
					 Basket.Purchases);
				RegisterDisposable(mapper);
			}
			{
				var mapper = new ObservableCollectionItemMapper<IActivePayMode, CPayMode>
					(Basket.DefaultPayMode,
					 NullActivePayMode.Instance,
					 SetActivePayMode,
					 Basket.ActivePayModes,
					 A => A.PayModeId.GetVal());
				RegisterDisposable(mapper);
			}
		}
		#endregion

		#region Additional Properties

		public IFuelPurchase Purchase 
		{
			get
			{
				return m_Purchase;
			}
			set
			{
				m_Purchase = value;
				RaiseChanged();
			}
		}

		#endregion

		#region ViewModel Properties

		public IVolume DisplayQuantity
		{
			get
			{
				return Purchase.DisplayCurrentQuantity;
			}
		}
		public IPrice DisplayPrice
		{
			get
			{
				return Purchase.BasePrice;
			}
		}
		public ISum DisplaySumMoney
		{
			get
			{
				return Purchase.DisplayCurrentBaseSumMoney;
			}
		}
		public IValue<string> FuelName
		{
			get
			{
				return m_FuelName;
			}
		}
		public IValue<bool> IsCardPayMode
		{ 
			get 
			{ 
				return m_IsCardPayMode;
			}
		}
		#endregion

		#region Overrided Methods

		protected override void OnDisposing()
		{
			base.OnDisposing();

			// SetFuelKind never subscribes NullFuelKind, so it is skipped here as well.
			if (m_FuelKind != null
				&& !(m_FuelKind is NullFuelKind))
			{
				m_FuelKind.PropertyChanged -= FuelKindOnPropertyChanged;
			}
		}


		#endregion

		private readonly DispatcherEditableValue<string> m_FuelName = new DispatcherEditableValue<string>();
		private readonly DispatcherEditableValue<bool> m_IsCardPayMode = new DispatcherEditableValue<bool>();
		private readonly IFuelKindsManager m_FuelKindsManager;
		private IFuelPurchase m_Purchase;
		private IFuelKind m_FuelKind;

		private void RaiseChanged()
		{
			// Keyed by the new purchase's fuel kind id, with NullFuelKind.Instance passed as the
			// fallback that SetFuelKind may receive.
			RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>
				(Purchase.FuelKindIdVal,
				 NullFuelKind.Instance,
				 SetFuelKind,
				 m_FuelKindsManager));

			RaisePropertyChanged("DisplayQuantity");
			RaisePropertyChanged("DisplayPrice");
			RaisePropertyChanged("DisplaySumMoney");
			RaisePropertyChanged("FuelName");
		}

		private void SetFuelKind(IFuelKind FuelKind)
		{
			if (m_FuelKind != null
				&& !(m_FuelKind is NullFuelKind))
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

		private void FuelKindOnPropertyChanged(object Sender, PropertyChangedEventArgs Args)
		{
			UpdateFuelKindData();
		}

		private void UpdateFuelKindData()
		{
			// Runs both when the kind is swapped and when it raises any property change, so the
			// name follows later renames.
			m_FuelName.Value = m_FuelKind.ShortName;
		}

		private void SetActivePayMode(IActivePayMode ActivePayMode)
		{
			// True only for a real pay mode that has either a card type set or local cards; no
			// card type together with IsLocalCards false gives false.
			m_IsCardPayMode.Value = !ActivePayMode.IsNullActivePayMode()
				&& (ActivePayMode.SolroZoCardType.Value.HasValue || ActivePayMode.IsLocalCards.GetVal());
			RaisePropertyChanged("IsCardPayMode");
		}


	}
}
