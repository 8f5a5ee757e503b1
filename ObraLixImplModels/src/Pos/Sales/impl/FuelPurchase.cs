/*
 * Mirrors one fuel purchase held by a sales basket manager into bindable properties and value
 * objects, and forwards the operator's fuel actions (sum or volume, pump start and stop, nozzle
 * change, full tank, moving the order, pay mode) to the manager as calls that return a Result.
 * Instances come only from the static Create methods, which construct and then call Initialize;
 * the InitializeInternal override runs UpdateHelper.InitPurchase for the first full refresh. Later
 * refreshes enter through UpdateImpl, which looks the purchase up again and sends it to the
 * UpdateHelper handler for the update kind. Each handler copies purchase data into this instance's
 * fields, pushes some of them into registered properties, and raises the static HandlerCalled
 * event. UpdateHelper's stopwatch, log fields and event are static, so all FuelPurchase instances
 * share them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Serialization;
using Catel;
using Catel.Data;
using Catel.Logging;
using CoreCli;
using CoreCli.Log;
using ILog = CoreCli.Log.ILog;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;
using DLKind = Selsavio.SalesManagerAgent.UpdateDeviceList;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    /// <summary>
    /// Purchase model for a fuel order. Registered Catel properties carry the values that raise
    /// change notifications. UpdatableValue, Volume and Sum fields are handed to the purchase
    /// data's getters to be filled on each refresh.
    /// </summary>
    public class FuelPurchase : PurchaseBase, IFuelPurchase
    {
        #region Properties

        /// <summary>
        /// There is no public property for the order mode bits; the order-data handler writes this
        /// registered property straight from m_FuelOrderMode.
        /// </summary>
        public static readonly PropertyData FuelOrderModeProperty = RegisterProperty("FuelOrderMode", typeof (TOrderModeBits));
        /// <summary>
        /// The order-data handler sets this to true when DisplayVolumeIncreaseByChange has a
        /// non-null Value, and to false otherwise.
        /// </summary>
        public static readonly PropertyData IsSumRestEnableProperty = RegisterProperty("IsSumRestEnable", typeof(bool)); 
        public static readonly PropertyData PumpIdProperty = RegisterProperty("PumpId", typeof (Id<CPump>));
        public static readonly PropertyData NozzleIdProperty = RegisterProperty("NozzleId", typeof(Num<CNozzle>));
        public static readonly PropertyData FuelKindIdProperty = RegisterProperty("FuelKindId", typeof(Id<CFuelKind>));

        /// <summary>
        /// There is no wrapping CLR property; the order-data handler fills this from m_TankId, and
        /// readers get the value through TankIdVal.
        /// </summary>
        public static readonly PropertyData TankIdProperty = RegisterProperty("TankId", typeof (Id<CFuelTank>));
        /// <summary>
        /// The three order-mode flags are refreshed only by the order-data handler. SetToFullTank
        /// reads IsFuelOrderModeByFullT to decide which value to request.
        /// </summary>
        public static readonly PropertyData IsFuelOrderModeByVolumeProperty = RegisterProperty("IsFuelOrderModeByVolume", typeof(bool));
        public static readonly PropertyData IsFuelOrderModeBySumProperty = RegisterProperty("IsFuelOrderModeBySum", typeof(bool));
        public static readonly PropertyData IsFuelOrderModeByFullTProperty = RegisterProperty("IsFuelOrderModeByFullT", typeof(bool));
        public static readonly PropertyData IsButtonChequeAndPumpStartProperty = RegisterProperty("IsButtonChequeAndPumpStart", typeof(bool));
        public static readonly PropertyData FuelingProgressProperty = RegisterProperty("FuelingProgress", typeof(double));
        /// <summary>
        /// Unlike the registrations above, which use string names, this one uses the typed lambda
        /// overload, so its name follows the TransStatus property automatically. The string names
        /// above must be kept equal to their wrapping properties by hand.
        /// </summary>
        public static readonly PropertyData TransStatusProperty = RegisterProperty<FuelPurchase, TTransStatus>(model => model.TransStatus);

        /// <summary>
        /// Each Display getter returns a readonly Volume or Sum object. The handlers pass that same
        /// object to the purchase data to be refilled, so the reference never changes for the life
        /// of the purchase, and only the object's contents change between refreshes.
        /// </summary>
        public IVolume DisplayExpectedOrderVolume
        {
            get { return m_DisplayExpectedOrderVolume; }
        }
        public ISum DisplayExpectedOrderSumMoney
        {
            get { return m_DisplayExpectedOrderSumMoney; }
        }

        public IVolume DisplayExpectedOrderQuantityRangeMinValue
        {
            get { return m_DisplayExpectedOrderQuantityRangeMinValue; }
        }

        public IVolume DisplayExpectedOrderQuantityRangeMaxValue
        {
            get { return m_DisplayExpectedOrderQuantityRangeMaxValue; }
        }

        public ISum DisplayExpectedOrderSumMoneyRangeMinValue
        {
            get { return m_DisplayExpectedOrderSumMoneyRangeMinValue; }
        }
        
        public ISum DisplayExpectedOrderSumMoneyRangeMaxValue
        {
            get { return m_DisplayExpectedOrderSumMoneyRangeMaxValue; }
        }

        /// <summary>
        /// Ordered quantity; the order-data handler refills it. DisplayCurrentQuantity below is
        /// refilled by both the fuel-transaction handler and the order-data handler.
        /// </summary>
        public IVolume  DisplayOrderredQuantity
        {
            get { return m_DisplayOrderredQuantity; }
        }

        public IVolume DisplayCurrentQuantity
        {
            get { return m_DisplayCurrentQuantity; }
        }

        /// <summary>
        /// Ordered and current base sums. Both are refilled by the order-data handler, and the
        /// current sum is also refilled by the fuel-transaction handler.
        /// </summary>
        public ISum DisplayOrderredBaseSumMoney { get { return m_DisplayOrderredBaseSumMoney; } }
        public ISum DisplayCurrentBaseSumMoney { get { return m_DisplayCurrentBaseSumMoney; } }

        /// <summary>
        /// Its Value being non-null is what turns IsSumRestEnable on in the order-data handler.
        /// </summary>
        public IVolume DisplayVolumeIncreaseByChange { get { return m_DisplayVolumeIncreaseByChange; } }

        /// <summary>
        /// Refreshed only by the fuel-transaction handler, through IsWasOverfill.
        /// </summary>
        public IValue<bool> IsOverfill { get { return m_IsOverfill; } }

        /// <summary>
        /// Copy of m_FuelingProgressVal, written by the fuel-transaction handler. The private
        /// setter keeps it read-only to callers.
        /// </summary>
        public double FuelingProgress
        {
            get { return GetValue<double>(FuelingProgressProperty); }
            private set { SetValue(FuelingProgressProperty, value); }
        }
        public IValue<double> FuelingProgressVal
        {
            get { return m_FuelingProgressVal; }
        }
        
        /// <summary>
        /// The Can* values are filled only by the status handler. They reflect the purchase data as
        /// of the last status or all-data refresh.
        /// </summary>
        public IValue<Result> CanStartPump
        {
            get { return m_CanStartPump; }
        }
        public IValue<Result> CanStopPump
        {
            get { return m_CanStopPump; }
        }
        public IValue<Result> CanChangeNozzle
        {
            get { return m_CanChangeNozzle; }
        }
        public IValue<Result> CanMoveOrder
        {
            get { return m_CanMoveOrder; }
        }
        
        public IValue<Result> CanSetFullTank
        {
            get { return m_CanSetFullTank; }
        }

        /// <summary>
        /// Filled by the order-data handler, not the status handler, even though the other
        /// permission values come from status.
        /// </summary>
        public IValue<Result> IsCanIncreaseVolumeByChange
        {
            get { return m_IsCanIncreaseVolumeByChange; }
        }
        /// <summary>
        /// Filled by the status handler through IsStatusOrderByVolumeEnable and
        /// IsStatusOrderBySumEnable.
        /// </summary>
        public IValue<bool> IsStatusOrderByVolumeEnabled
        {
            get { return m_IsStatusOrderByVolumeEnabled; }
        }

        
        public IValue<bool> IsStatusOrderBySumEnabled
        {
            get { return m_IsStatusOrderBySumEnabled; }
        }

        /// <summary>
        /// Property copy of m_FuelTransStatus; the fuel-transaction handler refreshes both
        /// together.
        /// </summary>
        public TTransStatus TransStatus
        {
            get { return GetValue<TTransStatus>(TransStatusProperty); }
            private set { SetValue(TransStatusProperty, value); }
        }
        
        /// <summary>
        /// Assigned only when the pump id read from the purchase data differs from the previous
        /// one, so an unchanged pump raises no property change.
        /// </summary>
        public Id<CPump> PumpId
        {
            get { return GetValue<Id<CPump>>(PumpIdProperty); }
            private set { SetValue(PumpIdProperty, value); }
        }

        public IValue<Id<CPump>> PumpIdVal
        {
            get { return m_PumpIdValue; }
        }
        /// <summary>
        /// Set by the order-data handler on every refresh. When the pump changes but the nozzle
        /// number does not, a change notification is still raised for this property.
        /// </summary>
        public Num<CNozzle> NozzleId
        {
            get { return GetValue<Num<CNozzle>>(NozzleIdProperty); }
            private set { SetValue(NozzleIdProperty, value);  }
        }
        public Id<CFuelKind> FuelKindId
        {
            get { return GetValue<Id<CFuelKind>>(FuelKindIdProperty); }
            private set { SetValue(FuelKindIdProperty, value); }
        }
        public IValue<Id<CFuelKind>> FuelKindIdVal
        {
            get { return m_FuelKindIdVal; }
        }
        
        /// <summary>
        /// Derived rather than copied: true exactly when the last order-data refresh gave
        /// DisplayVolumeIncreaseByChange a non-null Value.
        /// </summary>
        public bool IsSumRestEnable
        {
            get { return GetValue<bool>(IsSumRestEnableProperty); }
            private set { SetValue(IsSumRestEnableProperty, value); }
        }
        
        public bool IsFuelOrderModeByVolume
        {
            get { return GetValue<bool>(IsFuelOrderModeByVolumeProperty); }
            private set { SetValue(IsFuelOrderModeByVolumeProperty, value); }
        }

        public bool IsFuelOrderModeBySum
        {
            get { return GetValue<bool>(IsFuelOrderModeBySumProperty); }
            private set { SetValue(IsFuelOrderModeBySumProperty, value); }
        }
        public bool IsFuelOrderModeByFullT
        {
            get { return GetValue<bool>(IsFuelOrderModeByFullTProperty); }
            private set { SetValue(IsFuelOrderModeByFullTProperty, value); }
        }

        /// <summary>
        /// The three user-input flags are filled by the order-data handler and are exposed only as
        /// value objects, not as registered properties.
        /// </summary>
        public IValue<bool> IsFuelUserInputByVolume
        {
            get { return m_IsFuelUserInputByVolume; }
        }

        public IValue<bool> IsFuelUserInputBySum
        {
            get { return m_IsFuelUserInputBySum; }
        }

        public IValue<bool> IsFuelUserInputValue
        {
            get { return m_IsFuelUserInputValue; }
        }

        /// <summary>
        /// Set directly through the private setter by the status handler, after
        /// m_IsButtonChequeAndPumpStart has been refilled.
        /// </summary>
        public bool IsButtonChequeAndPumpStart 
        {
            get { return GetValue<bool>(IsButtonChequeAndPumpStartProperty); }
            private set { SetValue(IsButtonChequeAndPumpStartProperty, value); }
        }

        #endregion //Properties
        #region Overrided Properties

        /// <summary>
        /// Fixed type flags, so base-class or UI code can tell a fuel line from a goods line
        /// without a type check.
        /// </summary>
        public override bool IsGoods { get { return false; } } 
        public override bool IsFuel { get { return true; } }
        /// <summary>
        /// These Val accessors expose the same value objects the handlers refill. TransStatus and
        /// NozzleId also have property copies, so both views are updated by the same handler call.
        /// </summary>
        public IValue<TTransStatus> FuelTransStatusVal { get { return m_FuelTransStatus; } }

        public IValue<Num<CNozzle>> NozzleIdVal { get { return m_NozzleId; } }
        public IValue<Id<CFuelTank>> TankIdVal { get { return m_TankId; } }
        public IValue<bool> IsOrderModeByFullTVal { get { return m_IsOrderModeByFullT; } }
        public IValue<bool> IsOrderModeBySumVal { get { return m_IsOrderModeBySum; } }
        public IValue<bool> IsOrderModeByVolumeVal { get { return m_IsOrderModeByVolume; } }
        public IValue<bool> IsButtonChequeAndPumpStartVal { get { return m_IsButtonChequeAndPumpStart; } }

        #endregion //Overrided Properties

        /// <summary>
        /// The Display Volume and Sum objects are created once and then reused; the handlers never
        /// reassign them.
        /// </summary>
        private readonly Sum m_DisplayExpectedOrderSumMoney = new Sum();
        private readonly Volume m_DisplayExpectedOrderVolume = new Volume();

        private readonly Sum m_DisplayExpectedOrderSumMoneyRangeMinValue = new Sum();
        private readonly Sum m_DisplayExpectedOrderSumMoneyRangeMaxValue = new Sum();
        private readonly Volume m_DisplayExpectedOrderQuantityRangeMinValue = new Volume();
        private readonly Volume m_DisplayExpectedOrderQuantityRangeMaxValue = new Volume();

        private readonly Volume m_DisplayOrderredQuantity = new Volume();
        private readonly Volume m_DisplayCurrentQuantity = new Volume();

        private readonly Sum m_DisplayOrderredBaseSumMoney = new Sum();
        private readonly Sum m_DisplayCurrentBaseSumMoney = new Sum();

        private readonly Volume m_DisplayVolumeIncreaseByChange = new Volume();


        /// <summary>
        /// Value holders filled by the IGkPurchase getters and read with GetVal. They are readonly,
        /// so a binding to one of them stays valid across refreshes.
        /// </summary>
        private readonly UpdatableValue<double> m_FuelingProgressVal = new UpdatableValue<double>();

        private readonly UpdatableValue<Id<CFuelKind>> m_FuelKindIdVal = new UpdatableValue<Id<CFuelKind>>();

        private readonly UpdatableValue<Id<CPump>> m_PumpIdValue = new UpdatableValue<Id<CPump>>();

        private readonly UpdatableValue<Result> m_IsCanIncreaseVolumeByChange = new UpdatableValue<Result>();

        /// <summary>
        /// The permission results for pump start, pump stop, nozzle change, moving the order and
        /// full tank are written only in Handle_gcSalesBasketPurchaseStatus.
        /// </summary>
        private readonly UpdatableValue<Result> m_CanStartPump = new UpdatableValue<Result>();
        private readonly UpdatableValue<Result> m_CanStopPump = new UpdatableValue<Result>();
        private readonly UpdatableValue<Result> m_CanChangeNozzle = new UpdatableValue<Result>();
        private readonly UpdatableValue<Result> m_CanMoveOrder = new UpdatableValue<Result>();
        private readonly UpdatableValue<Result> m_CanSetFullTank = new UpdatableValue<Result>();

        private readonly UpdatableValue<bool> m_IsStatusOrderByVolumeEnabled = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsStatusOrderBySumEnabled = new UpdatableValue<bool>();

        private readonly UpdatableValue<bool> m_IsFuelUserInputByVolume = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsFuelUserInputBySum = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsFuelUserInputValue = new UpdatableValue<bool>();
        private readonly UpdatableValue<TTransStatus> m_FuelTransStatus = new UpdatableValue<TTransStatus>();
        private readonly UpdatableValue<bool> m_IsButtonChequeAndPumpStart = new UpdatableValue<bool>();

        private readonly UpdatableValue<Num<CNozzle>> m_NozzleId = new UpdatableValue<Num<CNozzle>>();
        
        private readonly UpdatableValue<Id<CFuelTank>> m_TankId = new UpdatableValue<Id<CFuelTank>>();

        private readonly UpdatableValue<bool> m_IsOrderModeByFullT = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsOrderModeBySum = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsOrderModeByVolume = new UpdatableValue<bool>();
        /// <summary>
        /// Only read when the order-data handler pushes its value into FuelOrderModeProperty.
        /// </summary>
        private readonly UpdatableValue<TOrderModeBits> m_FuelOrderMode = new UpdatableValue<TOrderModeBits>();

        private readonly UpdatableValue<bool> m_IsOverfill = new UpdatableValue<bool>();

        #region Constructors

        /// <summary>
        /// Used by the first Create overload. It rejects a null purchase or manager. It also turns
        /// off Catel's automatic validation, so the many property writes during a refresh do not
        /// each start a validation pass.
        /// </summary>
        private FuelPurchase(IGkPurchase Purchase, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
            : base(Purchase, GkSalesBasketManager, Log)
        {
            Argument.IsNotNull("Purchase", Purchase);
            Argument.IsNotNull("GkSalesBasketManager", GkSalesBasketManager);

            AutomaticallyValidateOnPropertyChanged = false;
        }

        /// <summary>
        /// Builds the model from basket and purchase ids only. This overload does no argument
        /// checks and leaves AutomaticallyValidateOnPropertyChanged at whatever the base sets.
        /// </summary>
        private FuelPurchase(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
            : base(BasketId, PurchaseId, GkSalesBasketManager, Log)
        {
        }

        #endregion //Constructors

        /// <summary>
        /// The constructors are private, so every instance goes through one of these factories.
        /// Initialize runs after the constructor has returned, so the first refresh works on a
        /// fully constructed object.
        /// </summary>
        public static FuelPurchase Create(IGkPurchase Purchase, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
        {
            var res = new FuelPurchase(Purchase, GkSalesBasketManager, Log);
            res.Initialize();
            return res;
        }
        public static FuelPurchase Create(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
        {
            var res = new FuelPurchase(BasketId, PurchaseId,GkSalesBasketManager, Log);
            res.Initialize();
            return res;
        }

        #region Actions

        /// <summary>
        /// Each action forwards to the manager with this purchase's basket id and Id and returns
        /// the manager's Result. None of them changes fields here; the displayed values change only
        /// when a handler next copies them from the purchase data.
        /// </summary>
        public Result SetDisplayExpectedOrderSumMoney(MeasureData<ISum> Sum)
        {
            return m_GkSalesBasketManager.SetPurchaseFuelSum(m_BasketId, Id, Sum);
        }

        public Result SetDisplayExpectedOrderVolume(MeasureData<IVolume> NewVolumeData)
        {
            return m_GkSalesBasketManager.SetPurchaseFuelVolume(m_BasketId, Id, NewVolumeData);
        }

        public Result StartPump()
        {
            return m_GkSalesBasketManager.StartPump(m_BasketId,Id);
        }

        public Result StopPump()
        {
            // The third argument is passed to the manager as a fixed true.
            return m_GkSalesBasketManager.StopPump(m_BasketId, Id, true);
        }

        public Result SetPumpNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum)
        {
            return m_GkSalesBasketManager.PurchaseFuelChangePumpNozzle(m_BasketId, Id, PumpId, NozzleNum);
        }

        public Result SetToFullTank()
        {
            // Acts as a toggle: it requests the opposite of the current full-tank flag. For
            // example, a flag of false sends true. The flag changes only on the next order-data
            // refresh, so two calls before that refresh both send the same value.
            return m_GkSalesBasketManager.SetPurchaseFuelFullT(m_BasketId, Id, !IsFuelOrderModeByFullT);
        }
        
        public Result IncreaseVolumeByChange()
        {
            return m_GkSalesBasketManager.PurchaseFuelIncreaseVolumeByChange(m_BasketId, Id);
        }

        /// <summary>
        /// The manager fills the caller-supplied list; the list belongs to the caller and this
        /// object keeps no reference to it.
        /// </summary>
        public Result GetAvailableFuelNozzlesForMoveOrder(IList<AvailableFuelNozzlesForMoveOrder> AvailablePumpNozzles)
        {
            return m_GkSalesBasketManager.GetAvailableFuelNozzlesForMoveOrder(m_BasketId, Id, AvailablePumpNozzles);
        }

        /// <summary>
        /// The manager sets NewPurchase to the purchase created for the moved order; this instance
        /// keeps its own Id.
        /// </summary>
        public Result MovePumpNozzle(Id<CPump> PumpId, Num<CNozzle> NozzleNum, out Id<CPurchase> NewPurchase)
        {
            return m_GkSalesBasketManager.MoveFuelOrderToAnotherPumpNozzle(m_BasketId, Id, PumpId, NozzleNum, out NewPurchase);
        }

        /// <summary>
        /// Only the basket id is passed, so this changes the whole basket's default pay mode, not
        /// just this purchase.
        /// </summary>
        public Result SetPayMode(Id<CPayMode> PayMode)
        {
            return m_GkSalesBasketManager.ChangeBasketDefaultPayMode(m_BasketId, PayMode);
        }

        #endregion //Actions
        #region Models members

        /// <summary>
        /// Runs the full initial copy from the manager's current purchase data.
        /// </summary>
        protected override void InitializeInternal()
        {
            UpdateHelper.InitPurchase(this);
        }
        
        #region Update helper

        /// <summary>
        /// Static handlers that copy IGkPurchase data into a FuelPurchase, one per update kind. The
        /// all-data handler calls the five kind handlers in a fixed order. All of them share one
        /// stopwatch, so each nested call restarts it.
        /// </summary>
        internal static class UpdateHelper
        {
            private static readonly Stopwatch m_Watch = new Stopwatch();

            /// <summary>
            /// Static, so a subscriber receives notifications for every FuelPurchase instance. The
            /// sender is always null, so UpdateKind is the only detail passed. One all-data refresh
            /// raises six events: the five kinds, then all-data.
            /// </summary>
            internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;
            private static void OnHandlerCalled(UpdateKindEventArgs E)
            {
                // The handler is copied to a local before the null check, so an unsubscribe
                // between the check and the call cannot turn the call into a null invocation.
                var handler = UpdateHelper.HandlerCalled;
                if (null != handler) handler(null, E);
            }

            /// <summary>
            /// The category logs are created once by InitLogs and shared by all purchases. Only the
            /// fuel-transaction and order-data logs are written in the handlers.
            /// </summary>
            private static ILog m_LogGcSalesBasketPurchaseFuelTransData;
            private static ILog m_LogGcSalesBasketPurchaseAllData;
            private static ILog m_LogGcSalesBasketPurchaseOrderData;
            private static ILog m_LogGcSalesBasketPurchaseOtherMiscData;
            private static ILog m_LogGcSalesBasketPurchasePaymentData;
            private static ILog m_LogGcSalesBasketPurchaseStatus;
            private static bool m_LogsInitialized;

        

            /// <summary>
            /// If the basket or the purchase is not found, it returns quietly and leaves every
            /// field at its default until a later update succeeds.
            /// </summary>
            public static void InitPurchase(FuelPurchase PurchaseToUpdate)
            {
                Argument.IsNotNull("PurchaseToUpdate", PurchaseToUpdate);
                InitLogs();

                StartWatch();

                IGkBasket basketData = PurchaseToUpdate.m_GkSalesBasketManager.GetBasketById(PurchaseToUpdate.m_BasketId);
                if (null == basketData) return;
                IGkPurchase purchase = basketData.GetPurchase(PurchaseToUpdate.Id);
                if (null == purchase) return;


                Handle_gcSalesBasketPurchaseAllData(PurchaseToUpdate, purchase);


                StopWatch(null, "InitFuelPurchase");
            }

            /// <summary>
            /// The flag is set before the logs are created, so only the first call reaches the
            /// DuplicateAdd calls.
            /// </summary>
            private static void InitLogs()
            {
                if (m_LogsInitialized) return;
                m_LogsInitialized = true;

                m_LogGcSalesBasketPurchaseAllData = m_Log.DuplicateAdd("gcSalesBasketPurchaseAllData");
                m_LogGcSalesBasketPurchaseFuelTransData = m_Log.DuplicateAdd("gcSalesBasketPurchaseFuelTransData");
                m_LogGcSalesBasketPurchaseOrderData = m_Log.DuplicateAdd("gcSalesBasketPurchaseOrderData");
                m_LogGcSalesBasketPurchaseOtherMiscData = m_Log.DuplicateAdd("gcSalesBasketPurchaseOtherMiscData");
                m_LogGcSalesBasketPurchasePaymentData = m_Log.DuplicateAdd("gcSalesBasketPurchasePaymentData");
                m_LogGcSalesBasketPurchaseStatus = m_Log.DuplicateAdd("gcSalesBasketPurchaseStatus");
            }

            /// <summary>
            /// Order matters: fuel-transaction data comes before order data, so the order handler's
            /// reads of current quantity, current sum and base price are the values that remain.
            /// Status runs last. The event for all-data is raised only after all five sub-events.
            /// </summary>
            public static void Handle_gcSalesBasketPurchaseAllData(FuelPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
            {
                if (null == PurchaseToUpdate || null == PurchaseData) return;

                StartWatch();

                Handle_gcSalesBasketPurchaseFuelTransData(PurchaseToUpdate, PurchaseData);
                Handle_gcSalesBasketPurchaseOrderData(PurchaseToUpdate, PurchaseData);
                Handle_gcSalesBasketPurchaseOtherMiscData(PurchaseToUpdate, PurchaseData);
                Handle_gcSalesBasketPurchasePaymentData(PurchaseToUpdate, PurchaseData);
                Handle_gcSalesBasketPurchaseStatus(PurchaseToUpdate, PurchaseData);

                StopWatch(null,"update gcSalesBasketPurchaseAllData done");

                OnHandlerCalled(new UpdateKindEventArgs(DLKind.gcSalesBasketPurchaseAllData));

            }
            
            /// <summary>
            /// Refreshes the live fuelling values. Status and progress are also written to their
            /// registered properties with SetValueEx, while overfill, current quantity, current sum
            /// and base price stay only in their value objects.
            /// </summary>
            public static void Handle_gcSalesBasketPurchaseFuelTransData(FuelPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
            {
                if (null == PurchaseToUpdate || null == PurchaseData) return;

                #region Update data
                StartWatch();

                //FuelingProgressVal
                //CurrentQuantity
                //CurrentQuantityVal
                //TransStatus, TransStatusVal

                PurchaseData.GetFuelTransStatus(PurchaseToUpdate.m_FuelTransStatus);
                PurchaseToUpdate.SetValueEx(PurchaseToUpdate.m_FuelTransStatus.GetVal(), TransStatusProperty);

                PurchaseData.GetDisplayFuelFillingPercent(PurchaseToUpdate.m_FuelingProgressVal);
                PurchaseToUpdate.SetValueEx(PurchaseToUpdate.m_FuelingProgressVal.GetVal(), FuelingProgressProperty);

                PurchaseData.IsWasOverfill(PurchaseToUpdate.m_IsOverfill);

                PurchaseData.GetDisplayCurrentQuantity(PurchaseToUpdate.m_DisplayCurrentQuantity);
                PurchaseData.GetDisplayCurrentBaseSumMoney(PurchaseToUpdate.m_DisplayCurrentBaseSumMoney);
                
                PurchaseData.GetDisplayBasePrice(PurchaseToUpdate.m_BasePrice);

                #endregion // Update data

                StopWatch(null, "gcSalesBasketPurchaseFuelTransData done");
                
                // The IsTrace guard means the argument list, with its property and Value reads, is
                // evaluated only when tracing is on for this log.
                if(Logs.IsTrace(m_LogGcSalesBasketPurchaseFuelTransData)) Logs.Trace(m_LogGcSalesBasketPurchaseFuelTransData, "pump:{0}, prgrs:{1}, stts:{2}, crntqtt:{3}",
                        PurchaseToUpdate.PumpId, PurchaseToUpdate.FuelingProgressVal.Value, PurchaseToUpdate.TransStatus, PurchaseToUpdate.DisplayCurrentQuantity.Value);

                OnHandlerCalled(new UpdateKindEventArgs(DLKind.gcSalesBasketPurchaseFuelTransData));

            }

            /// <summary>
            /// Refreshes pump and nozzle, tank, order mode, fuel kind, discounts, user-input flags,
            /// ordered, expected and range values, and the increase-by-change data. The values are
            /// read first and then pushed into the registered properties.
            /// </summary>
            public static void Handle_gcSalesBasketPurchaseOrderData(FuelPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
            {
                if (null == PurchaseToUpdate || null == PurchaseData) return;
                ILog l = m_LogGcSalesBasketPurchaseOrderData;
                StartWatch();
                //PumpId
                //PumpIdVal
                //NozzleId

                //DisplayOrderredQuantity
                //DisplayOrderredQuantityValue

                //DisplayCurrentQuantity
                //DisplayCurrentQuantityValue

                //DisplayOrderredBaseSumMoney
                //DisplayOrderredBaseSumMoneyValue

                //DisplayIsSumRestEnable
                //DisplayIsSumRestEnableValue
                //DisplayExpectedOrderSumMoney
                //DisplayExpectedOrderSumMoneyValue
                //DisplayExpectedOrderVolume
                //DisplayExpectedOrderVolumeValue
                //DisplayVolumeIncreaseByChange
                //DisplayVolumeIncreaseByChangeValue

                //IsFuelOrderModeByFullT
                //IsFuelOrderModeByVolume
                //IsFuelOrderModeBySum

                //IsCanIncreaseVolumeByChange
                //IsCanIncreaseVolumeByChangeValue

                Id<CPump> oldPumpId = PurchaseToUpdate.m_PumpIdValue.GetVal();
                // Example: with pump 1 before and pump 2 now, PumpId is set and the nozzle is
                // reread. If the nozzle number is the same on both pumps, NozzleId would not
                // change, so a change is raised for it anyway so listeners see a new pump and
                // nozzle pair.
                PurchaseData.GetPumpId(PurchaseToUpdate.m_PumpIdValue);
                Num<CNozzle> oldNozzleId;
                if (PurchaseToUpdate.m_PumpIdValue.GetVal() != oldPumpId)
                {
                    PurchaseToUpdate.PumpId = PurchaseToUpdate.m_PumpIdValue.GetVal();
                    oldNozzleId = PurchaseToUpdate.m_NozzleId.GetVal();
                    PurchaseData.GetNozzleId(PurchaseToUpdate.m_NozzleId);
                    if (oldNozzleId != PurchaseToUpdate.m_NozzleId.GetVal())
                        PurchaseToUpdate.NozzleId = PurchaseToUpdate.m_NozzleId.GetVal();
                    else
                        PurchaseToUpdate.RaisePropertyChanged(() => PurchaseToUpdate.NozzleId);    
                }
                else
                {
                    // With the pump unchanged, the nozzle is reread and assigned directly; a
                    // differing number raises the usual property change.
                    PurchaseData.GetNozzleId(PurchaseToUpdate.m_NozzleId);
                    PurchaseToUpdate.NozzleId = PurchaseToUpdate.m_NozzleId.GetVal();
                }
                
                PurchaseData.GetTankId(PurchaseToUpdate.m_TankId);
                
                PurchaseData.IsFuelOrderModeByFullT(PurchaseToUpdate.m_IsOrderModeByFullT);
                PurchaseData.IsFuelOrderModeBySum(PurchaseToUpdate.m_IsOrderModeBySum);
                PurchaseData.IsFuelOrderModeByVolume(PurchaseToUpdate.m_IsOrderModeByVolume);
                PurchaseData.GetFuelOrderMode(PurchaseToUpdate.m_FuelOrderMode);

                PurchaseData.GetFuelKindId(PurchaseToUpdate.m_FuelKindIdVal);

                // The discount values read here are written into the base DiscountMoney and
                // DiscountPercent editable values below. They are read again later in this
                // handler.
                PurchaseData.GetDiscountMoney(PurchaseToUpdate.m_DiscountMoney);
                PurchaseData.GetDiscountPercent(PurchaseToUpdate.m_DiscountPercent);
                PurchaseData.GetFixedPrice(PurchaseToUpdate.m_FixedPrice);

                PurchaseData.IsFuelUserInputBySum(PurchaseToUpdate.m_IsFuelUserInputBySum);
                PurchaseData.IsFuelUserInputByVolume(PurchaseToUpdate.m_IsFuelUserInputByVolume);
                PurchaseData.IsFuelUserInputValue(PurchaseToUpdate.m_IsFuelUserInputValue);

                PurchaseToUpdate.SetValueEx(PurchaseToUpdate.m_TankId.GetVal(), TankIdProperty);

                PurchaseToUpdate.SetValueEx(PurchaseToUpdate.m_IsOrderModeByFullT.GetVal(), IsFuelOrderModeByFullTProperty);
                // The next two statements cast the base discount properties to
                // EditableValue<double?> and overwrite their Value with the numbers just read.
                PurchaseToUpdate.SetValueEx(PurchaseToUpdate.m_FuelOrderMode.GetVal(), FuelOrderModeProperty);
       
                ((EditableValue<double?>)PurchaseToUpdate.DiscountMoney).Value = PurchaseToUpdate.m_DiscountMoney.GetVal();
                ((EditableValue<double?>)PurchaseToUpdate.DiscountPercent).Value = PurchaseToUpdate.m_DiscountPercent.GetVal();

                #region Update sumval volval and all the properties...
                // From here the Display objects are refilled in place; this also overwrites the
                // current quantity and current sum set by the fuel-transaction handler.
                PurchaseData.GetDisplayOrderredFuelQuantity(PurchaseToUpdate.m_DisplayOrderredQuantity);
                PurchaseData.GetDisplayCurrentQuantity(PurchaseToUpdate.m_DisplayCurrentQuantity);

                PurchaseData.GetDisplayOrderredBaseSumMoney(PurchaseToUpdate.m_DisplayOrderredBaseSumMoney);
                PurchaseData.GetDisplayCurrentBaseSumMoney(PurchaseToUpdate.m_DisplayCurrentBaseSumMoney);

                PurchaseData.GetDisplayExpectedOrderSumMoney(PurchaseToUpdate.m_DisplayExpectedOrderSumMoney);
                PurchaseData.GetDisplayExpectedOrderQuantityValue(PurchaseToUpdate.m_DisplayExpectedOrderVolume);

                PurchaseData.GetDisplayExpectedOrderSumMoneyRangeMinValue(PurchaseToUpdate.m_DisplayExpectedOrderSumMoneyRangeMinValue);
                PurchaseData.GetDisplayExpectedOrderSumMoneyRangeMaxValue(PurchaseToUpdate.m_DisplayExpectedOrderSumMoneyRangeMaxValue);
                PurchaseData.GetDisplayExpectedOrderQuantityRangeMinValue(PurchaseToUpdate.m_DisplayExpectedOrderQuantityRangeMinValue);
                PurchaseData.GetDisplayExpectedOrderQuantityRangeMaxValue(PurchaseToUpdate.m_DisplayExpectedOrderQuantityRangeMaxValue);

                PurchaseData.GetDisplayVolumeIncreaseByChange(PurchaseToUpdate.m_DisplayVolumeIncreaseByChange);

                // Example: a Value of null gives false, and any non-null volume gives true.
                PurchaseToUpdate.IsSumRestEnable = PurchaseToUpdate.DisplayVolumeIncreaseByChange.Value != null;

                PurchaseData.IsCanIncreaseVolumeByChange(PurchaseToUpdate.m_IsCanIncreaseVolumeByChange);

                PurchaseData.GetDisplayBasePrice(PurchaseToUpdate.m_BasePrice);
                PurchaseData.GetDiscountMoney(PurchaseToUpdate.m_DiscountMoney);
                PurchaseData.GetDiscountPercent(PurchaseToUpdate.m_DiscountPercent);
                PurchaseData.GetFixedPrice(PurchaseToUpdate.m_FixedPrice);

                // Fuel kind and the by-volume and by-sum flags are pushed last, after the display
                // values are refilled, so their change notifications come after the new quantities
                // and sums are in place.
                PurchaseToUpdate.SetValueEx(PurchaseToUpdate.m_FuelKindIdVal.GetVal(), FuelKindIdProperty);
                PurchaseToUpdate.SetValueEx(PurchaseToUpdate.m_IsOrderModeByVolume.GetVal(), IsFuelOrderModeByVolumeProperty);
                PurchaseToUpdate.SetValueEx(PurchaseToUpdate.m_IsOrderModeBySum.GetVal(), IsFuelOrderModeBySumProperty);


                

                
                // These Debug lines are not guarded by a level check, so their arguments are
                // evaluated on every order-data refresh.
                Logs.Debug(l, "Basket({0}).Purchase({1}) DiscountMoney   = {2}", PurchaseToUpdate.BasketId, PurchaseToUpdate.Id, PurchaseToUpdate.DiscountMoney.Value);
                Logs.Debug(l, "Basket({0}).Purchase({1}) DiscountPercent = {2}", PurchaseToUpdate.BasketId, PurchaseToUpdate.Id, PurchaseToUpdate.DiscountPercent.Value);
                #endregion //Update sumval volval and all the properties

                StopWatch(null, "gcSalesBasketPurchaseOrderData done");

                OnHandlerCalled(new UpdateKindEventArgs(DLKind.gcSalesBasketPurchaseOrderData));

            }

            /// <summary>
            /// Reads nothing for a fuel purchase. It still times the call and raises HandlerCalled,
            /// so subscribers see this kind as handled.
            /// </summary>
            public static void Handle_gcSalesBasketPurchaseOtherMiscData(FuelPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
            {
                if (null == PurchaseToUpdate || null == PurchaseData) return;
                StartWatch();
                //no fuel related data

                StopWatch(null, "gcSalesBasketPurchaseOtherMiscData done");

                OnHandlerCalled(new UpdateKindEventArgs(DLKind.gcSalesBasketPurchaseOtherMiscData));
            }

            /// <summary>
            /// Like the misc handler, it only times the call and raises its event.
            /// </summary>
            public static void Handle_gcSalesBasketPurchasePaymentData(FuelPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
            {
                if (null == PurchaseToUpdate || null == PurchaseData) return;
                StartWatch();
              

                StopWatch(null, "gcSalesBasketPurchasePaymentDataa done");

                OnHandlerCalled(new UpdateKindEventArgs(DLKind.gcSalesBasketPurchasePaymentData));
            }

            /// <summary>
            /// Refreshes the permission values. The base fields for remove, sale and modify are
            /// filled first, then the fuel-specific permissions and enable flags.
            /// </summary>
            public static void Handle_gcSalesBasketPurchaseStatus(FuelPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
            {
                if (null == PurchaseToUpdate || null == PurchaseData) return;

                StartWatch();

                //CanModify
                //CanModifyVal
                //CanRemove
                //CanRemoveVal
                //CanSale
                //CanSaleVal


                //Payment allowed propetries defined in PurchaseBase
                PurchaseData.CanRemove(PurchaseToUpdate.m_CanRemove);
                PurchaseData.CanSale(PurchaseToUpdate.m_CanSale);
                // For a fuel purchase, the base m_CanModify comes from CanChangeFuelOrder.
                PurchaseData.CanChangeFuelOrder(PurchaseToUpdate.m_CanModify);

                // Bound to a Conditional attribute, so this call is dropped unless
                // TEMPORARY_DISABLED is defined; the method body is empty either way.
                StatusUpdate_UpdateWorkflowFlags(PurchaseToUpdate, PurchaseData);

                PurchaseData.CanStartPump(PurchaseToUpdate.m_CanStartPump);
                PurchaseData.CanStopPump(PurchaseToUpdate.m_CanStopPump);
                PurchaseData.CanSetFullTank(PurchaseToUpdate.m_CanSetFullTank);
                PurchaseData.CanChangeNozzle(PurchaseToUpdate.m_CanChangeNozzle);
                PurchaseData.CanMoveFuelOrder(PurchaseToUpdate.m_CanMoveOrder);

                PurchaseData.IsStatusOrderByVolumeEnable(PurchaseToUpdate.m_IsStatusOrderByVolumeEnabled);
                PurchaseData.IsStatusOrderBySumEnable(PurchaseToUpdate.m_IsStatusOrderBySumEnabled);
                PurchaseData.IsButtonChequeAndPumpStart(PurchaseToUpdate.m_IsButtonChequeAndPumpStart);
                PurchaseToUpdate.IsButtonChequeAndPumpStart = PurchaseToUpdate.m_IsButtonChequeAndPumpStart.GetVal();
                // Pushes the refreshed remove permission into the base IsCanRemoveProperty, after
                // converting it to bool.
                PurchaseToUpdate.SetValueEx((bool)PurchaseToUpdate.m_CanRemove.GetVal(), IsCanRemoveProperty);

                StopWatch(null, "gcSalesBasketPurchaseStatus done");

                OnHandlerCalled(new UpdateKindEventArgs(DLKind.gcSalesBasketPurchaseStatus));
            }

            #region Logs methods

            /// <summary>
            /// Empty placeholder; calls to it exist only when TEMPORARY_DISABLED is defined.
            /// </summary>
            [Conditional("TEMPORARY_DISABLED")]
            private static void StatusUpdate_UpdateWorkflowFlags(FuelPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
            {
            }

            /// <summary>
            /// Stops the shared watch and writes the message with the elapsed milliseconds, but
            /// only when a log is passed.
            /// </summary>
            private static void StopWatch(ILog Log, string Message)
            {
                m_Watch.Stop();
                

                if (null != Log) Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
            }

            /// <summary>
            /// Restart clears the elapsed time and starts again, so each handler times itself from
            /// its own start.
            /// </summary>
            private static void StartWatch()
            {
                m_Watch.Restart();
            }

            #endregion //Logs methods

            /// <summary>
            /// Carries the DLKind constant of the handler that just ran, as an int.
            /// </summary>
            public class UpdateKindEventArgs : EventArgs
            {
                public int UpdateKind { get; private set; }

                public UpdateKindEventArgs(int UpdateKind)
                {
                    this.UpdateKind = UpdateKind;
                }
            }
        }

        #endregion //Update helper


        /// <summary>
        /// Looks the basket and purchase up again on every update and returns if either is gone.
        /// Kinds not listed fall through the switch and are ignored.
        /// </summary>
        protected override void UpdateImpl(IGkSalesBasketManager ItemSource, ItemsListChangedData UpdateData)
        {
            IGkBasket basketData = ItemSource.GetBasketById(m_BasketId);
            if (null == basketData) return;
            IGkPurchase purchaseData = basketData.GetPurchase(Id);
            if (null == purchaseData) return;

            switch (UpdateData.DeviceListKind)
            {
                case DLKind.gcSalesBasketPurchaseAllData:
                    UpdateHelper.Handle_gcSalesBasketPurchaseAllData(this, purchaseData);
                    break;

                case DLKind.gcSalesBasketPurchaseFuelTransData:     // fuel purch flow part
                    UpdateHelper.Handle_gcSalesBasketPurchaseFuelTransData(this, purchaseData);
                    break;
                case DLKind.gcSalesBasketPurchaseOrderData:
                    UpdateHelper.Handle_gcSalesBasketPurchaseOrderData(this, purchaseData);
                    break;
                case DLKind.gcSalesBasketPurchaseOtherMiscData:
                    UpdateHelper.Handle_gcSalesBasketPurchaseOtherMiscData(this, purchaseData);
                    break;
                
                case DLKind.gcSalesBasketPurchasePaymentData:
                    UpdateHelper.Handle_gcSalesBasketPurchasePaymentData(this, purchaseData);
                    break;
                case DLKind.gcSalesBasketPurchaseStatus:
                   UpdateHelper.Handle_gcSalesBasketPurchaseStatus(this, purchaseData);
                    break;
            }
        }

        /// <summary>
        /// Full refresh without an update kind: it runs the same all-data path as initialization,
        /// including all six HandlerCalled events.
        /// </summary>
        protected override void UpdateImpl(IGkSalesBasketManager GkSalesBasketManager)
        {
            IGkBasket basketData = GkSalesBasketManager.GetBasketById(m_BasketId);
            if (null == basketData) return;
            IGkPurchase purchase = basketData.GetPurchase(Id);
            if (null == purchase) return;
            Argument.IsNotNull("purchase", purchase);

            UpdateHelper.Handle_gcSalesBasketPurchaseAllData(this, purchase);
        }

        #endregion //Models Members

        #region Equals members

        /// <summary>
        /// The exact runtime type must match, so a FuelPurchase never equals an instance of another
        /// type, even a derived one. Matching instances are then compared by the base model's typed
        /// Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdatableModel<CPurchase,IGkSalesBasketManager>)obj);
        }

        public override int GetHashCode()
        {
            // The hash is taken from the purchase id alone, so it stays the same while the
            // displayed values change with each refresh.
            return (int)Id.GetValue();
        }

        /// <summary>
        /// Uses the static object.Equals, which returns true for two nulls, false for one null, and
        /// otherwise calls the Equals override above.
        /// </summary>
        public static bool operator ==(FuelPurchase left, FuelPurchase right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(FuelPurchase left, FuelPurchase right)
        {
            return !Equals(left, right);
        }

        #endregion //Equals Members
    }
}
