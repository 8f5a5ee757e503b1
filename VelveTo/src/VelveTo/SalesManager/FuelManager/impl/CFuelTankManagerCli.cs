/*
 * Presents tank-level fuel data as IGkFuelTankManager on top of a shared CSalesFuelManagerCli,
 * following the same pattern as the pump manager but with no manager-state event. The tank count
 * is read from the manager's current fuel state, and tank lookups return one CFuelTankCli
 * re-pointed at the requested id. FuelTanksSectionUpdated and FuelTankItemsListUpdated re-raise
 * native changes as ItemsChanged and ItemsListChanged, with this object as sender.
 */
using System;
using CoreCs.BaseTypes;
using VelveTo.Common;
using VelveTo.Common.impl;
using Selsavio;
using VelveTo.SalesManager;
using VelveTo.SalesManager.impl;
using Selsavio.SalesManagerAgent;
using static Selsavio.ISalesFuelManager;
using CoreCs.BaseTypes;
using VelveTo.Common;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.SalesManager.FuelManager.impl
{
    internal partial class CFuelTankManagerCli : IGkFuelTankManager
    {
        #region Member Variables
        
        private IGkLog m_Log;
        #region Standart Native Call objects
        protected CSalesFuelManagerCli m_SalesFuelManagerCli;
        #endregion
        protected CFuelTankCli m_FuelTank;

        #endregion

        #region Constructor
        public CFuelTankManagerCli(CSalesFuelManagerCli SalesFuelManagerCli, IGkLog Log)
        {
            m_Log = Log;
            m_SalesFuelManagerCli = SalesFuelManagerCli;
            // Created once and reused by every GetFuelTank call.
            m_FuelTank = new CFuelTankCli(SalesFuelManagerCli);
        }

        #endregion 


        #region IGkFuelTankManager Members

        public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
        protected virtual void raise_ItemsChanged(Object sender, ItemsChangedEventArgs e)
        {
            // The local copy keeps the handler list from being cleared between the null check and
            // the call.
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

        public virtual unsafe uint GetFuelTanksCount()
        {
            var data = m_SalesFuelManagerCli.GetFuelState();
            return CFuelState.get_FuelTanksCount(data);
        }
        /// <summary>
        /// Re-points and returns the shared tank view, so any earlier result from this method now
        /// also reflects TankId.
        /// </summary>
        public virtual IGkFuelTank GetFuelTank(Id<CFuelTank> TankId)
        {
            m_FuelTank.SetId(TankId);
            return m_FuelTank;
        }
        /// <summary>
        /// Forwarded to the shared manager, so begin/end pairs from the pump and tank managers act
        /// on the same object.
        /// </summary>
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
        public void FuelTanksSectionUpdated(ItemsChangedEventArgs ChangedItems)
        {
            raise_ItemsChanged(this, ChangedItems);
        }
        public void FuelTankItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            raise_ItemsListChanged(this, Args);
        }


        #endregion
    }
}
