/*
 * Represents the price of one fuel kind inside a pay-mode binding, identified only by a fuel kind
 * id set from outside. Each CPayModeBindingCli owns one instance and re-points it through SetId
 * whenever a price for another fuel kind is requested.
 */
using System.Collections.Generic;
using VelveTo.SalesManager;
using VelveTo.Common;
using VelveTo.SalesManager.impl;
using VelveTo.Common.impl;
using CoreCs.BaseTypes;
using Selsavio;
using Selsavio.SalesManagerAgent;
using VelveTo.SalesManager.FuelManager;
using VelveTo.SalesManager.FuelManager.impl;
using VelveTo.Common;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;

namespace VelveTo.SalesManager.FuelPriceManager.impl
{
    internal partial class CFuelPriceCli : IGkFuelPrice
    {
        #region Constructor
        public CFuelPriceCli(CPayModeBindingCli PayModeBinding, CSalesFuelPriceManagerCli SalesFuelPriceManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CFuelPriceCli");
            m_PayModeBinding = PayModeBinding;
            m_SalesFuelPriceManager = SalesFuelPriceManager;
            m_Errors = new List<Result>();
        }

        #endregion 

        #region Methods
        public virtual Id<CFuelKind> GetFuelKindId()
        {
            return m_Id;
        }

        /// <summary>
        /// Called by CPayModeBindingCli.GetFuelPriceById; changing the id changes what every holder
        /// of this object sees.
        /// </summary>
        public void SetId(Id<CFuelKind> FuelKindId)
        {
            m_Id = FuelKindId;
        }

        #endregion 

        #region Member Variables
        private IGkLog m_Log;
        private Id<CFuelKind> m_Id;
        IList<Result> m_Errors;
        CSalesFuelPriceManagerCli m_SalesFuelPriceManager;
        CPayModeBindingCli m_PayModeBinding;

        #endregion 
    }
}
