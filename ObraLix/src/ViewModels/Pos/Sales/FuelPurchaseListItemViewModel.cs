/*
 * Presents one fuel purchase as a row in the sales list, with the purchase as the Catel model.
 * Status, order mode, removal flag, ids and progress are mirrored from the purchase through
 * ViewModelToModel, while amounts and volumes are passed through as the purchase's own value
 * objects. Two item mappers turn the purchase's fuel kind id and pump id into a fuel kind and a
 * pump. The fuel kind feeds FuelName and FuelColor, and each new pump runs OnPumpChanged, which
 * moves a weak listener onto that pump's number. An events listener recomputes the overfill volume
 * when the expected order volume or the current quantity changes.
 */
using System;
using System.Windows.Media;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using Catel.MVVM;
using ObraLix.Models.Pos.Common;
using Catel.Data;

namespace ObraLix.ViewModels.Pos.Sales
{
    public class FuelPurchaseListItemViewModel : GkViewModelBase
    {
        /// <summary>
        /// Each change to TransStatus runs OnTransStatusChanged, which recomputes
        /// IsTransStatusIdle.
        /// </summary>
        public static readonly PropertyData TransStatusProperty = RegisterProperty("TransStatus", typeof(TTransStatus), default(TTransStatus), new EventHandler<AdvancedPropertyChangedEventArgs>((s, e) => ((FuelPurchaseListItemViewModel)s).OnTransStatusChanged()), false, true, true);
        public static readonly PropertyData IsTransStatusIdleProperty = RegisterProperty("IsTransStatusIdle", typeof(bool), false, (EventHandler<AdvancedPropertyChangedEventArgs>)null, false, true, true);
        public static readonly PropertyData IsFuelOrderModeByFullTProperty = RegisterProperty("IsFuelOrderModeByFullT", typeof(bool), false, (EventHandler<AdvancedPropertyChangedEventArgs>)null, false, true, true);
        public static readonly PropertyData IsFuelOrderModeBySumProperty = RegisterProperty("IsFuelOrderModeBySum", typeof(bool), false, (EventHandler<AdvancedPropertyChangedEventArgs>)null, false, true, true);
        public static readonly PropertyData IsFuelOrderModeByVolumeProperty = RegisterProperty("IsFuelOrderModeByVolume", typeof(bool), false, (EventHandler<AdvancedPropertyChangedEventArgs>)null, false, true, true);
        public static readonly PropertyData IsCanRemoveProperty = RegisterProperty("IsCanRemove", typeof(bool), false, (EventHandler<AdvancedPropertyChangedEventArgs>)null, false, true, true);
        public static readonly PropertyData FuelKindIdProperty = RegisterProperty("FuelKindId", typeof(Id<CFuelKind>), (Func<object>)null, (EventHandler<AdvancedPropertyChangedEventArgs>)null, true, true, true);
        /// <summary>
        /// The static OnPumpChanged handler runs on each change of Pump and moves the pump number
        /// tracking to the new pump.
        /// </summary>
        public static readonly PropertyData FuelPumpProperty = RegisterProperty("FuelPump", typeof(IFuelPump), (Func<object>)null, new EventHandler<AdvancedPropertyChangedEventArgs>(OnPumpChanged), true, true, true);
        public static readonly PropertyData FuelingProgressProperty = RegisterProperty("FuelingProgress", typeof(double), (Func<object>)null, (EventHandler<AdvancedPropertyChangedEventArgs>)null, true, true, true);
        public static readonly PropertyData PumpIdProperty = RegisterProperty("PumpId", typeof(Id<CPump>), (Func<object>)null, (EventHandler<AdvancedPropertyChangedEventArgs>)null, true, true, true);
        public static readonly PropertyData FuelNameProperty = RegisterProperty("FuelName", typeof(string), (Func<object>)null, (EventHandler<AdvancedPropertyChangedEventArgs>)null, true, true, true);
        public static readonly PropertyData FuelColorProperty = RegisterProperty("FuelColor", typeof(Color), (Func<object>)null, (EventHandler<AdvancedPropertyChangedEventArgs>)null, true, true, true);
        public static readonly PropertyData PurchaseProperty = RegisterProperty("Purchase", typeof(IFuelPurchase), (Func<object>)null, (EventHandler<AdvancedPropertyChangedEventArgs>)null, true, true, true);
        public static readonly PropertyData FuelKindProperty = RegisterProperty("FuelKind", typeof(IFuelKind), (Func<object>)null, (EventHandler<AdvancedPropertyChangedEventArgs>)null, true, true, true);
        public static readonly PropertyData PumpNumProperty = RegisterProperty("PumpNum", typeof(Num<CPump>), (Func<object>)null, (EventHandler<AdvancedPropertyChangedEventArgs>)null, true, true, true);
        private readonly IFuelKindsManager m_FuelKindsManager;
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        /// <summary>
        /// Number value of the current pump, kept so SetPumpNum can read it again whenever the weak
        /// listener fires.
        /// </summary>
        private IValue<Num<CPump>> m_PumpNum;
        /// <summary>
        /// Weak listener on m_PumpNum. It is replaced on each pump change, so only the current
        /// pump's number is followed.
        /// </summary>
        private IWeakEventListener m_PumpNumListener;
        private ILog m_Log;
        /// <summary>
        /// A single instance for the item's whole life. UpdateOverfillValue overwrites its data
        /// instead of replacing it, so OverfillVolume always returns the same object.
        /// </summary>
        private readonly Volume m_OverfillVolume = new Volume();

        public FuelPurchaseListItemViewModel(IFuelPurchase Purchase, IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager, ILog Log)
        {
            // Catel's Argument checks throw on a null purchase or a null manager before any state
            // is set.
            Argument.IsNotNull("Purchase", Purchase);
            Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            m_Log = CreateLog(Log);
            m_FuelKindsManager = FuelKindsManager;
            m_FuelPumpsManager = FuelPumpsManager;
            // Setting Purchase makes it the model, so the ViewModelToModel properties take their
            // values from it.
            this.Purchase = Purchase;
            // Resolves the purchase's fuel kind id through the fuel kinds manager into FuelKind,
            // with NullFuelKind.Instance given as the fallback item. The mapper is registered for
            // disposal together with this view model.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(Purchase.FuelKindIdVal, NullFuelKind.Instance, Kind => FuelKind = Kind, m_FuelKindsManager));
            // Same mapping for the pump, with NullFuelPump.Instance as the fallback. Every
            // assignment to Pump runs OnPumpChanged and then PumpUpdated.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelPump, CPump>(Purchase.PumpIdVal, NullFuelPump.Instance, Pump => this.Pump = Pump, m_FuelPumpsManager));
            // Fires when either the expected order volume or the current quantity changes, and
            // each firing recomputes the overfill volume.
            EventsListener EventsListener = new EventsListener(m_Log.DuplicateAdd("OverfillCounterListener"),
                Depends().On<double?>(Purchase.DisplayExpectedOrderVolume).On<double?>(Purchase.DisplayCurrentQuantity));
            EventsListener.EventRaised += new EventHandler(OverFillCounterListenerOnEventRaised);
            RegisterDisposable((IDisposable)EventsListener);
            // Computes the overfill once now, so the value is correct before any change event
            // arrives.
            UpdateOverfillValue();
        }

        [Model]
        public IFuelPurchase Purchase
        {
            get
            {
                return GetValue<IFuelPurchase>(PurchaseProperty);
            }
            set
            {
                SetValue(PurchaseProperty, value);
            }
        }

        [Model]
        public IFuelPump Pump
        {
            get
            {
                return GetValue<IFuelPump>(FuelPumpProperty);
            }
            set
            {
                SetValue(FuelPumpProperty, value);
            }
        }

        /// <summary>
        /// Derived from TransStatus by OnTransStatusChanged.
        /// </summary>
        public bool IsTransStatusIdle
        {
            get
            {
                return GetValue<bool>(IsTransStatusIdleProperty);
            }
            set
            {
                SetValue(IsTransStatusIdleProperty, value);
            }
        }

        [ViewModelToModel("Purchase")]
        public TTransStatus TransStatus
        {
            get
            {
                return GetValue<TTransStatus>(TransStatusProperty);
            }
            set
            {
                SetValue(TransStatusProperty, value);
            }
        }

        /// <summary>
        /// Private model, written only by the fuel kind mapper. FuelName and FuelColor are filled
        /// from its ShortName and Color.
        /// </summary>
        [Model]
        private IFuelKind FuelKind
        {
            get
            {
                return GetValue<IFuelKind>(FuelKindProperty);
            }
            set
            {
                SetValue(FuelKindProperty, value);
            }
        }

        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeByFullT
        {
            get
            {
                return GetValue<bool>(IsFuelOrderModeByFullTProperty);
            }
            set
            {
                SetValue(IsFuelOrderModeByFullTProperty, value);
            }
        }

        /// <summary>
        /// Hands out the purchase's own value object rather than a registered property, so bindings
        /// follow that value directly. The other pass-through members below work the same way.
        /// </summary>
        public IValue<bool> IsFuelUserInputBySum
        {
            get
            {
                return Purchase.IsFuelUserInputBySum;
            }
        }

        public IValue<bool> IsFuelUserInputByVolume
        {
            get
            {
                return Purchase.IsFuelUserInputByVolume;
            }
        }

        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeBySum
        {
            get
            {
                return GetValue<bool>(IsFuelOrderModeBySumProperty);
            }
            set
            {
                SetValue(IsFuelOrderModeBySumProperty, value);
            }
        }

        [ViewModelToModel("Purchase")]
        public bool IsFuelOrderModeByVolume
        {
            get
            {
                return GetValue<bool>(IsFuelOrderModeByVolumeProperty);
            }
            set
            {
                SetValue(IsFuelOrderModeByVolumeProperty, value);
            }
        }

        public IValue<bool> IsOverfill
        {
            get
            {
                return Purchase.IsOverfill;
            }
        }

        public ISum DisplaySumMoney
        {
            get
            {
                return Purchase.DisplayCurrentBaseSumMoney;
            }
        }

        public ISum DisplayOrderSumMoney
        {
            get
            {
                return Purchase.DisplayOrderredBaseSumMoney;
            }
        }

        public IPrice DisplayPrice
        {
            get
            {
                return Purchase.BasePrice;
            }
        }

        public IVolume DisplayQuantity
        {
            get
            {
                return Purchase.DisplayCurrentQuantity;
            }
        }

        public IVolume DisplayOrderQuantity
        {
            get
            {
                return Purchase.DisplayOrderredQuantity;
            }
        }

        public IVolume DisplayExpectedOrderVolume
        {
            get
            {
                return Purchase.DisplayExpectedOrderVolume;
            }
        }

        public ISum DisplayExpectedOrderSumMoney
        {
            get
            {
                return Purchase.DisplayExpectedOrderSumMoney;
            }
        }

        /// <summary>
        /// Has no setter, so the value only flows in from the purchase's IsCanRemove.
        /// </summary>
        [ViewModelToModel("Purchase")]
        public bool IsCanRemove
        {
            get
            {
                return GetValue<bool>(IsCanRemoveProperty);
            }
        }

        [ViewModelToModel("Purchase")]
        public Id<CFuelKind> FuelKindId
        {
            get
            {
                return GetValue<Id<CFuelKind>>(FuelKindIdProperty);
            }
        }

        [ViewModelToModel("Purchase")]
        public double FuelingProgress
        {
            get
            {
                return GetValue<double>(FuelingProgressProperty);
            }
        }

        [ViewModelToModel("Purchase")]
        public Id<CPump> PumpId
        {
            get
            {
                return GetValue<Id<CPump>>(PumpIdProperty);
            }
        }

        /// <summary>
        /// Comes from the mapped fuel kind rather than from the purchase, so it follows changes of
        /// FuelKind.
        /// </summary>
        [ViewModelToModel("FuelKind", "ShortName")]
        public string FuelName
        {
            get
            {
                return GetValue<string>(FuelNameProperty);
            }
        }

        [ViewModelToModel("FuelKind", "Color")]
        public Color FuelColor
        {
            get
            {
                return GetValue<Color>(FuelColorProperty);
            }
        }

        /// <summary>
        /// The private setter is used only by SetPumpNum, which copies the current pump's number
        /// value.
        /// </summary>
        public Num<CPump> PumpNum
        {
            get
            {
                return GetValue<Num<CPump>>(PumpNumProperty);
            }
            private set
            {
                SetValue(PumpNumProperty, value);
            }
        }

        public IVolume OverfillVolume
        {
            get
            {
                return m_OverfillVolume;
            }
        }

        private void OnTransStatusChanged()
        {
            // Both TransIdle and TS_NA count as idle, and every other status sets
            // IsTransStatusIdle to false.
            IsTransStatusIdle = (TransStatus == TTransStatus.TransIdle || TransStatus == TTransStatus.TS_NA);
        }

        private void UpdatePumpNum(object Sender, EventArgs Args)
        {
            SetPumpNum();
        }

        private void PumpUpdated()
        {
            // Drops the previous pump's listener first, so number changes on an old pump no longer
            // reach this item.
            DestroyListener(m_PumpNumListener);
            m_PumpNum = Pump.Num;
            SetPumpNum();
            // Subscribes only after the first SetPumpNum, so the current number is shown even
            // before any change event.
            m_PumpNumListener = RegisterWeakValueChangedEvent(m_PumpNum, new EventHandler<EventArgs>(UpdatePumpNum));
        }

        private void SetPumpNum()
        {
            // A missing number value gives an empty Num instead of null.
            PumpNum = ((m_PumpNum != null) ? m_PumpNum.Value : new Num<CPump>());
        }

        private void OverFillCounterListenerOnEventRaised(object Sender, EventArgs Args)
        {
            UpdateOverfillValue();
        }

        private void UpdateOverfillValue()
        {
            // Overfill is the current quantity minus the ordered quantity. For example, 23
            // dispensed against 20 ordered gives 3.
            m_OverfillVolume.SetData<IVolume>(Purchase.DisplayCurrentQuantity.Sub(Purchase.DisplayOrderredQuantity));
        }

        private static void OnPumpChanged(object Sender, AdvancedPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            // Anything other than this view model type passed as Sender is ignored.
            FuelPurchaseListItemViewModel PurchaseListItemViewModel = Sender as FuelPurchaseListItemViewModel;
            if (PurchaseListItemViewModel == null)
            {
                return;
            }

            PurchaseListItemViewModel.PumpUpdated();
        }
    }
}
