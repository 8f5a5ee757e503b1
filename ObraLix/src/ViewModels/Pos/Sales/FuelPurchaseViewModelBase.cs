/*
 * Base view model for one fuel purchase that keeps Pump, FuelKind, FuelNozzle and PumpNum in step
 * with the purchase's ids. Two mappers over the purchase's fuel kind id and pump id values call
 * SetFuelKind and SetFuelPump with items from the managers, or with null-object instances. The
 * nozzle is looked up again when the pump id value or the purchase's NozzleId property changes.
 * Each assignment to Pump runs OnPumpChanged, which moves a weak listener to the new pump's Num
 * value so PumpNum follows it. Purchase handlers attached in the constructor are removed in
 * OnClosed.
 */
namespace ObraLix.ViewModels.Pos.Sales
{
    using System;
    using System.ComponentModel;
    using Catel;
    using Catel.Data;
    using Catel.MVVM;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using Models.Common;
    using Models.Pos.Common;
    using Models.Pos.Fuel;
    using Models.Pos.Sales;
    using CoreCli.Log;

    public class FuelPurchaseViewModelBase : GkViewModelBase
    {
        public static readonly PropertyData PurchaseProperty = RegisterProperty("Purchase", typeof(IFuelPurchase));

        /// <summary>
        /// OnPumpChanged is registered as this property's change callback, so every new Pump
        /// re-subscribes PumpNum.
        /// </summary>
        public static readonly PropertyData FuelPumpProperty = RegisterProperty(
            "FuelPump", typeof (IFuelPump), null, OnPumpChanged);

        public static readonly PropertyData FuelKindProperty = RegisterProperty("FuelKind", typeof(IFuelKind));

        public static readonly PropertyData PumpNumProperty = RegisterProperty("PumpNum", typeof(Num<CPump>));

        public static readonly PropertyData PumpIdProperty = RegisterProperty("PumpId", typeof(Id<CPump>));

        public static readonly PropertyData FuelNozzleProperty = RegisterProperty <FuelPurchaseViewModelBase, IFuelNozzle>(Model => Model.FuelNozzle);

        private readonly IFuelPumpsManager m_FuelPumpsManager;
        protected readonly IFuelKindsManager m_FuelKindsManager;
        protected readonly ILog m_Log;

        /// <summary>
        /// Num value of the pump now tracked, replaced on each PumpUpdated.
        /// </summary>
        private IValue<Num<CPump>> m_PumpNum;
        /// <summary>
        /// Weak listener on m_PumpNum. It is destroyed before a new one is made, so only the
        /// current pump's number updates PumpNum.
        /// </summary>
        private IWeakEventListener m_PumpNumListener;

        public FuelPurchaseViewModelBase(IFuelPurchase Purchase, IFuelKindsManager FuelKindsManager, IFuelPumpsManager FuelPumpsManager, ILog Log)
        {
            Catel.Argument.IsNotNull("Purchase", Purchase);
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);

            m_Log = CreateLog(Log);

            m_FuelPumpsManager = FuelPumpsManager;
            m_FuelKindsManager = FuelKindsManager;

            this.Purchase = Purchase;
            // Both purchase subscriptions made here are removed in OnClosed.
            Purchase.PropertyChanged += PurchaseOnPropertyChanged;

            Purchase.PumpIdVal.ValueChanged += PumpIdValOnValueChanged;

            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(
                Purchase.FuelKindIdVal, 
                NullFuelKind.Instance,
                SetFuelKind, FuelKindsManager));

            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelPump, CPump>(
                Purchase.PumpIdVal,
                NullFuelPump.Instance,
                SetFuelPump, FuelPumpsManager));

            // Initial nozzle lookup and PumpNum subscription, run once the mappers are registered.
            // After this, updates come only from the event handlers and the Pump change callback.
            UpdateFuelNozzle();
            PumpUpdated();
        }

        private void SetFuelKind(IFuelKind Kind)
        {
            // The trace shows the old and new short names, writing "null" for either side that is
            // missing.
            Logs.Trace(m_Log, "SetFuelKind() - '{0}' -> '{1}'", FuelKind != null ? FuelKind.ShortName : "null", Kind != null ? Kind.ShortName : "null");

            FuelKind = Kind;
        }

        private void SetFuelPump(IFuelPump Pump)
        {
            Logs.Trace(m_Log, "SetFuelPump() - '{0}' -> '{1}'", this.Pump != null ? this.Pump.Num.Value.ToString() : "null", Pump != null ? Pump.Num.Value.ToString() : "null");

            this.Pump = Pump;
        }

        /// <summary>
        /// A changed pump id triggers a new nozzle lookup. Pump itself is set separately through
        /// SetFuelPump.
        /// </summary>
        private void PumpIdValOnValueChanged(Object Sender, EventArgs Args)
        {
            Logs.Trace(m_Log, "PumpIdVal value changed");

            UpdateFuelNozzle();
        }

        protected override void OnClosed(Boolean? Result)
        {
            Purchase.PropertyChanged -= PurchaseOnPropertyChanged;
            Purchase.PumpIdVal.ValueChanged -= PumpIdValOnValueChanged;

            base.OnClosed(Result);
        }

        private void PurchaseOnPropertyChanged(Object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            // Only NozzleId changes trigger a lookup; every other purchase property change is
            // ignored.
            if (PropertyChangedEventArgs.PropertyName == "NozzleId")
            {
                Logs.Trace(m_Log, "Purchase.NozzleId property changed");

                UpdateFuelNozzle();
            }
        }

        /// <summary>
        /// Asks the pumps manager for the purchase's pump, then asks that pump's nozzles for the
        /// purchase's nozzle. If no pump is found, it logs an error and leaves FuelNozzle
        /// unchanged.
        /// </summary>
        private void UpdateFuelNozzle()
        {
            Logs.Trace(m_Log, "UpdateFuelNozzle() - Pump: {0}, Purchase nozzle: {1}", Pump.Num.Value, Purchase.NozzleId);

            var FoundPump = m_FuelPumpsManager.FindItem(Purchase);
            if (FoundPump == null)
            {
                Logs.Error(m_Log, "Pump for order not found: {0}", Purchase.PumpIdVal.Value);
                return;
            }

            FuelNozzle = FoundPump.Nozzles.FindByPurchase(Purchase);
        }

        [Model]
        public IFuelPurchase Purchase
        {
            get { return GetValue<IFuelPurchase>(PurchaseProperty); }
            set { SetValue(PurchaseProperty, value); }
        }

        [Model]
        public IFuelPump Pump
        {
            get { return GetValue<IFuelPump>(FuelPumpProperty); }
            private set { SetValue(FuelPumpProperty, value); }
        }

        public IFuelNozzle FuelNozzle
        {
            get { return GetValue<IFuelNozzle>(FuelNozzleProperty); }
            private set { SetValue(FuelNozzleProperty, value); }
        }

        [Model]
        protected IFuelKind FuelKind
        {
            get { return GetValue<IFuelKind>(FuelKindProperty); }
            private set { SetValue(FuelKindProperty, value); }
        }

        /// <summary>
        /// Reads Purchase's PumpId through Catel's view-model-to-model mapping; only a getter is
        /// declared here.
        /// </summary>
        [ViewModelToModel("Purchase")]
        public Id<CPump> PumpId
        {
            get { return GetValue<Id<CPump>>(PumpIdProperty); }
        }

        public Num<CPump> PumpNum
        {
            get { return GetValue<Num<CPump>>(PumpNumProperty); }
            private set { SetValue(PumpNumProperty, value); }
        }

        /// <summary>
        /// Static Catel callback; it ignores senders that are not this view model type.
        /// </summary>
        private static void OnPumpChanged(Object Sender, AdvancedPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var Vm = Sender as FuelPurchaseViewModelBase;
            if (Vm == null)
                return;

            Vm.PumpUpdated();
        }

        private void UpdatePumpNum(Object Sender, EventArgs Args)
        {
            SetPumpNum();
        }

        /// <summary>
        /// Order matters: the old listener is destroyed first, then the new pump's Num is stored
        /// and copied into PumpNum, and only then a new weak listener is attached for later
        /// changes.
        /// </summary>
        private void PumpUpdated()
        {
            DestroyListener(m_PumpNumListener);

            m_PumpNum = Pump.Num;

            SetPumpNum();

            m_PumpNumListener = RegisterWeakValueChangedEvent(m_PumpNum, UpdatePumpNum);
        }

        private void SetPumpNum()
        {
            // Falls back to default(Num<CPump>) when no Num value is held.
            PumpNum = m_PumpNum == null ? default(Num<CPump>) : m_PumpNum.Value;
        }
    }
}
