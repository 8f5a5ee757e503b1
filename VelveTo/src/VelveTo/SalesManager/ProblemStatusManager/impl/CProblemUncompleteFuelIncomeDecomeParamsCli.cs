/*
 * Pairs a managed object with one native struct for the unfinished fuel IncomeDecome problem. The
 * constructor stores the owning problem and allocates the struct. Dispose() frees it and cancels
 * finalization, while the finalizer frees it if Dispose() was never called. Nulling the pointer
 * after delete keeps a second Dispose from deleting again.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using VelveTo.Common.impl;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
    unsafe partial class CProblemUncompleteFuelIncomeDecomeParamsCli : IGkProblemUncompleteFuelIncomeDecomeParams, IDisposable
    {
        private CProblemCli m_Problem;
        /// <summary>
        /// Native struct from create(); every cleanup path clears it to null.
        /// </summary>
        private Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct* m_Data;

        //-----------------------------------------------------------------------------
        public CProblemUncompleteFuelIncomeDecomeParamsCli(CProblemCli Problem)
        {
            m_Problem = Problem;

            m_Data = Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct.create();
        }

        ~CProblemUncompleteFuelIncomeDecomeParamsCli()
        {
            // Fallback cleanup for when Dispose() is skipped.
            Dispose(false);
        }

        // Dispose pattern: http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx
        private void mFinalize()
        {
            if (m_Data != null)
                Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct.delete(m_Data);
            // Clearing it here stops any later cleanup from deleting the same struct again.
            m_Data = null;
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool bManaged)
        {
            if (!bManaged)
            {
                // Unmanaged resources cleanup
                mFinalize();
            }
            else
            {
                // Managed resources cleanup

                if (m_Data != null)
                    Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct.delete(m_Data);
                m_Data = null;
            }
        }
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // The struct is already freed, so the object need not be finalized.
            GC.SuppressFinalize(this);
        }
    }
}
