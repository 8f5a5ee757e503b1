/*
 * Exposes a native remaining-fuel document to managed code. Each query passes the pointer from
 * GetNativeData to a Module1 function and returns or converts the result. Tank lookups hand out
 * one shared CFuelTankDataCli that is re-pointed at the requested tank, so a caller must read it
 * before the next lookup. Disposal runs mFinalize before the base class cleanup.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using static Selsavio.ISalesFuelTankDataManager;
using Selsavio.SalesManagerAgent;
using CoreCs.BaseTypes;
using LibCoreCli;
using VelveTo.Common.impl;
using CoreCli.Log;
using Result = CoreCli.Result;
using Selsavio;

namespace VelveTo.SalesManager.RemainingFuelManager.impl
{
    unsafe partial class CRemainingFuelDocumentCli: CDocumentBaseCli, IGkRemainingFuelDocument
    {
        //-----------------------------------------------------------------------------
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool MyInitiator)
        {
            // Both branches do the same work; the finally makes base.Dispose run with the same
            // flag even if mFinalize throws.
            if (MyInitiator)
            {
                try
                {
                    mFinalize();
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
                    mFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        #region IGkRemainingFuelDocument
        //-----------------------------------------------------------------------------
        public virtual uint GetFuelTankDataCount()
        {
            return Module1.GetFuelTankDataCount(GetNativeData());
        }

        //---------------------------------------------------------------------
        public virtual IGkFuelTankData GetFuelTankDataById(Id<CFuelTank> FuelTankId)
        {
            // An id that tests false yields null instead of tank data.
            if (!FuelTankId)
                return null;
            // Every call returns the same object: fetching tank A and then tank B leaves both
            // references reporting B.
            m_FuelTankData.SetId(FuelTankId);
            return m_FuelTankData;
        }

        //---------------------------------------------------------------------
        public virtual Result IsCanAdjustByJournal(IUpdatableValue<bool?> Value)
        {
            // The native value may be null; SetOptionalBool receives it as is, and its Result is
            // returned.
            bool? NV = Module1.IsCanAdjustByJournal(GetNativeData());
            return UpdateHelper.SetOptionalBool(Value, NV);
        }

        //---------------------------------------------------------------------
        public virtual Result IsCanUpdateByLevelMeters(IUpdatableValue<bool?> Value)
        {
            // Same pattern as the journal check, applied to the level-meter flag.
            bool? NV = Module1.IsCanUpdateByLevelMeters(GetNativeData());
            return UpdateHelper.SetOptionalBool(Value, NV);
        }

        #endregion
        #region Privates
        /// <summary>
        /// Single shared tank-data object that every GetFuelTankDataById call reuses.
        /// </summary>
        private CFuelTankDataCli m_FuelTankData;
        private IList<Result> m_Errors;

        //-----------------------------------------------------------------------------
        unsafe
        private CDocumentFuelTankData* m_DocumentFuelTankData;
        private CSalesRemainingFuelManagerCli m_SalesRemainingFuelManager;
        #endregion

        //-----------------------------------------------------------------------------
        unsafe
        public CDocumentFuelTankData* GetNativeData()
        {
            // Every Module1 query in this class is given this pointer.
            return m_DocumentFuelTankData;
        }
    }
}
