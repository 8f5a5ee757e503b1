/*
 * Keeps an ObservableCollection of legacy pumps in step with the fuel pumps manager. Each
 * IFuelPump is wrapped through m_LegacyPumpFactory, then added or removed as the fuel pumps
 * manager raises Added and Deleted, and Items is re-sorted whenever a pump's Num changes. All
 * wrappers are switched between enabled and disabled state updating together. They are enabled
 * only while the sales basket manager is ready and this manager is not paused. Since the manager
 * starts paused, Resume must be called before any pump is enabled, and its own Added and Deleted
 * events reach subscribers after Items has been changed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Values.common;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.LegacySales.factories;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLixImpl.Models.Pos.Common.impl;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.LegacySales.impl
{
    internal class LegacyPumpManager : ILegacyPumpManager
    {
        private readonly ILegacyPumpFactory m_LegacyPumpFactory;
        private readonly IFuelPumpsManager m_FuelPumpsManager;
        private readonly ISalesBasketManager m_SalesBasketManager;
        private readonly IFuelTanksManager m_FuelTanksManager;
        private readonly IGasKitUiSettings m_GasKitUiSettings;
        private readonly CoreCli.Log.ILog m_Log;

        /// <summary>
        /// Orders Items in SortPumps; created once and reused for every sort.
        /// </summary>
        private readonly NumableComparer<CPump> m_Comparer;

        public LegacyPumpManager(IFuelPumpsManager FuelPumpsManager, ISalesBasketManager SalesBasketManager, IFuelTanksManager FuelTanksManager, ILegacyPumpFactory LegacyPumpFactory, IGasKitUiSettings GasKitUiSettings, CoreCli.Log.ILog Log)
        {
            Catel.Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            Catel.Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
            Catel.Argument.IsNotNull("LegacyPumpFactory", LegacyPumpFactory);
            Catel.Argument.IsNotNull("Log", Log);


            m_Comparer = new NumableComparer<CPump>();
            m_GasKitUiSettings = GasKitUiSettings;
            m_Log = Log;
            m_LegacyPumpFactory = LegacyPumpFactory;
            m_FuelPumpsManager = FuelPumpsManager;
            m_SalesBasketManager = SalesBasketManager;
            m_FuelTanksManager = FuelTanksManager;
            // Starting paused means InitPumps below leaves the pumps disabled until Resume, so
            // this must be set before InitPumps reads IsPaused.
            IsPaused = true;
            // Items is created inside InitPumps, so it must run before SubscribeToEvents, whose
            // handlers add to and read Items.
            InitPumps();
            SubscribeToEvents();
        }

        #region ILegacyPumpManager Members

        public ILegacyPump FindItem(Id<CPump> PumpId)
        {
            // Returns null when no pump has this id.
            return Items.FirstOrDefault(LegacyPump => LegacyPump.Id == PumpId);
        }

        public ObservableCollection<ILegacyPump> Items { get; private set; }

        public bool IsItemExist(Id<CPump> ItemId) { return Items.FirstOrDefault(Item => Item.Id == ItemId) != null; }


        #endregion

        public bool IsPaused { get; private set; }

        public event EventHandler<ManagerItemChangeEventArg<ILegacyPump>> Deleted;
        public event EventHandler<ManagerItemChangeEventArg<ILegacyPump>> Added;

        public void Pause()
        {
            IsPaused = true;
            // Re-evaluates at once, so pumps are switched without waiting for another manager
            // event.
            UpdatePumpEnableState();
            CoreCli.Log.Logs.Trace(m_Log, "Paused");
        }

        public void Resume()
        {
            IsPaused = false;
            UpdatePumpEnableState();
            CoreCli.Log.Logs.Trace(m_Log, "Resumed");
        }

        public void Dispose()
        {
            // ManagerReady is unsubscribed again here because InitPumps leaves it attached if the
            // fuel pumps manager never became ready; removing an unattached handler does nothing.
            Items.ForEach(Pump => Pump.Dispose());
            Items.Clear();
            m_FuelPumpsManager.ManagerReady -= FuelPumpsManagerOnManagerReady;
            UnsubscribeFromGasKitManagersEvents();
        }

        private void InitPumps()
        {
            Items = new ObservableCollection<ILegacyPump>();
            // When the fuel pumps manager is not ready yet, no pumps are read now; the handler
            // only re-evaluates enable state, and pumps enter Items through AddPump from the Added
            // event.
            if ( !m_FuelPumpsManager.IsManagerReady ) {
                m_FuelPumpsManager.ManagerReady += FuelPumpsManagerOnManagerReady;
                return;
            }

            foreach ( var FuelPump in m_FuelPumpsManager.Items )
                AddPump(FuelPump);
            // Run after all wrappers exist so each one is brought into line with the current
            // enabled state.
            UpdatePumpEnableState();
        }

        private void FuelPumpsManagerOnManagerReady(object Sender, EventArgs Args)
        {
            // Unsubscribes itself first so it runs at most once per subscription.
            m_FuelPumpsManager.ManagerReady -= FuelPumpsManagerOnManagerReady;
            UpdatePumpEnableState();
        }

        ///<summary>Подписаться на события менеджеров классов, используемых в работе с насосом</summary>
        private void SubscribeToEvents()
        {
            m_SalesBasketManager.ManagerReady += SalesBasketManagerOnManagerReady;
            m_FuelPumpsManager.Added += FuelPumpsManagerOnAdded;
            m_FuelPumpsManager.Deleted += FuelPumpsManagerOnDeleted;
        }

        private void UnsubscribeFromGasKitManagersEvents()
        {
            m_SalesBasketManager.ManagerReady -= SalesBasketManagerOnManagerReady;
            m_FuelPumpsManager.Added -= FuelPumpsManagerOnAdded;
            m_FuelPumpsManager.Deleted -= FuelPumpsManagerOnDeleted;
        }

        private void UpdatePumpEnableState()
        {
            var isEnabled = IsPumpsEnabled();
            CoreCli.Log.Logs.Trace(m_Log, "UpdatePumpEnableState() - isEnabled = {0}", isEnabled);
            foreach ( var LegacyPump in Items ) {
                // Only pumps whose IsEnabled differs from the target are switched: with the target
                // true, an already enabled pump gets no call and a disabled one gets
                // EnableStateUpdating.
                if ( isEnabled && !LegacyPump.IsEnabled.GetVal() )
                    LegacyPump.EnableStateUpdating();
                else if ( !isEnabled && LegacyPump.IsEnabled.GetVal() )
                    LegacyPump.DisableStateUpdating();
            }
        }

        private bool IsPumpsEnabled()
        {
            // The diagnostic text is built only when trace logging is on, sparing the string work
            // otherwise.
            if ( CoreCli.Log.Logs.IsTrace(m_Log) ) {
                var sb = new StringBuilder();
                sb.AppendLine(string.Format("IsPaused = {0}", IsPaused));
                sb.Append(string.Format("m_SalesBasketManager.IsManagerReady = {0}", m_SalesBasketManager.IsManagerReady));
                CoreCli.Log.Logs.Trace(m_Log, sb.ToString());
            }
            // Both conditions are needed: a ready basket manager while paused still gives false.
            return m_SalesBasketManager.IsManagerReady && !IsPaused;
        }

        private void RemovePump(IFuelPump FuelPump)
        {
            if ( FuelPump == null ) {
                CoreCli.Log.Logs.Warning(m_Log, "RemovePump() - FuelPump is null");
                return;
            }

            // Matched by Id; a pump not in Items is ignored.
            var pump = Items.FirstOrDefault(LegacyPump => LegacyPump.Id == FuelPump.Id);
            if ( pump == null )
                return;
            // Order matters: drop it from Items and unhook Num so it no longer triggers sorting,
            // raise Deleted while the pump is still usable, then dispose it.
            Items.Remove(pump);
            pump.Num.ValueChanged -= NumOnValueChanged;
            OnDeleted(new ManagerItemChangeEventArg<ILegacyPump>(pump));
            pump.Dispose();
        }

        private void AddPump(IFuelPump FuelPump)
        {
            if ( FuelPump == null ) {
                CoreCli.Log.Logs.Warning(m_Log, "AddPump() - FuelPump is null");
                return;
            }

            // Each wrapper gets its own log from m_Log.DuplicateAdd with this tag; a pump numbered
            // 3 gives LegacyPump3.
            var tag = string.Format("LegacyPump{0}", FuelPump.Num.GetVal());
            var pump = m_LegacyPumpFactory.Create(FuelPump, m_SalesBasketManager, m_FuelTanksManager, m_GasKitUiSettings, m_Log.DuplicateAdd(tag));
            // Lets a renumbered pump re-sort Items; RemovePump detaches this handler.
            pump.Num.ValueChanged += NumOnValueChanged;
            Items.Add(pump);
            // Sorting before raising Added means subscribers see the new pump already in its
            // sorted place.
            SortPumps();
            CoreCli.Log.Logs.Trace(m_Log, "Added pump {0}", FuelPump.Id);
            OnAdded(new ManagerItemChangeEventArg<ILegacyPump>(pump));
        }

        private void NumOnValueChanged(object Sender, EventArgs Args)
        {
            SortPumps();
        }

        private void SortPumps()
        {
            Items.SortCollection(m_Comparer);
        }

        #region OnEvents
        private void FuelPumpsManagerOnAdded(object Sender, ManagerItemChangeEventArg<IFuelPump> ManagerItemChangeEventArg)
        {
            AddPump(ManagerItemChangeEventArg.Item);
        }

        private void FuelPumpsManagerOnDeleted(object Sender, ManagerItemChangeEventArg<IFuelPump> ItemChangeEventArg)
        {
            RemovePump(ItemChangeEventArg.Item);
        }

        private void SalesBasketManagerOnManagerReady(object Sender, EventArgs Args)
        {
            UpdatePumpEnableState();
        }

        protected virtual void OnDeleted(ManagerItemChangeEventArg<ILegacyPump> E)
        {
            // Copying the delegate to a local avoids a race where the last subscriber detaches
            // between the null check and the call.
            var handler = Deleted;
            if ( handler != null )
                handler(this, E);
        }

        private void OnAdded(ManagerItemChangeEventArg<ILegacyPump> E)
        {
            var handler = Added;
            if ( handler != null )
                handler(this, E);
        }

        #endregion
    }
}
