/*
 * Owns one native tanks-difference problem struct for its managed lifetime. create() in the
 * constructor allocates it, and delete() frees it from Dispose(true) or from the finalizer through
 * Dispose(false) and mFinalize. Each path checks the pointer for null and then nulls it, so this
 * object never deletes the struct twice.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using VelveTo.Common.impl;
using LibCoreCli;
using CoreCs.BaseTypes;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
    unsafe partial class CProblemFuelTanksDiffParamsCli : IGkProblemFuelTanksDiffParams, IDisposable
    {
        private CProblemCli m_Problem;
        /// <summary>
        /// Pointer from create(); valid from construction until the first cleanup, and null
        /// afterwards.
        /// </summary>
        private Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTanksDiffStruct* m_Data;

        //-----------------------------------------------------------------------------
        public CProblemFuelTanksDiffParamsCli(CProblemCli Problem)
        {
            m_Problem = Problem;

            m_Data = Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTanksDiffStruct.create();
        }

        ~CProblemFuelTanksDiffParamsCli()
        {
            // Runs only when Dispose() was skipped; frees the native memory and touches no other
            // managed object.
            Dispose(false);
        }

        // Dispose pattern: http://msdn.microsoft.com/en-us/library/b1yfkh5e.aspx
        private void mFinalize()
        {
            if (m_Data != null)
                Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTanksDiffStruct.delete(m_Data);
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
                    Selsavio.SalesManagerAgent.CProblemsDef.CSalesProblemFuelTanksDiffStruct.delete(m_Data);
                m_Data = null;
            }
        }
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Dispose(true) has already freed the struct, so finalization is suppressed.
            GC.SuppressFinalize(this);
        }
    }
}
