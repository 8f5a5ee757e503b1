/*
 * Wraps a native fuel price document pointer as IGkFuelPriceDocument, layered on CDocumentBaseCli.
 * Counts are read directly from the native document. Pay-mode lookups return one shared
 * CPayModeBindingCli re-pointed at the requested id, and that binding in turn hands out its own
 * shared CFuelPriceCli. Disposal picks its cleanup path by whether it was called from code or from
 * a finalizer, and finishes in the base class either way.
 */
using System.Collections.Generic;
using System.Linq;
using Selsavio;
using VelveTo.Common;
using VelveTo.Common.impl;
using VelveTo.SalesManager;
using VelveTo.SalesManager.impl;
using VelveTo.SalesManager.FuelPriceManager;
using VelveTo.SalesManager.FuelPriceManager.impl;
using Selsavio.SalesManagerAgent;
using CoreCs.BaseTypes;
using CoreCs.BaseTypes;
using CoreCli;
using VelveTo.Common;
using CoreCli.Log;

namespace VelveTo.SalesManager.FuelPriceManager.impl
{
    internal partial class CFuelPriceDocumentCli : CDocumentBaseCli, IGkFuelPriceDocument
    {
        #region Dispose

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Both branches put the base Dispose in a finally block, so the base document is still
            // released when this class's own cleanup throws.
            if (disposing)    // Standard call from external code
            {
                try
                {
                    DisposeManaged();       // Dispose managed resources
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else         // This is a call from Finalizer
            {
                try
                {
                    DisposeUnmanaged(); //Dispose unmaneged resources
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }

        }
        private void DisposeManaged()
        {
            // Explicit disposal runs the same unmanaged cleanup as the finalizer path, so native
            // resources are released either way.
            DisposeUnmanaged();
        }


        #endregion 

        #region IGkFuelPriceDocument Members
        public virtual uint GetPayModeBindingCount()
        {
            unsafe
            {
                // Read from the native document on each call, through the pointer that
                // GetNativeData supplies.
                return Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices.get_PayModeBindingCount(GetNativeData());
            }
        }
        public virtual IGkPayModeBinding GetPayModeBindingById(
            Id<CPayMode> PayModeId)
        {
            // An id that tests false yields null instead of a binding.
            if (!PayModeId)
                return null;
            m_PayModeBinding.SetId(PayModeId);
            return m_PayModeBinding;
        }

        #endregion 

        #region Methods
        public unsafe Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* GetNativeData()
        {
            return m_FuelPriceDocument;
        }

        #endregion 

        #region Member Variables
        CPayModeBindingCli m_PayModeBinding;
        IList<Result> m_Errors;
        unsafe Selsavio.ISalesFuelPriceManager.CDocumentFuelPrices* m_FuelPriceDocument;
        CSalesFuelPriceManagerCli m_SalesFuelPriceManager;

        #endregion 

    }

}
