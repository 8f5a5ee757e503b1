/*
 * Presents pump-level fuel data as IGkFuelPumpManager on top of a shared CSalesFuelManagerCli.
 * Reads such as the pump count go straight to that manager's current fuel state. Pump lookups hand
 * out one CFuelPumpCli that is re-pointed at the requested id. Native notifications arrive through
 * the internal functions, which cache the sales-status flags and re-raise the changes as the three
 * public events. BeginUpdate and EndUpdate pass straight through to the shared manager.
 */
using System;
using VelveTo.Common;
using VelveTo.Common.impl;
using VelveTo.SalesManager;
using VelveTo.SalesManager.impl;
using Selsavio;
using Selsavio.SalesManagerAgent;
using static Selsavio.ISalesFuelManager;
using CoreCs.BaseTypes;
using VelveTo.Common;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCli;
using VelveTo.Authorization;
using CoreCli.Log;

namespace VelveTo.SalesManager.FuelManager.impl
{
    internal partial class CFuelPumpManagerCli : IGkFuelPumpManager
    {
        #region Constructor
        /// <summary>
        /// Builds the single pump view that every GetFuelPump call reuses; it works on the same
        /// sales fuel manager as this class.
        /// </summary>
        public CFuelPumpManagerCli(CSalesFuelManagerCli SalesFuelManagerCli, IGkLog Log)
        {
            m_Log = Log;
            m_SalesFuelManagerCli = SalesFuelManagerCli;
            m_FuelPump = new CFuelPumpCli(SalesFuelManagerCli);
        }

        #endregion


        #region IGkFuelPumpManager Members

        public virtual event EventHandler<EventArgs> ManagerStateChanged;
        protected virtual void raise_ManagerStateChanged(Object sender, EventArgs e)
        {
            // Copying the delegate first keeps a handler removed on another thread between the
            // check and the call from causing a null invocation; the other raise methods use the
            // same pattern.
            var evt = ManagerStateChanged;
            if (evt != null)
                evt(sender, e);
        }
        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
        protected virtual void raise_ItemsChanged(Object sender, ItemsChangedEventArgs e)
        {
            var evt = ItemsChanged;
            if (evt != null)
                evt(sender, e);
        }
        public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
        protected virtual void raise_ItemsListChanged(Object sender, ItemsListChangedEventArgs e)
        {
            var evt = ItemsListChanged;
            if (evt != null)
                evt(sender, e);
        }

        /// <summary>
        /// Not cached: each call fetches the current fuel state and reads the count from it.
        /// </summary>
        public virtual unsafe uint GetFuelPumpsCount()
        {
            var data = m_SalesFuelManagerCli.GetFuelState();
            return CFuelState.get_FuelPumpsCount(data);
        }
        /// <summary>
        /// Returns the same object every time and only changes its id, so a pump obtained earlier
        /// now refers to PumpId too; read it before asking for another pump.
        /// </summary>
        public virtual IGkFuelPump GetFuelPump(Id<CPump> PumpId)
        {
            m_FuelPump.SetId(PumpId);
            return m_FuelPump;
        }
        /// <summary>
        /// Reports the flag cached by the last FuelPumpsManagerStateUpdated call; before any such
        /// call the field holds its default, false.
        /// </summary>
        public virtual CoreCli.Result CanAutostart(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetOptionalBool(Value, m_CanAutostart);
        }
        public virtual CoreCli.Result CanStopAllPumps(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetOptionalBool(Value, m_CanStopAllPumps);
        }
        public virtual CoreCli.Result IsAutostartPumpsEnabled(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetOptionalBool(Value, m_IsAutostartPumpsEnabled);
        }
        public virtual void BeginUpdate()
        {
            m_SalesFuelManagerCli.BeginUpdate();
        }
        public virtual void EndUpdate()
        {
            m_SalesFuelManagerCli.EndUpdate();
        }


        #endregion

        #region Internal functions

        public void FuelPumpsSectionUpdated(ItemsChangedEventArgs ChangedItems)
        {
            raise_ItemsChanged(this, ChangedItems); ;
        }
        public void FuelPumpItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            raise_ItemsListChanged(this, Args);
        }
        /// <summary>
        /// The three flags are stored before ManagerStateChanged is raised, so handlers that call
        /// CanAutostart and the like already see the new status.
        /// </summary>
        public unsafe void FuelPumpsManagerStateUpdated(CCommonDef.CSalesStatus* SalesStatus)
        {
            m_IsAutostartPumpsEnabled = Module1.SalesStatusIsAutostartPumpsEnabled(SalesStatus);
            m_CanStopAllPumps = Module1.SalesStatusCanStopAllPumps(SalesStatus);
            m_CanAutostart = Module1.SalesStatusCanAutostart(SalesStatus);

            raise_ManagerStateChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Fields

        private IGkLog m_Log;

        bool m_CanAutostart;
        bool m_CanStopAllPumps;
        bool m_IsAutostartPumpsEnabled;

        protected CSalesFuelManagerCli m_SalesFuelManagerCli;
        protected CFuelPumpCli m_FuelPump;

        #endregion
    }
}
