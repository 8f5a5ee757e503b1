/*
 * Exposes the fuel pumps of an underlying pump manager as numbered items, building each pump
 * object on request through a factory and mirroring three manager-wide flags as observable values.
 * The constructor subscribes to the manager's state-change event and loads the flags once. Each
 * later event refreshes them through the dispatcher, and Destroyed removes the subscription.
 * Commands to toggle autostart or stop all pumps go straight to the manager and return its result.
 */
using System;
using Catel;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager.FuelManager;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Fuel.factories;
using ObraLix.Models.TheChief;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Pos.Fuel.impl
{
    internal class FuelPumpsManager : NumableItemManagerBase<IFuelPump, CPump>, IFuelPumpsManager
    {
        #region Variables

        private readonly IFuelPumpFactory m_PumpsFactory;
        private readonly IGkFuelPumpManager m_GkFuelPumpManager;
        private readonly ISystemInfo m_SystemInfo;
        private readonly ILog m_FuelPumpLog;
        /// <summary>
        /// These three nullable values are handed to the manager's query methods in
        /// UpdateManagerState rather than being assigned, so the same instances stay exposed
        /// through the properties.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsAutostartPumpsEnabled = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_CanAutostart = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_CanStopAllPumps = new ValidatableValue<bool?>();

        #endregion

        #region Constructors

        public FuelPumpsManager(IGkFuelPumpManager GkFuelPumpManager, IGkSalesFuelManager GkSalesFuelManager,
                                ISystemInfo SystemInfo, IFuelPumpFactory PumpsFactory, IDispatcherService DispatcherService,
                                ILog Log)
            : base(GkFuelPumpManager, DispatcherService, Log)
        {
            Argument.IsNotNull("SystemInfo", SystemInfo);
            Argument.IsNotNull("GkFuelPumpManager", GkFuelPumpManager);
            Argument.IsNotNull("GkSalesFuelManager", GkSalesFuelManager);
            Argument.IsNotNull("PumpsFactory", PumpsFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);

            // Pump objects get their own log derived from the given one via DuplicateAdd with
            // "FuelPump", not the base log.
            m_FuelPumpLog = Log.DuplicateAdd("FuelPump");
            m_GkFuelPumpManager = GkFuelPumpManager;
            m_SystemInfo = SystemInfo;
            m_PumpsFactory = PumpsFactory;

            // Init has to run after the fields are set, because it subscribes to
            // m_GkFuelPumpManager and reads its state at once.
            Init();
        }

        #endregion

        #region IFuelPumpsManager Members

        public IValue<bool?> IsAutostartPumpsEnabled
        {
            get { return m_IsAutostartPumpsEnabled; }
        }

        public IValue<bool?> CanAutostart
        {
            get { return m_CanAutostart; }
        }

        public IValue<bool?> CanStopAllPumps
        {
            get { return m_CanStopAllPumps; }
        }

        #endregion

        #region Private

        private void Init()
        {
            m_GkFuelPumpManager.ManagerStateChanged += GkFuelPumpManagerOnManagerStateChanged;
            UpdateManagerState();
        }

        private void GkFuelPumpManagerOnManagerStateChanged(object Sender, EventArgs EventArgs)
        {
            // The refresh runs through the dispatcher service rather than directly on whatever
            // thread raised the event.
            DispatcherService.Invoke(UpdateManagerState);
        }

        private void UpdateManagerState()
        {
            m_GkFuelPumpManager.IsAutostartPumpsEnabled(m_IsAutostartPumpsEnabled);
            m_GkFuelPumpManager.CanAutostart(m_CanAutostart);
            m_GkFuelPumpManager.CanStopAllPumps(m_CanStopAllPumps);
        }

        /// <summary>
        /// Each call asks the factory for a new pump object; nothing is cached here.
        /// </summary>
        public override IFuelPump FetchItem(Id<CPump> Id)
        {
            return m_PumpsFactory.CreatePump(Id, m_GkFuelPumpManager, m_SystemInfo, m_FuelPumpLog);
        }

        public override IFuelPump FetchItem(uint Index)
        {
            return m_PumpsFactory.CreatePump(Index, m_GkFuelPumpManager, m_SystemInfo, m_FuelPumpLog);
        }

        public override uint GetItemsCount()
        {
            return m_GkFuelPumpManager.GetFuelPumpsCount();
        }

        public CoreCli.Result ToggleAutostart(bool IsAutostartPumpsEnabled)
        {
            // The argument is the current state and the negation is sent, so passing true requests
            // SetAutostart(false) and turns autostart off.
            return m_GkFuelPumpManager.SetAutostart(!IsAutostartPumpsEnabled);
        }

        public CoreCli.Result StopAllPumps()
        {
            return m_GkFuelPumpManager.StopAllPumps();
        }

        protected override void Destroyed()
        {
            // Unsubscribing stops the manager's event from calling into this instance after it is
            // destroyed.
            m_GkFuelPumpManager.ManagerStateChanged -= GkFuelPumpManagerOnManagerStateChanged;
        }

        #endregion
    }
}
