/*
 * Represents one pay mode within a fuel price document and owns the CFuelPriceCli used to read
 * prices for that pay mode. The document re-points a single instance of this class through SetId.
 * GetFuelPriceById re-points the owned price object the same way, so one binding and one price
 * object serve every lookup. Disposal releases the owned price object on both the explicit and the
 * finalizer path.
 */
using System;
using VelveTo.SalesManager;
using VelveTo.Common;
using VelveTo.SalesManager.impl;
using VelveTo.Common.impl;
using CoreCs.BaseTypes;
using Selsavio;
using Selsavio.SalesManagerAgent;
using VelveTo.SalesManager.FuelPriceManager;
using VelveTo.SalesManager.FuelPriceManager.impl;
using VelveTo.Common;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;

namespace VelveTo.SalesManager.FuelPriceManager.impl
{
    internal partial class CPayModeBindingCli : IGkPayModeBinding, IDisposable
    {
        #region Constructor

        public CPayModeBindingCli(CFuelPriceDocumentCli FuelPriceDocument, CSalesFuelPriceManagerCli SalesFuelPriceManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CPayModeBindingCli");
            m_FuelPriceDocument = FuelPriceDocument;
            m_SalesFuelPriceManager = SalesFuelPriceManager;
            // The price object receives this binding as its parent, so it can reach the pay mode
            // it belongs to.
            m_FuelPrice = new CFuelPriceCli(this, SalesFuelPriceManager, Log);
        }

        #endregion 

        #region Dispose

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                DisposeUnmanaged();
            }
        }
        public void Dispose()
        {
            // Standard dispose pattern: after the full cleanup, finalization is suppressed so it
            // does not run again.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private void DisposeManaged()
        {
            // The price object is disposed only if it implements IDisposable, then dropped, so a
            // second call finds null and does nothing; DisposeUnmanaged repeats the same steps.
            if (m_FuelPrice != null)
            {
                var disposable = m_FuelPrice as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                m_FuelPrice = null;
            }
        }
        private void DisposeUnmanaged()
        {
            if (m_FuelPrice != null)
            {
                var disposable = m_FuelPrice as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
                m_FuelPrice = null;
            }
        }


        #endregion 

        #region IGkPayModeBinding Members
        public virtual Id<CPayMode> GetPayModeId()
        {
            return m_Id;
        }
        public virtual IGkFuelPrice GetFuelPriceById(
            Id<CFuelKind> FuelKind)
        {
            // An id that tests false yields null; otherwise the shared price object is re-pointed,
            // so prices fetched earlier from this binding now show FuelKind.
            if (!FuelKind)
                return null;
            m_FuelPrice.SetId(FuelKind);
            return m_FuelPrice;
        }
        
        #endregion 

        #region Methods
        public void SetId(Id<CPayMode> PayModeBindingId)
        {
            m_Id = PayModeBindingId;
        }

        #endregion 

        #region Member Variables
        private CFuelPriceCli m_FuelPrice;
        private IGkLog m_Log;
        private Id<CPayMode> m_Id;
        CSalesFuelPriceManagerCli m_SalesFuelPriceManager;
        CFuelPriceDocumentCli m_FuelPriceDocument;

        #endregion 
    }

}
