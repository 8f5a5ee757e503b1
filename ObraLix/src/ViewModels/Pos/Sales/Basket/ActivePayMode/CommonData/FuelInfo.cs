/*
 * Derives display data for the basket's selected purchase when that purchase is a fuel purchase,
 * and computes the available quantity under a fuel or goods limit. FuelInfo watches the basket's
 * SelectedPurchase and resolves the purchase's fuel kind id against the fuel kinds manager's items
 * through an id mapper. It publishes the kind's short name and a validity flag, and a listener on
 * that short name re-runs the resolution. LimitInfoCalculator holds only its two outputs, and each
 * UpdateLimitInfo call overwrites both the available amount and the restricted flag from its
 * arguments.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData {
    using System;
    using System.ComponentModel;
    using Catel;
    using Catel.MVVM;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Events.impl;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.Fuel;
    using ObraLix.Models.Pos.Sales;

    public class FuelInfo : ObservableObjectBase, IFuelInfo, IDisposable {
        private readonly IBasket m_Basket;
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly ILog m_Log;
        private ObservableCollectionItemIdMapper<IFuelKind, CFuelKind> m_FuelKindMapper;
        private EventsListener m_FuelKindEventListener;
        private readonly DispatcherEditableValue<bool> m_IsValid = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<string> m_FuelKindName = new DispatcherEditableValue<string>();

        public FuelInfo(IBasket Basket, IFuelKindsManager FuelKindsManager, ILog Log) {
            Argument.IsNotNull("Basket", Basket);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("Log", Log);
            m_Basket = Basket;
            m_FuelKindsManager = FuelKindsManager;
            m_Log = Log;
            m_Basket.PropertyChanged += BasketOnPropertyChanged;
            UpdateFuelKindName();
        }

        public IValue<string> FuelKindName {
            get { return m_FuelKindName; }
        }

        public IValue<bool> IsValid {
            get { return m_IsValid; }
        }

        private void BasketOnPropertyChanged(object Sender, PropertyChangedEventArgs Args) {
            if (Args.PropertyName != "SelectedPurchase")
                return;
            UpdateFuelKindName();
        }

        private void UpdateFuelKindName() {
            IFuelPurchase lFuelPurchase = m_Basket.SelectedPurchase as IFuelPurchase;  // #CS-7.7.1.26811: получить покупку топлива
            // A missing or non-fuel selection marks the data invalid and blanks the name.
            if (lFuelPurchase == null) {
                m_IsValid.Value = false;
                m_FuelKindName.Value = "";
                return;
            }
            m_IsValid.Value = true;
            // The previous mapper is destroyed before a new one is registered, so only the mapper
            // for the current purchase is kept; it is built with NullFuelKind.Instance and with
            // SetFuelKind as the callback that receives a kind.
            DestroyDisposable(m_FuelKindMapper);
            RegisterDisposable(m_FuelKindMapper = new ObservableCollectionItemIdMapper<IFuelKind, CFuelKind>(lFuelPurchase.FuelKindIdVal, NullFuelKind.Instance, SetFuelKind, m_FuelKindsManager.Items));
        }

        private void SetFuelKind(IFuelKind FuelKind) {
            // Replaces the short-name listener so that only the latest kind is watched; a
            // ShortName change re-runs UpdateFuelKindName, which rebuilds the mapper from the
            // current selection.
            DestroyDisposable(m_FuelKindEventListener);
            RegisterDisposable(m_FuelKindEventListener = new EventsListener(m_Log));
            m_FuelKindEventListener.Subscribe(FuelKind, Kind => Kind.ShortName);
            m_FuelKindEventListener.EventRaised += (Sender, Args) => { UpdateFuelKindName(); };
            m_FuelKindName.Value = FuelKind.ShortName;
        }

        protected override void OnDisposing() {
            base.OnDisposing();
            m_Basket.PropertyChanged -= BasketOnPropertyChanged;
        }
    }

    internal class LimitInfoCalculator : ILimitInfoCalculator {
        private readonly ILog m_Log;
        private readonly DispatcherEditableValue<bool> m_IsRestricted = new DispatcherEditableValue<bool>();
        private readonly CoreCs.Units.common.v2.concrete.Quantity m_AmountAvailable = new CoreCs.Units.common.v2.concrete.Quantity();

        public LimitInfoCalculator(ILog Log) {
            Argument.IsNotNull("Log", Log);
            m_Log = Log;
        }

        public CoreCs.Units.common.v2.concrete.IQuantity AmountAvailable {
            get { return m_AmountAvailable; }
        }

        public CoreCs.Values.common.Value.IValue<bool> IsRestricted {
            get { return m_IsRestricted; }
        }

        /// <summary>
        /// Goods purchases never get an available amount. A null purchase yields an empty amount
        /// marked restricted, and any other purchase yields an empty amount marked unrestricted.
        /// </summary>
        public void UpdateLimitInfo(IGoodsPurchase Purchase) {
            if (Purchase == null) {
                m_AmountAvailable.SetData(CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>.Empty);
                m_IsRestricted.Value = true;
                return;
            }
            m_AmountAvailable.SetData(CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>.Empty);
            m_IsRestricted.Value = false;
        }

        /// <summary>
        /// The checks run in a fixed order: missing inputs, a zero sum limit, a zero volume limit,
        /// no limits, a volume limit, then a sum limit. A zero limit means restricted, with that
        /// zero shown as the amount; a null limit never equals 0, so it falls through those checks.
        /// </summary>
        public void UpdateLimitInfo(IFuelPurchase Purchase, IFuelLimit LimitInfo) {

            // #CS-9.1.6.28: элемент "Количество Доступно" зависит только от лимита и цены на топлива
            if (Purchase == null || LimitInfo == null) {
                m_AmountAvailable.SetData(CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>.Empty);
                m_IsRestricted.Value = false;
                return;
            }
            // Sum is checked before volume, so a zero sum limit wins even when a volume limit is
            // also set.
            if (LimitInfo.SumLimit.Value == 0) {
                m_AmountAvailable.SetData(LimitInfo.SumLimit.Data().CastTo<CoreCs.Units.common.v2.concrete.IQuantity>());  // #CS-9.1.6.28: в случае лимита рублям, отображается как есть, без пересчета в объем топлива
                m_IsRestricted.Value = true;
                return;
            }
            if (LimitInfo.VolumeLimit.Value == 0) {
                m_AmountAvailable.SetData(LimitInfo.VolumeLimit.Data().CastTo<CoreCs.Units.common.v2.concrete.IQuantity>());  // #CS-9.1.6.28: в случае лимита литрам, отображается как есть
                m_IsRestricted.Value = true;
                return;
            }
            m_IsRestricted.Value = false;
            if (LimitInfo.SumLimit.Value == null && LimitInfo.VolumeLimit.Value == null) {
                m_AmountAvailable.SetData(CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.IQuantity>.Empty);
                return;
            }
            // A volume limit takes precedence over a sum limit: with a volume of 30 and a sum of
            // 1000, the amount shown is 30.
            if (LimitInfo.VolumeLimit.Value != null) {
                m_AmountAvailable.SetData(CoreCs.Units.common.v2.MeasureData.ForMeasurable<CoreCs.Units.common.v2.concrete.IQuantity>(LimitInfo.VolumeLimit));
                return;
            }
            // The sum limit is converted to a quantity by dividing it by the base price, so 1000
            // at a price of 50 gives 20. A zero price would divide by zero, so in that case the
            // sum is shown unconverted.
            m_AmountAvailable.SetData((Purchase.BasePrice.Value == 0) ? LimitInfo.SumLimit.Data().CastTo<CoreCs.Units.common.v2.concrete.IQuantity>() : LimitInfo.SumLimit.Div<CoreCs.Units.common.v2.concrete.IQuantity>(Purchase.BasePrice));
        }
    }
}
