/*
 * Wraps one fuel purchase as a row of a sales list. It exposes the purchase's order mode, fueling
 * progress and transaction status, plus the fuel kind's color and short name, for data binding.
 * Catel's ViewModelToModel attributes keep the mapped properties in step with the Purchase and
 * FuelKind models held by FuelPurchaseViewModelBase. The Display* getters instead read Purchase on
 * every access. IsTransStatusIdle is not mapped; a change handler on TransStatus derives it.
 */
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using Catel.MVVM;
using Catel.Data;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using CoreCli.Log;
using ObraLix.Models.Pos.Fuel;
using System.Windows.Media;

namespace ObraLix.ViewModels.Pos.Sales
{
    public class SalesListItemFuelPurchaseViewModel: FuelPurchaseViewModelBase
    {
        /// <summary>
        /// The third argument registers OnTransStatusChanged as this property's change callback,
        /// which is the only place that keeps IsTransStatusIdle current.
        /// </summary>
        public static readonly PropertyData TransStatusProperty = RegisterProperty<SalesListItemFuelPurchaseViewModel, TTransStatus>(model => model.TransStatus, TTransStatus.TransUndefined, (s, e) => s.OnTransStatusChanged(), true, true, true);
        /// <summary>
        /// Registered by name, with no model mapping and no callback, so its value comes only from
        /// OnTransStatusChanged and starts at false.
        /// </summary>
        public static readonly PropertyData IsTransStatusIdleProperty = RegisterProperty<bool>("IsTransStatusIdle", typeof(bool), false, null, false, true, true);
        public static readonly PropertyData FuelingProgressProperty = RegisterProperty<SalesListItemFuelPurchaseViewModel, double>(model => model.FuelingProgress, 0d, null, false, true, true);
        public static readonly PropertyData IsFuelOrderModeBySumProperty = RegisterProperty<SalesListItemFuelPurchaseViewModel, bool>(model => model.IsFuelOrderModeBySum, false, null, false, true, true);
        public static readonly PropertyData IsFuelOrderModeByVolumeProperty = RegisterProperty<SalesListItemFuelPurchaseViewModel, bool>(model => model.IsFuelOrderModeByVolume, false, null, false, true, true);
        /// <summary>
        /// Registered by name and type only; the value is filled through the FuelKind.Color mapping
        /// on FuelColor below, not through a setter.
        /// </summary>
        public static readonly PropertyData FuelColorProperty = RegisterProperty("FuelColor", typeof(Color));
        public static readonly PropertyData FuelNameProperty = RegisterProperty("FuelName", typeof(string));
        public static readonly PropertyData IsFuelOrderModeByFullTProperty = RegisterProperty<SalesListItemFuelPurchaseViewModel, bool>(model => model.IsFuelOrderModeByFullT, false, null, false, true, true);

        /// <summary>
        /// All four arguments go unchanged to the base class, and this class adds no state beyond
        /// its registered properties.
        /// </summary>
        public SalesListItemFuelPurchaseViewModel(IFuelPurchase Purchase, IFuelKindsManager FuelKindsManager,IFuelPumpsManager FuelPumpsManager, ILog Log):
            base(Purchase, FuelKindsManager, FuelPumpsManager, Log)
        {
        }

        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeByFullT
        {
            get { return GetValue<bool>(IsFuelOrderModeByFullTProperty); }
            set { SetValue(IsFuelOrderModeByFullTProperty, value); }
        }

        /// <summary>
        /// Maps to the Color property of the FuelKind model rather than Purchase, and has only a
        /// getter because the Catel mapping writes the backing value.
        /// </summary>
        [ViewModelToModel("FuelKind", "Color")]
        public Color FuelColor
        {
            get { return GetValue<Color>(FuelColorProperty); }
        }

        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeBySum
        {
            get { return GetValue<bool>(IsFuelOrderModeBySumProperty); }
            set { SetValue(IsFuelOrderModeBySumProperty, value); }
        }

        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeByVolume
        {
            get { return GetValue<bool>(IsFuelOrderModeByVolumeProperty); }
            set { SetValue(IsFuelOrderModeByVolumeProperty, value); }
        }

        /// <summary>
        /// Maps to FuelKind.ShortName, so the row shows the short name of the fuel kind.
        /// </summary>
        [ViewModelToModel("FuelKind", "ShortName")]
        public string FuelName
        {
            get { return GetValue<string>(FuelNameProperty); }
        }


        /// <summary>
        /// This getter and the Display* getters after it read Purchase on each access and raise no
        /// change notification from this class.
        /// </summary>
        public IVolume DisplayQuantity
        {
            get { return Purchase.DisplayCurrentQuantity; }
        }


        public IVolume DisplayOrderQuantity
        {
            get { return Purchase.DisplayOrderredQuantity; }
        }

        public IPrice DisplayPrice
        {
            get { return Purchase.BasePrice; }
        }

        public ISum DisplaySumMoney
        {
            get { return Purchase.DisplayCurrentBaseSumMoney; }
        }

        public ISum DisplayOrderSumMoney
        {
            get { return Purchase.DisplayOrderredBaseSumMoney; }
        }

        public IVolume DisplayExpectedOrderVolume
        {
            get { return Purchase.DisplayExpectedOrderVolume; }
        }

        public ISum DisplayExpectedOrderSumMoney
        {
            get { return Purchase.DisplayExpectedOrderSumMoney; }
        }

        /// <summary>
        /// Returns the model's IValue&lt;bool&gt; object itself rather than an unwrapped bool.
        /// </summary>
        public IValue<bool> IsOverfill
        {
            get { return Purchase.IsOverfill; }
        }

        public IValue<bool> IsFuelUserInputBySum
        {
            get { return Purchase.IsFuelUserInputBySum; }
        }

        public IValue<bool> IsFuelUserInputByVolume
        {
            get { return Purchase.IsFuelUserInputByVolume; }
        }

        [ViewModelToModel("Purchase")]
        public TTransStatus TransStatus
        {
            get { return GetValue<TTransStatus>(TransStatusProperty); }
            set { SetValue(TransStatusProperty, value); }
        }

        /// <summary>
        /// Mapped from Purchase.FuelingProgress; this class neither checks nor clamps its range.
        /// </summary>
        [ViewModelToModel("Purchase")]
        public double FuelingProgress
        {
            get { return GetValue<double>(FuelingProgressProperty); }
            set { SetValue(FuelingProgressProperty, value); }
        }

        public bool IsTransStatusIdle
        {
            get { return GetValue<bool>(IsTransStatusIdleProperty); }
            set { SetValue(IsTransStatusIdleProperty, value); }
        }

        private void OnTransStatusChanged()
        {
            // Idle covers both TransIdle and TransUndefined; for example, a change to TransIdle
            // sets the flag to true, and a change to any other status sets it to false.
            IsTransStatusIdle = (TransStatus == TTransStatus.TransIdle || TransStatus == TTransStatus.TransUndefined);
        }
    }
}
