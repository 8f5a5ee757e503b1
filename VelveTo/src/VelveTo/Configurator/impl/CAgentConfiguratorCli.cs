/*
 * Hands out one configurator object per configuration section from a dictionary keyed by
 * ConfigurationSections, and relays configuration state notifications to those configurators and
 * to the agent's own subscribers. CreateConfigurators fills the dictionary, giving each instance
 * this agent and its own logger. Each public Get method passes a fixed section key to a matching
 * Find method, which looks the entry up and casts it to that section's interface. Subscribe
 * attaches handlers to the update listener. Edit and access changes reach every configurator
 * before the agent raises its own event, password changes reach one section only, and apply,
 * cancel and revision changes are re-raised directly.
 */
using System;
using System.Collections.Generic;
using VelveTo.Native2Managed;
using VelveTo.Configurator.AccessRole;
using VelveTo.Configurator.AccessRole.impl;
using VelveTo.Configurator.BarcodeCollector;
using VelveTo.Configurator.BillAcceptor;
using VelveTo.Configurator.BankCardTerminal;
using VelveTo.Configurator.BankCardTerminal.impl;
using VelveTo.Configurator.Department;
using VelveTo.Configurator.Discount;
using VelveTo.Configurator.FiscalReg;
using VelveTo.Configurator.FiscalReg.impl;
using VelveTo.Configurator.HotKey;
using VelveTo.Configurator.HotKey.impl;
using VelveTo.Configurator.ServiceFuelerWp;
using VelveTo.Configurator.ServiceFuelerWp.impl;
using VelveTo.Configurator.Scanner;
using VelveTo.Configurator.Scanner.impl;
using VelveTo.Configurator.PayMode;
using VelveTo.Configurator.PayMode.impl;
using VelveTo.Configurator.PinPad;
using VelveTo.Configurator.PinPad.impl;
using VelveTo.Configurator.Report;
using VelveTo.Configurator.Report.impl;
using VelveTo.Configurator.ReportForm;
using VelveTo.Configurator.ReportForm.impl;
using VelveTo.Configurator.Terminal;
using VelveTo.Configurator.Terminal.impl;
using VelveTo.Configurator.Trade;
using VelveTo.Configurator.Trade.impl;
using VelveTo.Configurator.TradeDisplay;
using VelveTo.Configurator.TradeDisplay.impl;
using VelveTo.Configurator.TsTerminal;
using VelveTo.Configurator.TsTerminal.impl;
using VelveTo.Configurator.Version;
using VelveTo.Configurator.Version.impl;
using VelveTo.Configurator.WorkPlace;
using VelveTo.Configurator.WorkPlace.impl;
using VelveTo.Configurator.UnitController;
using VelveTo.Configurator.UnitController.impl;
using VelveTo.Common;
using VelveTo.Common.impl;
using Selsavio.Cfg.Configurator;
using Selsavio.Cfg.Configurator.Validated;
using System.Runtime.InteropServices;

namespace VelveTo.Configurator.impl
{
    internal partial class CAgentConfiguratorCli : GkAgentBase<ConfiguratorUpdateArg>, IGkAgentConfigurator
    {
        /// <summary>
        /// A raw unmanaged pointer, which the garbage collector neither tracks nor frees.
        /// </summary>
        private unsafe Selsavio.IAgentConfigurator* m_Configurator;
        /// <summary>
        /// Handed out unchanged by GetValidatedConfigurator.
        /// </summary>
        private unsafe IValidatedConfigurator* m_ValidatedConfigurator;
        /// <summary>
        /// Source of the state change notifications. Subscribe attaches seven handlers to it and
        /// UnSubscribe detaches the same seven.
        /// </summary>
        private ConfiguratorUpdateListener m_ConfiguratorUpdateListener;
        /// <summary>
        /// Section map built by CreateConfigurators. The evNone key holds a null value, so looking
        /// it up finds the key but yields null. A section that was never added makes every Find
        /// method log an error and return null.
        /// </summary>
        private Dictionary<ConfigurationSections, IGkConfiguratorEvents> m_Configurators;

        /// <summary>
        /// Raised by OnEditStateChanged only after every section configurator has been told that
        /// its edit capability changed.
        /// </summary>
        public virtual event EventHandler<EventArgs> EditStateChanged
        {
            // Synchronized takes a lock on this instance, so concurrent add and remove calls
            // cannot lose a subscription while the combined delegate is rebuilt.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns a new delegate and leaves the old one alone, so a raise
                // already in progress keeps the handler list it copied.
                this.m_EditStateChanged = (EventHandler<EventArgs>)System.Delegate.Combine(this.m_EditStateChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that was never added leaves the list unchanged. Removing the
                // last handler sets the field back to null.
                this.m_EditStateChanged = (EventHandler<EventArgs>)System.Delegate.Remove(this.m_EditStateChanged, value);
            }
        }

        /// <summary>
        /// Virtual, so a subclass can intercept or suppress the notification before subscribers see
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_EditStateChanged(object value0, EventArgs value1)
        {
            // The field is copied to a local first. A concurrent remove that sets it to null
            // between the check and the call therefore cannot cause a NullReferenceException.
            EventHandler<EventArgs> handler = this.m_EditStateChanged;
            if (handler != null) 
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for EditStateChanged. It is null while nobody is subscribed.
        /// </summary>
        private EventHandler<EventArgs> m_EditStateChanged;
        /// <summary>
        /// Raised by OnSectionAccessChanged after each section configurator has emitted its own
        /// access change.
        /// </summary>
        public virtual event EventHandler<EventArgs> SectionAccessChanged
        {
            // This is the same instance lock the other event accessors use, so all six events
            // share one lock object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_SectionAccessChanged = (EventHandler<EventArgs>)System.Delegate.Combine(this.m_SectionAccessChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_SectionAccessChanged = (EventHandler<EventArgs>)System.Delegate.Remove(this.m_SectionAccessChanged, value);
            }
        }

        /// <summary>
        /// Called only from OnSectionAccessChanged, always with this agent as sender and
        /// EventArgs.Empty as arguments.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_SectionAccessChanged(object value0, EventArgs value1)
        {
            // Works on a snapshot: a handler added during the call is not invoked this time, and a
            // handler removed during it may still be invoked.
            EventHandler<EventArgs> handler = this.m_SectionAccessChanged;
            if (handler != null) 
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for SectionAccessChanged, null while it has no subscribers.
        /// </summary>
        private EventHandler<EventArgs> m_SectionAccessChanged;
        /// <summary>
        /// Re-raised directly from the listener's ApplyStateChanged. No section configurator is
        /// notified.
        /// </summary>
        public virtual event EventHandler<EventArgs> ApplyStateChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_ApplyStateChanged = (EventHandler<EventArgs>)System.Delegate.Combine(this.m_ApplyStateChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_ApplyStateChanged = (EventHandler<EventArgs>)System.Delegate.Remove(this.m_ApplyStateChanged, value);
            }
        }

        /// <summary>
        /// Only OnApplyStateChanged calls this. The listener's sender is replaced by this agent.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_ApplyStateChanged(object value0, EventArgs value1)
        {
            EventHandler<EventArgs> handler = this.m_ApplyStateChanged;
            if (handler != null) 
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for ApplyStateChanged.
        /// </summary>
        private EventHandler<EventArgs> m_ApplyStateChanged;
        /// <summary>
        /// Relayed from the listener's CanCancelEditingStateChanged without any per-section
        /// fan-out.
        /// </summary>
        public virtual event EventHandler<EventArgs> CanCancelEditingStateChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_CanCancelEditingStateChanged = (EventHandler<EventArgs>)System.Delegate.Combine(this.m_CanCancelEditingStateChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_CanCancelEditingStateChanged = (EventHandler<EventArgs>)System.Delegate.Remove(this.m_CanCancelEditingStateChanged, value);
            }
        }

        /// <summary>
        /// The null check keeps an unsubscribed event from throwing when the listener fires.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_CanCancelEditingStateChanged(object value0, EventArgs value1)
        {
            EventHandler<EventArgs> handler = this.m_CanCancelEditingStateChanged;
            if (handler != null) 
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for CanCancelEditingStateChanged.
        /// </summary>
        private EventHandler<EventArgs> m_CanCancelEditingStateChanged;
        /// <summary>
        /// Relayed from the listener's RevisionChanged. The listener's arguments are dropped and
        /// EventArgs.Empty is sent instead.
        /// </summary>
        public virtual event EventHandler<EventArgs> RevisionChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_RevisionChanged = (EventHandler<EventArgs>)System.Delegate.Combine(this.m_RevisionChanged, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_RevisionChanged = (EventHandler<EventArgs>)System.Delegate.Remove(this.m_RevisionChanged, value);
            }
        }

        /// <summary>
        /// Called only from OnRevisionChanged.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_RevisionChanged(object value0, EventArgs value1)
        {
            EventHandler<EventArgs> handler = this.m_RevisionChanged;
            if (handler != null) 
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for RevisionChanged.
        /// </summary>
        private EventHandler<EventArgs> m_RevisionChanged;
        /// <summary>
        /// Relayed from the listener's RevisionReset in the same way as RevisionChanged, with no
        /// per-section step.
        /// </summary>
        public virtual event EventHandler<EventArgs> RevisionReset
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.m_RevisionReset = (EventHandler<EventArgs>)System.Delegate.Combine(this.m_RevisionReset, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.m_RevisionReset = (EventHandler<EventArgs>)System.Delegate.Remove(this.m_RevisionReset, value);
            }
        }

        /// <summary>
        /// Called only from OnRevisionReset.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        protected virtual void raise_RevisionReset(object value0, EventArgs value1)
        {
            EventHandler<EventArgs> handler = this.m_RevisionReset;
            if (handler != null) 
            {
                handler(value0, value1);
            }
        }

        /// <summary>
        /// Backing delegate for RevisionReset.
        /// </summary>
        private EventHandler<EventArgs> m_RevisionReset;
        /// <summary>
        /// Runs only on the disposing path of Dispose(bool). It detaches from the listener first,
        /// then tells the runtime not to finalize this object.
        /// </summary>
        private void DisposeManaged()
        {
            // After Destroy, the listener holds no delegates that point back into this object.
            this.Destroy();
            System.GC.SuppressFinalize((object)this);
        }

        private void DisposeUnmanaged()
        {
            ((IDisposable)this).Dispose();
        }

        /// <summary>
        /// Forwards the flag to StartConfigurationSession and returns its result unchanged.
        /// MarshalAs U1 marshals the bool as a single byte for native callers.
        /// </summary>
        public virtual CoreCli.Result StartEditing([MarshalAs(UnmanagedType.U1)] bool DiscardPreviousChanges)
        {
            return this.StartConfigurationSession(DiscardPreviousChanges);
        }

        public virtual void Reset()
        {
        }

        /// <summary>
        /// Every Get method pairs one interface with one fixed section key. For example, this one
        /// looks up evModules and yields the CModulesConfiguratorCli built in CreateConfigurators,
        /// or null if the map lacks that key.
        /// </summary>
        public virtual IGkModulesConfigurator GetModulesConfigurator()
        {
            return this.FindModulesConfigurator(ConfigurationSections.evModules);
        }

        /// <summary>
        /// Key evFuelKind, whose entry is a CFuelKindConfiguratorCli.
        /// </summary>
        public virtual IGkFuelKindConfigurator GetFuelKindConfigurator()
        {
            return this.FindFuelKindConfigurator(ConfigurationSections.evFuelKind);
        }

        /// <summary>
        /// Key evFuelTank. The stored instance is returned rather than a new one, so repeated calls
        /// give the same object until the map is changed.
        /// </summary>
        public virtual IGkFuelTankConfigurator GetFuelTankConfigurator()
        {
            return this.FindFuelTankConfigurator(ConfigurationSections.evFuelTank);
        }

        /// <summary>
        /// Key evFuelPump, whose entry is a CFuelPumpConfiguratorCli.
        /// </summary>
        public virtual IGkFuelPumpConfigurator GetFuelPumpConfigurator()
        {
            return this.FindFuelPumpConfigurator(ConfigurationSections.evFuelPump);
        }

        /// <summary>
        /// Uses evChannel rather than a pump key. The entry stored there is a
        /// CFuelPumpChannelConfiguratorCli.
        /// </summary>
        public virtual IGkFuelPumpChannelConfigurator GetPumpChannelConfigurator()
        {
            return this.FindPumpChannelConfigurator(ConfigurationSections.evChannel);
        }

        /// <summary>
        /// Key evUser, whose entry is a CUserConfiguratorCli.
        /// </summary>
        public virtual IGkUserConfigurator GetUserConfigurator()
        {
            return this.FindUserConfigurator(ConfigurationSections.evUser);
        }

        /// <summary>
        /// Fiscal registers use the cg-prefixed key cgFiscalReg. Either prefix is looked up the
        /// same way.
        /// </summary>
        public virtual IGkFiscalRegConfigurator GetFiscalRegConfigurator()
        {
            return this.FindFiscalRegConfigurator(ConfigurationSections.cgFiscalReg);
        }

        /// <summary>
        /// Key evLevelMeterChannel, which is stored separately from evLevelMeter.
        /// </summary>
        public virtual IGkLevelMeterChannelConfigurator GetLevelMeterChannelConfigurator()
        {
            return this.FindLevelMeterChannelConfigurator(ConfigurationSections.evLevelMeterChannel);
        }

        /// <summary>
        /// Key evLevelMeter, whose entry is a CLevelMeterConfiguratorCli.
        /// </summary>
        public virtual IGkLevelMeterConfigurator GetLevelMeterConfigurator()
        {
            return this.FindLevelMeterConfigurator(ConfigurationSections.evLevelMeter);
        }

        /// <summary>
        /// Key evStation.
        /// </summary>
        public virtual IGkStationConfigurator GetStationConfigurator()
        {
            return this.FindStationConfigurator(ConfigurationSections.evStation);
        }

        /// <summary>
        /// Key evComputer.
        /// </summary>
        public virtual IGkComputerConfigurator GetComputerConfigurator()
        {
            return this.FindComputerConfigurator(ConfigurationSections.evComputer);
        }

        /// <summary>
        /// Key cgScanner.
        /// </summary>
        public virtual IGkScannerConfigurator GetScannerConfigurator()
        {
            return this.FindScannerConfigurator(ConfigurationSections.cgScanner);
        }

        /// <summary>
        /// Key evAccessRole, whose entry is a CAccessRoleConfiguratorCli.
        /// </summary>
        public virtual IGkAccessRoleConfigurator GetAccessRoleConfigurator()
        {
            return this.FindAccessRoleConfigurator(ConfigurationSections.evAccessRole);
        }

        /// <summary>
        /// The key is cgPaymentMode, although the interface and class use the PayMode name.
        /// </summary>
        public virtual IGkPayModeConfigurator GetPayModeConfigurator()
        {
            return this.FindPayModeConfigurator(ConfigurationSections.cgPaymentMode);
        }

        /// <summary>
        /// Key evWorkPlace.
        /// </summary>
        public virtual IGkWorkPlaceConfigurator GetWorkPlaceConfigurator()
        {
            return this.FindWorkPlaceConfigurator(ConfigurationSections.evWorkPlace);
        }

        /// <summary>
        /// Key evServiceFuelerWp, which is a separate entry from evWorkPlace.
        /// </summary>
        public virtual IGkServiceFuelerWpConfigurator GetServiceFuelerWpConfigurator()
        {
            return this.FindServiceFuelerWpConfigurator(ConfigurationSections.evServiceFuelerWp);
        }

        /// <summary>
        /// Key evTrade.
        /// </summary>
        public virtual IGkTradeConfigurator GetTradeConfigurator()
        {
            return this.FindTradeConfigurator(ConfigurationSections.evTrade);
        }

        /// <summary>
        /// Key cgTradeDisplay, which is a separate entry from evTrade.
        /// </summary>
        public virtual IGkTradeDisplayConfigurator GetTradeDisplayConfigurator()
        {
            return this.FindTradeDisplayConfigurator(ConfigurationSections.cgTradeDisplay);
        }

        /// <summary>
        /// Key evVersion.
        /// </summary>
        public virtual IGkVersionConfigurator GetVersionConfigurator()
        {
            return this.FindVersionConfigurator(ConfigurationSections.evVersion);
        }

        /// <summary>
        /// Key cgHotKey.
        /// </summary>
        public virtual IGkHotKeyConfigurator GetHotKeyConfigurator()
        {
            return this.FindHotKeyConfigurator(ConfigurationSections.cgHotKey);
        }

        /// <summary>
        /// Key cgBankCardTerminal.
        /// </summary>
        public virtual IGkBankCardTerminalConfigurator GetBankCardTerminalConfigurator()
        {
            return this.FindBankCardTerminalConfigurator(ConfigurationSections.cgBankCardTerminal);
        }

        /// <summary>
        /// Key evTerminal, which is a separate entry from evTsTerminal.
        /// </summary>
        public virtual IGkTerminalConfigurator GetTerminalConfigurator()
        {
            return this.FindTerminalConfigurator(ConfigurationSections.evTerminal);
        }

        /// <summary>
        /// Key evUnitController.
        /// </summary>
        public virtual IGkUnitControllerConfigurator GetUnitControllerConfigurator()
        {
            return this.FindUnitControllerConfigurator(ConfigurationSections.evUnitController);
        }

        /// <summary>
        /// Key cgBillAcceptor.
        /// </summary>
        public virtual IGkBillAcceptorConfigurator GetBillAcceptorConfigurator()
        {
            return this.FindBillAcceptorConfigurator(ConfigurationSections.cgBillAcceptor);
        }

        /// <summary>
        /// Key cgBarcodeCollector.
        /// </summary>
        public virtual IGkBarcodeCollectorConfigurator GetBarcodeCollectorConfigurator()
        {
            return this.FindBarcodeCollectorConfigurator(ConfigurationSections.cgBarcodeCollector);
        }

        /// <summary>
        /// Key cgPinPad.
        /// </summary>
        public virtual IGkPinPadConfigurator GetPinPadConfigurator()
        {
            return this.FindPinPadConfigurator(ConfigurationSections.cgPinPad);
        }

        /// <summary>
        /// Key evTsTerminal.
        /// </summary>
        public virtual IGkTsTerminalConfigurator GetTsTerminalConfigurator()
        {
            return this.FindTsTerminalConfigurator(ConfigurationSections.evTsTerminal);
        }

        /// <summary>
        /// Key evReport. Report forms live under the separate cgReportForm key.
        /// </summary>
        public virtual IGkReportConfigurator GetReportConfigurator()
        {
            return this.FindReportConfigurator(ConfigurationSections.evReport);
        }

        /// <summary>
        /// Key cgReportForm.
        /// </summary>
        public virtual IGkReportFormConfigurator GetReportFormConfigurator()
        {
            return this.FindReportFormConfigurator(ConfigurationSections.cgReportForm);
        }

        /// <summary>
        /// Key cgDiscount.
        /// </summary>
        public virtual IGkDiscountConfigurator GetDiscountConfigurator()
        {
            return this.FindDiscountConfigurator(ConfigurationSections.cgDiscount);
        }

        /// <summary>
        /// Key evDepartment, the last of the 31 sections filled by CreateConfigurators.
        /// </summary>
        public virtual IGkDepartmentConfigurator GetDepartmentConfigurator()
        {
            return this.FindDepartmentConfigurator(ConfigurationSections.evDepartment);
        }

        /// <summary>
        /// Returns the stored pointer as it is, with no null check and no copy. This object keeps
        /// holding the same pointer afterwards.
        /// </summary>
        public unsafe IValidatedConfigurator* GetValidatedConfigurator()
        {
            return this.m_ValidatedConfigurator;
        }

        /// <summary>
        /// Overridden with an empty body, so agent state updates from the base class cause no
        /// action here.
        /// </summary>
        protected override void AgentStateUpdateHandler(object Sender, ConfiguratorUpdateArg Args)
        {
        }

        /// <summary>
        /// Sends a section item change from the base class to the single configurator that owns
        /// that section.
        /// </summary>
        protected override void AgentItemsChangedUpdateHandler(object Sender, SectionChangedEventArgs Args)
        {
            CConfiguratorBaseCli configurator = null;
            // The trace is written before the lookup, so a section without a configurator still
            // leaves a trace next to the error that FindConfiguratorBase writes.
            this.m_Log.Trace("Updated section - %s\n", new object[] { Args.SectionId });
            // SectionId is cast straight to the enum. A value with no map entry gives null after
            // an error log, and evNone gives null silently, so the change is dropped in both
            // cases.
            configurator = this.FindConfiguratorBase((ConfigurationSections)Args.SectionId);
            if (configurator != null)
            {
                // Only the Added, Updated and Removed collections are carried into the
                // configurator's event.
                configurator.EmitConfigurationUpdateEvent(this.ToItemsChangedEventArgs(Args));
            }
        }

        /// <summary>
        /// Overridden with an empty body, so list-level changes are not passed on to any
        /// configurator.
        /// </summary>
        protected override void AgentItemsListChangedUpdateHandler(object Sender, ItemsListChangedEventArgs Args)
        {
        }

        /// <summary>
        /// Attaches all seven listener handlers and then runs the base subscription. Until this
        /// runs, no listener change reaches the configurators or this agent's events.
        /// </summary>
        protected override void Subscribe()
        {
            this.m_ConfiguratorUpdateListener.SectionAccessChanged += new EventHandler<EventArgs>(this.OnSectionAccessChanged);
            this.m_ConfiguratorUpdateListener.EditStateChanged += new EventHandler<EventArgs>(this.OnEditStateChanged);
            this.m_ConfiguratorUpdateListener.ApplyStateChanged += new EventHandler<EventArgs>(this.OnApplyStateChanged);
            this.m_ConfiguratorUpdateListener.CanCancelEditingStateChanged += new EventHandler<EventArgs>(this.OnCanCancelEditingStateChanged);
            this.m_ConfiguratorUpdateListener.RevisionChanged += new EventHandler<EventArgs>(this.OnRevisionChanged);
            this.m_ConfiguratorUpdateListener.RevisionReset += new EventHandler<EventArgs>(this.OnRevisionReset);
            // Password changes carry PasswordStateChangedEventArgs, so this handler uses a
            // different delegate type from the other six.
            this.m_ConfiguratorUpdateListener.PasswordStateChanged += new EventHandler<PasswordStateChangedEventArgs>(this.OnPasswordStateChanged);
            base.Subscribe();
        }

        /// <summary>
        /// Detaches the seven handlers in a different order from Subscribe. Order does not matter
        /// here because each removal is independent.
        /// </summary>
        protected override void UnSubscribe()
        {
            // Removal works with a freshly built delegate because delegate equality compares
            // target and method, not the delegate instance.
            this.m_ConfiguratorUpdateListener.SectionAccessChanged -= new EventHandler<EventArgs>(this.OnSectionAccessChanged);
            this.m_ConfiguratorUpdateListener.EditStateChanged -= new EventHandler<EventArgs>(this.OnEditStateChanged);
            this.m_ConfiguratorUpdateListener.ApplyStateChanged -= new EventHandler<EventArgs>(this.OnApplyStateChanged);
            this.m_ConfiguratorUpdateListener.RevisionChanged -= new EventHandler<EventArgs>(this.OnRevisionChanged);
            this.m_ConfiguratorUpdateListener.RevisionReset -= new EventHandler<EventArgs>(this.OnRevisionReset);
            this.m_ConfiguratorUpdateListener.PasswordStateChanged -= new EventHandler<PasswordStateChangedEventArgs>(this.OnPasswordStateChanged);
            this.m_ConfiguratorUpdateListener.CanCancelEditingStateChanged -= new EventHandler<EventArgs>(this.OnCanCancelEditingStateChanged);
            base.UnSubscribe();
        }

        /// <summary>
        /// Fills the section map. Indexer assignment overwrites existing keys, so a second call
        /// replaces every configurator with a new instance instead of throwing on duplicate keys.
        /// </summary>
        private void CreateConfigurators()
        {
            // evNone gets a key with a null value. Lookups for it therefore return null without
            // the not-found error, and the fan-out loops skip it.
            this.m_Configurators[ConfigurationSections.evNone] = null;
            // Every configurator receives this agent and its own logger, made by
            // m_Log.DuplicateAdd with a per-section name.
            this.m_Configurators[ConfigurationSections.evModules] = new CModulesConfiguratorCli(this, this.m_Log.DuplicateAdd("ModulesConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evFuelPump] = new CFuelPumpConfiguratorCli(this, this.m_Log.DuplicateAdd("FuelPumpConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evFuelTank] = new CFuelTankConfiguratorCli(this, this.m_Log.DuplicateAdd("FuelTankConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evFuelKind] = new CFuelKindConfiguratorCli(this, this.m_Log.DuplicateAdd("FuelKindConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evLevelMeter] = new CLevelMeterConfiguratorCli(this, this.m_Log.DuplicateAdd("LevelMeterConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evChannel] = new CFuelPumpChannelConfiguratorCli(this, this.m_Log.DuplicateAdd("FuelPumpChannelConfiguratorCli"));
            // cg-prefixed and ev-prefixed sections share this one map, and the prefix plays no
            // part in lookup.
            this.m_Configurators[ConfigurationSections.cgFiscalReg] = new CFiscalRegConfiguratorCli(this, this.m_Log.DuplicateAdd("FiscalRegConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evLevelMeterChannel] = new CLevelMeterChannelConfiguratorCli(this, this.m_Log.DuplicateAdd("LevelMeterChannelConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgScanner] = new CScannerConfiguratorCli(this, this.m_Log.DuplicateAdd("ScannerConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgDiscount] = new CDiscountConfiguratorCli(this, this.m_Log.DuplicateAdd("DiscountConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgPaymentMode] = new CPayModeConfiguratorCli(this, this.m_Log.DuplicateAdd("PayModeConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evUser] = new CUserConfiguratorCli(this, this.m_Log.DuplicateAdd("UserConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evWorkPlace] = new CWorkPlaceConfiguratorCli(this, this.m_Log.DuplicateAdd("WorkPlaceConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evStation] = new CStationConfiguratorCli(this, this.m_Log.DuplicateAdd("StationConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgTradeDisplay] = new CTradeDisplayConfiguratorCli(this, this.m_Log.DuplicateAdd("TradeDisplayConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evComputer] = new CComputerConfiguratorCli(this, this.m_Log.DuplicateAdd("ComputerConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evAccessRole] = new CAccessRoleConfiguratorCli(this, this.m_Log.DuplicateAdd("AccessRoleConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evTrade] = new CTradeConfiguratorCli(this, this.m_Log.DuplicateAdd("TradeConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evVersion] = new CVersionConfiguratorCli(this, this.m_Log.DuplicateAdd("VersionConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgHotKey] = new CHotKeyConfiguratorCli(this, this.m_Log.DuplicateAdd("HotKeyConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgBankCardTerminal] = new CBankCardTerminalConfiguratorCli(this, this.m_Log.DuplicateAdd("BankCardTerminalConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evServiceFuelerWp] = new CServiceFuelerWpConfiguratorCli(this, this.m_Log.DuplicateAdd("ServiceFuelerWpConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evTerminal] = new CTerminalConfiguratorCli(this, this.m_Log.DuplicateAdd("TerminalConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evUnitController] = new CUnitControllerConfiguratorCli(this, this.m_Log.DuplicateAdd("UnitControllerConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgBillAcceptor] = new CBillAcceptorConfiguratorCli(this, this.m_Log.DuplicateAdd("BillAcceptorConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evReport] = new CReportConfiguratorCli(this, this.m_Log.DuplicateAdd("ReportConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgPinPad] = new CPinPadConfiguratorCli(this, this.m_Log.DuplicateAdd("PinPadConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.evTsTerminal] = new CTsTerminalConfiguratorCli(this, this.m_Log.DuplicateAdd("TsTerminalConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgReportForm] = new CReportFormConfiguratorCli(this, this.m_Log.DuplicateAdd("ReportFormConfiguratorCli"));
            this.m_Configurators[ConfigurationSections.cgBarcodeCollector] = new CBarcodeCollectorConfiguratorCli(this, this.m_Log.DuplicateAdd("BarcodeCollectorConfiguratorCli"));
            // That makes 32 keys in total, evNone included. Any ConfigurationSections value not
            // assigned here causes the Find methods to log an error.
            this.m_Configurators[ConfigurationSections.evDepartment] = new CDepartmentConfiguratorCli(this, this.m_Log.DuplicateAdd("DepartmentConfiguratorCli"));
        }

        /// <summary>
        /// Repacks the base class arguments into the type that configurators emit, carrying over
        /// only the three item collections.
        /// </summary>
        private ItemsChangedEventArgs ToItemsChangedEventArgs(SectionChangedEventArgs Args)
        {
            return new ItemsChangedEventArgs(Args.Added, Args.Updated, Args.Removed);
        }

        private void StopConfigurationSession()
        {
        }

        /// <summary>
        /// Writes begin and end lines around UnSubscribe. If UnSubscribe throws, the end line is
        /// missing from the log.
        /// </summary>
        private void Destroy()
        {
            this.m_Log.Info("Destroy() - begin", new object[] { });
            this.UnSubscribe();
            this.m_Log.Info("Destroy() - end", new object[] { });
        }

        /// <summary>
        /// Sends the edit state change to every section configurator first and then raises
        /// EditStateChanged. Agent-level subscribers therefore run after all sections have emitted.
        /// </summary>
        private void OnEditStateChanged(object Sender, EventArgs Args)
        {
            CConfiguratorBaseCli configurator = null;
            // Walks the dictionary values with its struct enumerator. If an
            // EmitCanEditChangedEvent handler adds or removes a map entry during the walk, the
            // next MoveNext throws InvalidOperationException.
            Dictionary<ConfigurationSections, IGkConfiguratorEvents>.ValueCollection.Enumerator eFilter = this.m_Configurators.Values.GetEnumerator();
            if (eFilter.MoveNext())
            {
                do
                {
                    // Every non-null entry is expected to derive from CConfiguratorBaseCli.
                    // Otherwise this cast throws InvalidCastException and stops the loop.
                    configurator = (CConfiguratorBaseCli)eFilter.Current;
                    // Skips the null evNone entry.
                    if (configurator != null)
                    {
                        configurator.EmitCanEditChangedEvent();
                    }
                }
                while (eFilter.MoveNext());
            }
            // The sender is this agent, not the listener that raised the original change.
            this.raise_EditStateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The arguments are dropped and the sender is replaced. No configurator is told about
        /// apply changes.
        /// </summary>
        private void OnApplyStateChanged(object Sender, EventArgs Args)
        {
            this.raise_ApplyStateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Passed straight on, with this agent as sender.
        /// </summary>
        private void OnCanCancelEditingStateChanged(object Sender, EventArgs Args)
        {
            this.raise_CanCancelEditingStateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same two-stage pattern as OnEditStateChanged, but each configurator emits its access
        /// change before SectionAccessChanged is raised here.
        /// </summary>
        private void OnSectionAccessChanged(object Sender, EventArgs Args)
        {
            CConfiguratorBaseCli configurator = null;
            Dictionary<ConfigurationSections, IGkConfiguratorEvents>.ValueCollection.Enumerator eFilter = this.m_Configurators.Values.GetEnumerator();
            if (eFilter.MoveNext())
            {
                do
                {
                    // As in the edit loop, an entry that is not a CConfiguratorBaseCli throws
                    // here.
                    configurator = (CConfiguratorBaseCli)eFilter.Current;
                    if (configurator != null)
                    {
                        configurator.EmitCanAccessChangedEvent();
                    }
                }
                while (eFilter.MoveNext());
            }
            // Raised even if the map holds only the null evNone entry, because the loop's outcome
            // has no effect on this call.
            this.raise_SectionAccessChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Re-raised with EventArgs.Empty, so no revision data from the listener reaches
        /// subscribers.
        /// </summary>
        private void OnRevisionChanged(object Sender, EventArgs Args)
        {
            this.raise_RevisionChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same relay as OnRevisionChanged.
        /// </summary>
        private void OnRevisionReset(object Sender, EventArgs Args)
        {
            this.raise_RevisionReset(this, EventArgs.Empty);
        }

        /// <summary>
        /// A password change goes only to the configurator named by Args.Section, with the original
        /// arguments, and no agent-level event is raised. A section with no map entry logs an error
        /// and the change is lost.
        /// </summary>
        private void OnPasswordStateChanged(object Sender, PasswordStateChangedEventArgs Args)
        {
            CConfiguratorBaseCli configurator = this.FindConfiguratorBase(Args.Section);
            if (configurator != null)
            {
                configurator.EmitPasswordStateChangedEvent(Args);
            }
        }

        /// <summary>
        /// The flag is true for an explicit Dispose and false on the finalizer path. In each branch
        /// the base call sits in a finally block, so base cleanup is still attempted if this
        /// class's step throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
        {
            if (a)
            {
                try
                {
                    // Unsubscribes from the listener and suppresses finalization before the base
                    // class disposes itself.
                    this.DisposeManaged();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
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
        /// Shared lookup used by the event handlers. It returns the common base type so any section
        /// can be told to emit. Three outcomes: a missing key logs an error and returns null,
        /// evNone returns null without logging, and any other key returns the stored instance.
        /// </summary>
        private CConfiguratorBaseCli FindConfiguratorBase(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            // This branch is reached by keys present with a null value, which in
            // CreateConfigurators means only evNone.
            if (configurator == null)
            {
                return null;
            }
            // An entry of another type makes this cast throw InvalidCastException rather than
            // return null.
            return (CConfiguratorBaseCli)configurator;
        }

        /// <summary>
        /// Same three-way lookup as FindConfiguratorBase, with the result cast to the modules
        /// interface. It is private and called only from GetModulesConfigurator with evModules.
        /// </summary>
        private IGkModulesConfigurator FindModulesConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            // A non-null entry that does not implement IGkModulesConfigurator makes this cast
            // throw instead of returning null.
            return (IGkModulesConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetFuelKindConfigurator. Traced with the map filled:
        /// ContainsKey(evFuelKind) is true, the value is the CFuelKindConfiguratorCli, and that
        /// object is returned as IGkFuelKindConfigurator.
        /// </summary>
        private IGkFuelKindConfigurator FindFuelKindConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkFuelKindConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetFuelTankConfigurator. If CreateConfigurators has not run, ContainsKey is
        /// false, one error line is logged and null is returned.
        /// </summary>
        private IGkFuelTankConfigurator FindFuelTankConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkFuelTankConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetFuelPumpConfigurator with evFuelPump. The result is the same instance on
        /// every call.
        /// </summary>
        private IGkFuelPumpConfigurator FindFuelPumpConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkFuelPumpConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetPumpChannelConfigurator with evChannel. The stored
        /// CFuelPumpChannelConfiguratorCli is cast to the channel interface.
        /// </summary>
        private IGkFuelPumpChannelConfigurator FindPumpChannelConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkFuelPumpChannelConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetUserConfigurator with evUser. Callers must handle a null result, because
        /// both failure branches return null.
        /// </summary>
        private IGkUserConfigurator FindUserConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkUserConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetFiscalRegConfigurator with cgFiscalReg.
        /// </summary>
        private IGkFiscalRegConfigurator FindFiscalRegConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkFiscalRegConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetLevelMeterChannelConfigurator with evLevelMeterChannel.
        /// </summary>
        private IGkLevelMeterChannelConfigurator FindLevelMeterChannelConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkLevelMeterChannelConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetLevelMeterConfigurator with evLevelMeter.
        /// </summary>
        private IGkLevelMeterConfigurator FindLevelMeterConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkLevelMeterConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetStationConfigurator with evStation. No error is logged when the key
        /// exists with a null value.
        /// </summary>
        private IGkStationConfigurator FindStationConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkStationConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetComputerConfigurator with evComputer.
        /// </summary>
        private IGkComputerConfigurator FindComputerConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkComputerConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetScannerConfigurator with cgScanner.
        /// </summary>
        private IGkScannerConfigurator FindScannerConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkScannerConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetAccessRoleConfigurator with evAccessRole.
        /// </summary>
        private IGkAccessRoleConfigurator FindAccessRoleConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkAccessRoleConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetPayModeConfigurator with cgPaymentMode.
        /// </summary>
        private IGkPayModeConfigurator FindPayModeConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkPayModeConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetWorkPlaceConfigurator with evWorkPlace.
        /// </summary>
        private IGkWorkPlaceConfigurator FindWorkPlaceConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkWorkPlaceConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetServiceFuelerWpConfigurator with evServiceFuelerWp.
        /// </summary>
        private IGkServiceFuelerWpConfigurator FindServiceFuelerWpConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkServiceFuelerWpConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetTradeConfigurator with evTrade.
        /// </summary>
        private IGkTradeConfigurator FindTradeConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkTradeConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetTradeDisplayConfigurator with cgTradeDisplay.
        /// </summary>
        private IGkTradeDisplayConfigurator FindTradeDisplayConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkTradeDisplayConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetVersionConfigurator with evVersion.
        /// </summary>
        private IGkVersionConfigurator FindVersionConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkVersionConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetHotKeyConfigurator with cgHotKey.
        /// </summary>
        private IGkHotKeyConfigurator FindHotKeyConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkHotKeyConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetBankCardTerminalConfigurator with cgBankCardTerminal.
        /// </summary>
        private IGkBankCardTerminalConfigurator FindBankCardTerminalConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkBankCardTerminalConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetTerminalConfigurator with evTerminal.
        /// </summary>
        private IGkTerminalConfigurator FindTerminalConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkTerminalConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetUnitControllerConfigurator with evUnitController.
        /// </summary>
        private IGkUnitControllerConfigurator FindUnitControllerConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkUnitControllerConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetDepartmentConfigurator with evDepartment.
        /// </summary>
        private IGkDepartmentConfigurator FindDepartmentConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkDepartmentConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetBillAcceptorConfigurator with cgBillAcceptor.
        /// </summary>
        private IGkBillAcceptorConfigurator FindBillAcceptorConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkBillAcceptorConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetBarcodeCollectorConfigurator with cgBarcodeCollector.
        /// </summary>
        private IGkBarcodeCollectorConfigurator FindBarcodeCollectorConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkBarcodeCollectorConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetPinPadConfigurator with cgPinPad.
        /// </summary>
        private IGkPinPadConfigurator FindPinPadConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkPinPadConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetTsTerminalConfigurator with evTsTerminal.
        /// </summary>
        private IGkTsTerminalConfigurator FindTsTerminalConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkTsTerminalConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetReportConfigurator with evReport.
        /// </summary>
        private IGkReportConfigurator FindReportConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkReportConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetReportFormConfigurator with cgReportForm.
        /// </summary>
        private IGkReportFormConfigurator FindReportFormConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkReportFormConfigurator)configurator;
        }

        /// <summary>
        /// Reached from GetDiscountConfigurator with cgDiscount. Like every Find method, it gives
        /// null for a missing or null entry and throws only when the stored object lacks the
        /// interface.
        /// </summary>
        private IGkDiscountConfigurator FindDiscountConfigurator(ConfigurationSections Section)
        {
            IGkConfiguratorEvents configurator = null;
            if (this.m_Configurators.ContainsKey(Section) == false)
            {
                this.m_Log.Error("[CAgentConfiguratorCli]: Configurator {0} not found", new object[] { Section });
                return null;
            }
            configurator = this.m_Configurators[Section];
            if (configurator == null)
            {
                return null;
            }
            return (IGkDiscountConfigurator)configurator;
        }
    }
}
