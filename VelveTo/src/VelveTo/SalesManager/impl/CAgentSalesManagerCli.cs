/*
 * Acts as the managed front for a native sales manager agent. It hands out a set of sub-managers
 * (shift, basket, fuel, goods, cards, terminals and others) through getters, and routes the
 * agent's update notifications to them. Updates arrive through three base-class handler overrides:
 * state flags, section changes keyed by SectionId, and item-list changes keyed by a numeric
 * DeviceListKind. Section and list changes are forwarded only while the target sub-manager field
 * is non-null. Barcode reads from the update listener are re-raised as this object's BarcodeRead
 * event once Subscribe has attached the handler. Dispose(true) runs Destroy, which unsubscribes
 * and then disposes and nulls the sub-managers, before the base class cleans up.
 */
namespace VelveTo.SalesManager.impl
{
    using System;
    using System.Diagnostics;
    using System.Runtime.ExceptionServices;
    using System.Windows.Forms;
    using CoreCs.BaseTypes;
    using VelveTo.Common;
    using VelveTo.Common.impl;
    using VelveTo.Native2Managed;
    using VelveTo.SalesManager.ReportManager;
    using VelveTo.SalesManager.ReportManager.impl;
    using VelveTo.SalesManager.BankCardTerminalManager;
    using VelveTo.SalesManager.BankCardTerminalManager.impl;
    using VelveTo.SalesManager.BarcodeCollectorManager;
    using VelveTo.SalesManager.BarcodeCollectorManager.impl;

    internal partial class CAgentSalesManagerCli : GkAgentBase<SalesManagerUpdateArg>, IGkAgentSalesManager
    {
        public virtual event EventHandler<EventArgs> SalesStatusChanged;

        /// <summary>
        /// Re-raised from the update listener's BarcodeRead by OnBarcodeRead, with this agent as
        /// the sender, so handlers see the agent rather than the listener. It fires only while the
        /// attachment made in Subscribe is in place.
        /// </summary>
        public virtual event EventHandler<BarcodeReadEventArgs> BarcodeRead;

        /// <summary>
        /// Copies the delegate into a local before the null check. A handler removed on another
        /// thread between the check and the call then cannot cause a NullReferenceException,
        /// because the local keeps the invocation list it read. Being virtual, a derived class can
        /// intercept or suppress the event.
        /// </summary>
        protected virtual void raise_SalesStatusChanged(object Sender, EventArgs Args)
        {
            EventHandler<EventArgs> handler = this.SalesStatusChanged;
            if (handler != null)
            {
                // Invokes every subscribed handler in subscription order on the calling thread. An
                // exception from one handler stops the rest and propagates to the caller of this
                // method.
                handler(Sender, Args);
            }
        }

        /// <summary>
        /// Uses the same copy-then-check pattern as raise_SalesStatusChanged. OnBarcodeRead calls
        /// it with this as Sender, so the listener's original sender is discarded.
        /// </summary>
        protected virtual void raise_BarcodeRead(object Sender, BarcodeReadEventArgs Args)
        {
            EventHandler<BarcodeReadEventArgs> handler = this.BarcodeRead;
            if (handler != null)
            {
                handler(Sender, Args);
            }
        }

        /// <summary>
        /// The getters below return the stored sub-manager fields directly, typed as their
        /// interfaces. Each field starts as null and Destroy sets most of them back to null, so a
        /// getter can return null before setup or after teardown, and callers must check.
        /// </summary>
        public virtual VelveTo.SalesManager.ShiftManager.IGkSalesShiftManager GetSalesShiftManager()
        {
            return this.m_SalesShiftManager;
        }

        public virtual IGkSalesBasketManager GetSalesBasketManager()
        {
            return this.m_SalesBasketManager;
        }

        public virtual VelveTo.SalesManager.FuelManager.IGkSalesFuelManager GetSalesFuelManager()
        {
            return this.m_SalesFuelManager;
        }

        public virtual VelveTo.SalesManager.GoodsManager.IGkSalesGoodsManager GetSalesGoodsManager()
        {
            return this.m_SalesGoodsManager;
        }

        public virtual VelveTo.SalesManager.GoodsManager.IGkSalesDepartmentsManager GetSalesDepartmentsManager()
        {
            return this.m_SalesDepartmentsManager;
        }

        public virtual VelveTo.SalesManager.FiscalRegManager.IGkSalesFiscalRegsManager GetSalesFiscalRegsManager()
        {
            return this.m_SalesFiscalRegsManager;
        }

        public virtual VelveTo.SalesManager.PayModeManager.IGkSalesPayModeManager GetSalesPayModeManager()
        {
            return this.m_SalesPayModeManager;
        }

        public virtual VelveTo.SalesManager.FuelPriceManager.IGkSalesFuelPriceManager GetSalesFuelPriceManager()
        {
            return this.m_SalesFuelPriceManager;
        }

        public virtual VelveTo.SalesManager.FuelIncomeManager.IGkSalesFuelIncomeManager GetSalesFuelIncomeManager()
        {
            return this.m_SalesFuelIncomeManager;
        }

        public virtual VelveTo.SalesManager.FuelDecomeManager.IGkSalesFuelDecomeManager GetSalesFuelDecomeManager()
        {
            return this.m_SalesFuelDecomeManager;
        }

        public virtual VelveTo.SalesManager.FuelCounterManager.IGkSalesFuelCounterManager GetSalesFuelCounterManager()
        {
            return this.m_SalesFuelCounterManager;
        }

        public virtual VelveTo.SalesManager.RemainingFuelManager.IGkSalesRemainingFuelManager GetSalesRemainingFuelManager()
        {
            return this.m_SalesRemainingFuelManager;
        }

        public virtual VelveTo.SalesManager.ReportManager.IGkSalesReportManager GetSalesReportManager()
        {
            return this.m_SalesReportManager;
        }

        public virtual VelveTo.SalesManager.ProblemStatusManager.IGkSalesProblemManager GetSalesProblemManager()
        {
            return this.m_SalesProblemManager;
        }

        public virtual VelveTo.SalesManager.LocalProcessing.CardsDocManager.IGkSalesCardsDocManager GetSalesCardsDocManager()
        {
            return this.m_SalesCardsDocManager;
        }

        public virtual VelveTo.SalesManager.LocalProcessing.CardsManager.IGkSalesCardsManager GetSalesCardsManager()
        {
            return this.m_SalesCardsManager;
        }

        public virtual VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.IGkSalesCardsGroupDocManager GetSalesCardsGroupDocManager()
        {
            return this.m_SalesCardsGroupDocManager;
        }

        public virtual VelveTo.SalesManager.LocalProcessing.CardsGroupManager.IGkSalesCardsGroupManager GetSalesCardsGroupManager()
        {
            return this.m_SalesCardsGroupManager;
        }

        /// <summary>
        /// Returns the stored status object as it is. Destroy does not assign this field, so its
        /// value after teardown is whatever it was before.
        /// </summary>
        public virtual SalesStatusCli GetSalesStatusCli()
        {
            return this.m_SalesStatus;
        }

        public virtual VelveTo.SalesManager.UserPermissionsManager.IGkUserPermissionsManager GetUserPermissionsManager()
        {
            return this.m_UserPermissionsManager;
        }

        public virtual IGkSalesBankCardTerminalManager GetSalesBankCardTerminalManager()
        {
            return this.m_SalesBankCardTerminalManager;
        }

        public virtual VelveTo.SalesManager.BarcodeCollectorManager.IGkSalesBarcodeCollectorManager GetSalesBarcodeCollectorManager()
        {
            return this.m_SalesBarcodeCollectorManager;
        }

        /// <summary>
        /// Attaches barcode forwarding before the base subscription. m_SalesmanagerUpdateListener
        /// is dereferenced without a null check, so it must be assigned before this runs or a
        /// NullReferenceException is thrown and the base subscription is skipped.
        /// </summary>
        protected override void Subscribe()
        {
            this.m_SalesmanagerUpdateListener.BarcodeRead += this.OnBarcodeRead;
            base.Subscribe();
        }

        /// <summary>
        /// Reverses Subscribe in the same order: the barcode link is removed first, so no reads are
        /// re-raised once the base unsubscription and the rest of teardown begin. Like Subscribe,
        /// it needs a non-null listener.
        /// </summary>
        protected override void UnSubscribe()
        {
            this.m_SalesmanagerUpdateListener.BarcodeRead -= this.OnBarcodeRead;
            base.UnSubscribe();
        }

        /// <summary>
        /// Runs the full sub-manager teardown, then suppresses finalization, so the runtime will
        /// not call this object's finalizer after an explicit disposal. If Destroy throws,
        /// SuppressFinalize is not reached.
        /// </summary>
        private void DisposeManaged()
        {
            this.Destroy();
            GC.SuppressFinalize(this);
        }

        private void DisposeUnmanaged()
        {
            ((IDisposable)this).Dispose();
        }

        /// <summary>
        /// This .NET Framework attribute lets corrupted-state exceptions, such as access violations
        /// raised by native code, reach this method's exception handling instead of bypassing it.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool IsDisposing)
        {
            // IsDisposing is true for an explicit Dispose call and false on the finalizer path.
            // Each branch pairs its own cleanup with the base.Dispose call for the same flag.
            if (IsDisposing)
            {
                // The try/finally makes base.Dispose(true) run even if Destroy throws partway, for
                // example when one sub-manager's Dispose fails. The exception still propagates
                // after the base cleanup.
                try
                {
                    this.DisposeManaged();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Keeps base.Dispose(false) in a finally, so the base class cleanup runs even if
                // the unmanaged-side step throws.
                try
                {
                    this.DisposeUnmanaged();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        /// <summary>
        /// Writes begin and end log lines around the teardown. UnSubscribe comes first, so barcode
        /// reads stop being forwarded while the sub-managers are disposed. Each sub-manager is
        /// disposed only if non-null and then set to null. A repeated call therefore skips
        /// disposal, and the null checks in the Handle methods drop any late updates.
        /// </summary>
        protected void Destroy()
        {
            object[] begin_args = new object[0];
            this.m_Log.Info("Destroy() - begin", begin_args);
            this.UnSubscribe();
            // The basket manager is disposed through a runtime IDisposable test instead of a
            // direct Dispose call. If its type does not implement the interface, the Dispose call
            // is skipped but the field is still cleared below.
            if (this.m_SalesBasketManager != null)
            {
                object object_data1 = this.m_SalesBasketManager;
                if (object_data1 is IDisposable)
                {
                    ((IDisposable)object_data1).Dispose();
                }
            }
            this.m_SalesBasketManager = null;
            // An exception from any Dispose in this sequence stops it. Later fields keep their
            // values and the end log line is not written, although Dispose(true) still reaches
            // base.Dispose through its finally.
            if (this.m_SalesShiftManager != null)
            {
                this.m_SalesShiftManager.Dispose();
            }
            this.m_SalesShiftManager = null;
            if (this.m_SalesFuelManager != null)
            {
                this.m_SalesFuelManager.Dispose();
            }
            this.m_SalesFuelManager = null;
            if (this.m_SalesGoodsManager != null)
            {
                this.m_SalesGoodsManager.Dispose();
            }
            this.m_SalesGoodsManager = null;
            if (this.m_SalesDepartmentsManager != null)
            {
                this.m_SalesDepartmentsManager.Dispose();
            }
            this.m_SalesDepartmentsManager = null;
            if (this.m_SalesFiscalRegsManager != null)
            {
                this.m_SalesFiscalRegsManager.Dispose();
            }
            this.m_SalesFiscalRegsManager = null;
            if (this.m_SalesPayModeManager != null)
            {
                this.m_SalesPayModeManager.Dispose();
            }
            this.m_SalesPayModeManager = null;
            if (this.m_SalesFuelPriceManager != null)
            {
                this.m_SalesFuelPriceManager.Dispose();
            }
            this.m_SalesFuelPriceManager = null;
            if (this.m_SalesFuelDecomeManager != null)
            {
                this.m_SalesFuelDecomeManager.Dispose();
            }
            this.m_SalesFuelDecomeManager = null;
            if (this.m_SalesFuelIncomeManager != null)
            {
                this.m_SalesFuelIncomeManager.Dispose();
            }
            this.m_SalesFuelIncomeManager = null;
            if (this.m_SalesFuelCounterManager != null)
            {
                this.m_SalesFuelCounterManager.Dispose();
            }
            this.m_SalesFuelCounterManager = null;
            if (this.m_SalesRemainingFuelManager != null)
            {
                this.m_SalesRemainingFuelManager.Dispose();
            }
            this.m_SalesRemainingFuelManager = null;
            if (this.m_SalesCardsDocManager != null)
            {
                this.m_SalesCardsDocManager.Dispose();
            }
            this.m_SalesCardsDocManager = null;
            if (this.m_SalesCardsManager != null)
            {
                this.m_SalesCardsManager.Dispose();
            }
            this.m_SalesCardsManager = null;
            if (this.m_UserPermissionsManager != null)
            {
                this.m_UserPermissionsManager.Dispose();
            }
            this.m_UserPermissionsManager = null;
            if (this.m_SalesCardsGroupDocManager != null)
            {
                this.m_SalesCardsGroupDocManager.Dispose();
            }
            this.m_SalesCardsGroupDocManager = null;
            if (this.m_SalesCardsGroupManager != null)
            {
                this.m_SalesCardsGroupManager.Dispose();
            }
            this.m_SalesCardsGroupManager = null;
            if (this.m_SalesBankCardTerminalManager != null)
            {
                this.m_SalesBankCardTerminalManager.Dispose();
            }
            this.m_SalesBankCardTerminalManager = null;
            if (this.m_SalesBarcodeCollectorManager != null)
            {
                this.m_SalesBarcodeCollectorManager.Dispose();
            }
            this.m_SalesBarcodeCollectorManager = null;
            object[] end_args = new object[0];
            this.m_Log.Info("Destroy() - end", end_args);
            return;
        }

        /// <summary>
        /// Each flag is tested on its own rather than with else-if, so one update carrying several
        /// changes runs every matching handler, always in the order status, shift, user auto
        /// cheque, protocol validity. Args must be non-null, because it is dereferenced before any
        /// check.
        /// </summary>
        protected override void AgentStateUpdateHandler(object Sender, SalesManagerUpdateArg Args)
        {
            if (Args.StatusChanged)
            {
                object[] log_args = new object[0];
                this.m_Log.Trace("[AgentSalesManagerCli]: SaleManagerAgent status update", log_args);
                this.HandleSalesStatusUpdate();
            }
            if (Args.ShiftChanged)
            {
                object[] log_args = new object[0];
                this.m_Log.Trace("[AgentSalesManagerCli]: SaleManagerAgent shift state update", log_args);
                this.HandleShiftUpdate();
            }
            if (Args.UserAutoChequeChanged)
            {
                object[] log_args = new object[0];
                this.m_Log.Trace("[AgentSalesManagerCli]: SaleManagerAgent user auto cheque update", log_args);
                this.HandleUserAutoChequeUpdate();
            }
            if (Args.SalesBradetoProtocolValidChanged)
            {
                object[] log_args = new object[0];
                this.m_Log.Trace("[AgentSalesManagerCli]: SaleManagerAgent BRADETO protocol valid", log_args);
                this.HandleSalesBradetoProtocolValidUpdate();
            }
        }

        /// <summary>
        /// Routes section changes by SectionId to five sub-managers: goods, departments, fiscal
        /// registers, pay modes and barcode collector. Any other section id returns without
        /// logging, unlike the list handler below, which warns on unknown kinds.
        /// </summary>
        protected override void AgentItemsChangedUpdateHandler(object Sender, SectionChangedEventArgs Args)
        {
            switch (Args.SectionId)
            {
                // Each case returns right after forwarding, so exactly one handler runs per
                // section change.
                case Selsavio.SalesManagerAgent.UpdateSections.gcSalesSectionGoods:
                {
                    this.HandleGoodsSectionUpdate(Args);
                    return;
                }
                case Selsavio.SalesManagerAgent.UpdateSections.gcSalesSectionDepartments:
                {
                    this.HandleDepartmentsSectionUpdate(Args);
                    return;
                }
                case Selsavio.SalesManagerAgent.UpdateSections.gcSalesSectionFiscalReg:
                {
                    this.HandleFiscalRegsSectionUpdate(Args);
                    return;
                }
                case Selsavio.SalesManagerAgent.UpdateSections.gcSalesSectionPayMode:
                {
                    this.HandlePayModesSectionUpdate(Args);
                    return;
                }
                case Selsavio.SalesManagerAgent.UpdateSections.gcSalesSectionBarcodeCollector:
                {
                    this.HandleBarcodeCollectorSectionUpdate(Args);
                    return;
                }
                default:
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Dispatches on the list change's numeric DeviceListKind. Each recognised kind is logged
        /// at debug level under its name, and then the whole Args goes to the matching handler. For
        /// example, kind 4301, logged as gcSalesFuelTankDataDocumentsList, reaches the
        /// remaining-fuel manager, and 3001 goes to the user permissions manager rather than the
        /// fuel manager.
        /// </summary>
        protected override void AgentItemsListChangedUpdateHandler(object Sender, ItemsListChangedEventArgs Args)
        {
            ItemsListChangedData data = Args.Data;
            int device_list_kind = data.DeviceListKind;
            object[] log_args;
            // Several kinds share one sub-manager. 3101, 3201 and 3301 all reach the fuel manager
            // through separate methods. 5201 and 5202 reach the cards manager, 5101 and 5102 the
            // card groups manager, and 6201, 6301, 6302 and 6303 the shift manager.
            switch (device_list_kind)
            {
                case 1001:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesBasketDeviceList", log_args);
                    this.HandleBasketDeviceListUpdate(Args);
                    return;
                }
                case 3001:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelStateUserAccess", log_args);
                    this.HandleFuelStateUserAccess(Args);
                    return;
                }
                case 3101:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelKindsList", log_args);
                    this.HandleFuelKindsList(Args);
                    return;
                }
                case 3201:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelTanksList", log_args);
                    this.HandleFuelTanksList(Args);
                    return;
                }
                case 3301:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelPumpsList", log_args);
                    this.HandleFuelPumpsList(Args);
                    return;
                }
                case 4101:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelPriceDocumentsList", log_args);
                    this.HandleFuelPriceDocumentItemsListUpdate(Args);
                    return;
                }
                case 4201:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelIncomeDocumentsList", log_args);
                    this.HandleFuelIncomeDocumentItemsListUpdate(Args);
                    return;
                }
                case 4301:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelTankDataDocumentsList", log_args);
                    this.HandleFuelTankDataDocumentItemsListUpdate(Args);
                    return;
                }
                case 4401:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelCounterDocumentsList", log_args);
                    this.HandleFuelCounterDocumentItemsListUpdate(Args);
                    return;
                }
                case 4501:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesFuelDecomeDocumentsList", log_args);
                    this.HandleFuelDecomeDocumentItemsListUpdate(Args);
                    return;
                }
                case 5101:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesLocalProcessingCardGroupsList", log_args);
                    this.HandleSalesLocalProcessingCardGroupsList(Args);
                    return;
                }
                case 5102:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesLocalProcessingCardGroupUserAccess", log_args);
                    this.HandleSalesLocalProcessingCardGroupUserAccess(Args);
                    return;
                }
                case 5201:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesLocalProcessingCardsList", log_args);
                    this.HandleSalesLocalProcessingCardsList(Args);
                    return;
                }
                case 5202:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesLocalProcessingCardUserAccess", log_args);
                    this.HandleSalesLocalProcessingCardUserAccess(Args);
                    return;
                }
                case 5301:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesLocalProcessingGroupDocumentsList", log_args);
                    this.HandleSalesLocalProcessingGroupDocumentsList(Args);
                    return;
                }
                case 5401:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesLocalProcessingCardDocumentsList", log_args);
                    this.HandleSalesLocalCardDocumentsList(Args);
                    return;
                }
                case 6101:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesProblemsList", log_args);
                    this.HandleSalesProblemList(Args);
                    return;
                }
                case 6201:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesShiftsList", log_args);
                    this.HandleSalesShiftsList(Args);
                    return;
                }
                case 6301:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesShiftBradetoAccessFlags", log_args);
                    this.HandleSalesShiftBradetoAccessFlags(Args);
                    return;
                }
                case 6302:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesShiftBradetoSendsList", log_args);
                    this.HandleSalesShiftBradetoSendsList(Args);
                    return;
                }
                case 6303:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesShiftLastBradetoSend", log_args);
                    this.HandleSalesShiftLastBradetoSend(Args);
                    return;
                }
                case 7001:
                {
                    log_args = new object[0];
                    this.m_Log.Debug("gcSalesBankCardTerminalsList", log_args);
                    this.HandleSalesBankCardTerminalsList(Args);
                    return;
                }
                // Unrecognised kinds are not forwarded anywhere. The kind value is passed as the
                // warning's only log argument, so the log shows which code arrived.
                default:
                {
                    log_args = new object[] { Args.Data.DeviceListKind };
                    this.m_Log.Warning("unknown DeviceListKind - %d", log_args);
                    return;
                }
            }
        }

        /// <summary>
        /// Like every Handle method here, this forwards only when the target field is non-null.
        /// Updates that arrive before the sub-manager is assigned or after Destroy has cleared it
        /// are dropped without any log entry.
        /// </summary>
        private void HandleBasketsSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesBasketManager != null)
            {
                this.m_SalesBasketManager.BasketsSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        /// <summary>
        /// The three fuel section handlers share m_SalesFuelManager and differ only in which
        /// section method they call on it.
        /// </summary>
        private void HandleFuelPumpsSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesFuelManager != null)
            {
                this.m_SalesFuelManager.FuelPumpsSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        private void HandleFuelTanksSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesFuelManager != null)
            {
                this.m_SalesFuelManager.FuelTanksSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        private void HandleFuelKindsSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesFuelManager != null)
            {
                this.m_SalesFuelManager.FuelKindsSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        private void HandleFiscalRegsSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesFiscalRegsManager != null)
            {
                // The section change is rebuilt through ToItemsChangedEventArgs before forwarding,
                // so the fiscal registers manager gets only the added, updated and removed sets,
                // not the section id.
                this.m_SalesFiscalRegsManager.FiscalRegsSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        private void HandleBarcodeCollectorSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesBarcodeCollectorManager != null)
            {
                this.m_SalesBarcodeCollectorManager.BarcodeCollectorSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        private void HandlePayModesSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesPayModeManager != null)
            {
                this.m_SalesPayModeManager.PayModeSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        private void HandleGoodsSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesGoodsManager != null)
            {
                this.m_SalesGoodsManager.GoodsSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        private void HandleDepartmentsSectionUpdate(SectionChangedEventArgs Args)
        {
            if (this.m_SalesDepartmentsManager != null)
            {
                this.m_SalesDepartmentsManager.DepartmentsSectionUpdated(this.ToItemsChangedEventArgs(Args));
            }
            return;
        }

        /// <summary>
        /// List-change handlers pass the original ItemsListChangedEventArgs through unchanged, so
        /// the sub-manager still sees DeviceListKind and the rest of Data. Section handlers, by
        /// contrast, repackage their arguments.
        /// </summary>
        private void HandleFuelPriceDocumentItemsListUpdate(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesFuelPriceManager != null)
            {
                this.m_SalesFuelPriceManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleFuelIncomeDocumentItemsListUpdate(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesFuelIncomeManager != null)
            {
                this.m_SalesFuelIncomeManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleFuelDecomeDocumentItemsListUpdate(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesFuelDecomeManager != null)
            {
                this.m_SalesFuelDecomeManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleFuelTankDataDocumentItemsListUpdate(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesRemainingFuelManager != null)
            {
                this.m_SalesRemainingFuelManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleFuelCounterDocumentItemsListUpdate(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesFuelCounterManager != null)
            {
                this.m_SalesFuelCounterManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleBasketDeviceListUpdate(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesBasketManager != null)
            {
                this.m_SalesBasketManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleFuelKindsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesFuelManager != null)
            {
                this.m_SalesFuelManager.FuelKindItemsListUpdated(Args);
            }
            return;
        }

        private void HandleFuelTanksList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesFuelManager != null)
            {
                this.m_SalesFuelManager.FuelTankItemsListUpdated(Args);
            }
            return;
        }

        private void HandleFuelPumpsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesFuelManager != null)
            {
                this.m_SalesFuelManager.FuelPumpItemsListUpdated(Args);
            }
            return;
        }

        private void HandleSalesProblemList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesProblemManager != null)
            {
                this.m_SalesProblemManager.ProblemItemsListUpdated(Args);
            }
            return;
        }

        /// <summary>
        /// The fuel state access list goes to the permissions manager through its dedicated method,
        /// not through a generic ItemsListUpdated call.
        /// </summary>
        private void HandleFuelStateUserAccess(ItemsListChangedEventArgs Args)
        {
            if (this.m_UserPermissionsManager != null)
            {
                this.m_UserPermissionsManager.FuelStateUserAccessListUpdated(Args);
            }
            return;
        }

        private void HandleSalesLocalCardDocumentsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesCardsDocManager != null)
            {
                this.m_SalesCardsDocManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleSalesLocalProcessingCardsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesCardsManager != null)
            {
                this.m_SalesCardsManager.ItemsListUpdated(Args);
            }
            return;
        }

        /// <summary>
        /// The card and card group user-access lists use the same sub-managers as their item lists
        /// but call UserPermissionsUpdated. Each of those managers therefore receives both list
        /// kinds, told apart by the method called and not by the argument type.
        /// </summary>
        private void HandleSalesLocalProcessingCardUserAccess(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesCardsManager != null)
            {
                this.m_SalesCardsManager.UserPermissionsUpdated(Args);
            }
            return;
        }

        private void HandleSalesLocalProcessingGroupDocumentsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesCardsGroupDocManager != null)
            {
                this.m_SalesCardsGroupDocManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleSalesLocalProcessingCardGroupsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesCardsGroupManager != null)
            {
                this.m_SalesCardsGroupManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleSalesLocalProcessingCardGroupUserAccess(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesCardsGroupManager != null)
            {
                this.m_SalesCardsGroupManager.UserPermissionsUpdated(Args);
            }
            return;
        }

        private void HandleSalesBankCardTerminalsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesBankCardTerminalManager != null)
            {
                this.m_SalesBankCardTerminalManager.ItemsListUpdated(Args);
            }
            return;
        }

        private void HandleSalesShiftsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesShiftManager != null)
            {
                this.m_SalesShiftManager.ItemsListUpdated(Args);
            }
            return;
        }

        /// <summary>
        /// The three BRADETO-related lists (sends, access flags, last send) each map to a separate
        /// shift manager method, alongside the shift list itself at kind 6201.
        /// </summary>
        private void HandleSalesShiftBradetoSendsList(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesShiftManager != null)
            {
                this.m_SalesShiftManager.BradetoSendQueriesListUpdated(Args);
            }
            return;
        }

        private void HandleSalesShiftBradetoAccessFlags(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesShiftManager != null)
            {
                this.m_SalesShiftManager.BradetoAccessFlagsUpdated(Args);
            }
            return;
        }

        private void HandleSalesShiftLastBradetoSend(ItemsListChangedEventArgs Args)
        {
            if (this.m_SalesShiftManager != null)
            {
                this.m_SalesShiftManager.BradetoLastSendUpdated(Args);
            }
            return;
        }

        /// <summary>
        /// Copies only Added, Updated and Removed into a new ItemsChangedEventArgs. SectionId and
        /// anything else on the incoming args are dropped, which is why routing by section must
        /// happen before the conversion. A new object is built for every forwarded update.
        /// </summary>
        private ItemsChangedEventArgs ToItemsChangedEventArgs(SectionChangedEventArgs Args)
        {
            ItemsChangedEventArgs new_args = new ItemsChangedEventArgs(Args.Added, Args.Updated, Args.Removed);
            return new_args;
        }

        /// <summary>
        /// Invoked for the ShiftChanged flag. It passes no data, only the notification, and does
        /// nothing while the shift manager field is null.
        /// </summary>
        private void HandleShiftUpdate()
        {
            if (this.m_SalesShiftManager != null)
            {
                this.m_SalesShiftManager.ShiftStateUpdated();
            }
        }

        /// <summary>
        /// The handler attached by Subscribe. It puts this agent in place of the listener as the
        /// sender and passes Args on unchanged.
        /// </summary>
        private void OnBarcodeRead(object Sender, BarcodeReadEventArgs Args)
        {
            this.raise_BarcodeRead(this, Args);
        }

        private Id<CUserToken> m_UserToken;

        private SalesStatusCli m_SalesStatus;

        /// <summary>
        /// The source of BarcodeRead notifications. It starts as null, so it must be assigned
        /// before Subscribe or UnSubscribe dereference it.
        /// </summary>
        private SalesManagerUpdateListener m_SalesmanagerUpdateListener = null;

        /// <summary>
        /// A raw pointer to the native agent interface, usable only in unsafe code. The garbage
        /// collector neither tracks nor frees what it points to.
        /// </summary>
        private unsafe Selsavio.IAgentSalesManager* m_SaleManagerAgent;

        /// <summary>
        /// The native basket interface pointer. It is distinct from the managed wrapper
        /// m_SalesBasketManager below, despite the near-identical name (Sale versus Sales).
        /// </summary>
        private unsafe Selsavio.ISalesBasketManager* m_SaleBasketManager;

        /// <summary>
        /// Concrete implementation types are stored from here on, while the getters above expose
        /// them only through their interfaces.
        /// </summary>
        private CSalesBasketManagerCli m_SalesBasketManager = null;

        private VelveTo.SalesManager.ShiftManager.impl.CSalesShiftManagerCli m_SalesShiftManager = null;

        private VelveTo.SalesManager.FuelManager.impl.CSalesFuelManagerCli m_SalesFuelManager = null;

        private VelveTo.SalesManager.GoodsManager.impl.CSalesGoodsManagerCli m_SalesGoodsManager = null;

        private VelveTo.SalesManager.GoodsManager.impl.СSalesDepartmentsManagerCli m_SalesDepartmentsManager = null;

        private VelveTo.SalesManager.FiscalRegManager.impl.CSalesFiscalRegManagerCli m_SalesFiscalRegsManager = null;

        private VelveTo.SalesManager.PayModeManager.impl.CSalesPayModeManagerCli m_SalesPayModeManager = null;

        private VelveTo.SalesManager.FuelPriceManager.impl.CSalesFuelPriceManagerCli m_SalesFuelPriceManager = null;

        private VelveTo.SalesManager.FuelIncomeManager.impl.CSalesFuelIncomeManagerCli m_SalesFuelIncomeManager = null;

        private VelveTo.SalesManager.FuelDecomeManager.impl.CSalesFuelDecomeManagerCli m_SalesFuelDecomeManager = null;

        private VelveTo.SalesManager.FuelCounterManager.impl.CSalesFuelCounterManagerCli m_SalesFuelCounterManager = null;

        private VelveTo.SalesManager.RemainingFuelManager.impl.CSalesRemainingFuelManagerCli m_SalesRemainingFuelManager = null;

        private VelveTo.SalesManager.ReportManager.impl.CSalesReportManagerCli m_SalesReportManager = null;

        private VelveTo.SalesManager.ProblemStatusManager.impl.CSalesProblemManagerCli m_SalesProblemManager = null;

        private VelveTo.SalesManager.UserPermissionsManager.impl.CUserPermissionsManagerCli m_UserPermissionsManager = null;

        private VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl.CSalesCardsDocManagerCli m_SalesCardsDocManager = null;

        private VelveTo.SalesManager.LocalProcessing.CardsManager.impl.CSalesCardsManagerCli m_SalesCardsManager = null;

        private VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl.CSalesCardsGroupDocManagerCli m_SalesCardsGroupDocManager = null;

        private VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl.CSalesCardsGroupManagerCli m_SalesCardsGroupManager = null;

        private VelveTo.SalesManager.BankCardTerminalManager.impl.CSalesBankCardTerminalManagerCli m_SalesBankCardTerminalManager = null;

        private VelveTo.SalesManager.BarcodeCollectorManager.impl.CSalesBarcodeCollectorManagerCli m_SalesBarcodeCollectorManager = null;
    }
}
