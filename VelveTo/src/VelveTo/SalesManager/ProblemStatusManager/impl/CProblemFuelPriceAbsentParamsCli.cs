/*
 * Owns a 24-byte native block of fuel-price-absent parameters. The constructor allocates raw
 * memory, lets Module1.InitFuelPriceAbsent set it up and stores the pointer that call returns.
 * Both dispose branches free it with Module1.delete and null m_Data.
 */
using System;
using System.Runtime.InteropServices;
using static Selsavio.SalesManagerAgent.CProblemsDef;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
    internal unsafe partial class CProblemFuelPriceAbsentParamsCli : IGkProblemFuelPriceAbsentParams, IDisposable
    {
        private CProblemCli m_Problem;
        /// <summary>
        /// Holds what InitFuelPriceAbsent returned. It is null if allocation failed or after
        /// release.
        /// </summary>
        private CSalesProblemFuelPriceAbsentStruct* m_Data;

        public CProblemFuelPriceAbsentParamsCli(CProblemCli Problem)
        {
            m_Problem = Problem;
            CSalesProblemFuelPriceAbsentStruct* _this = (CSalesProblemFuelPriceAbsentStruct*)global::Module1.@new(24u);
            // Stays null when allocation fails, so m_Data ends up null and disposal skips delete.
            CSalesProblemFuelPriceAbsentStruct* data = null;
            try
            {
                if (_this != null)
                {
                    data = global::Module1.InitFuelPriceAbsent(_this);
                }
            }
            catch
            {
                // If initialisation throws, the raw block is freed here and the exception is
                // rethrown. m_Data has not yet been assigned, so no dispose path would release it.
                global::Module1.delete(_this);
                throw;
            }
            m_Data = data;
        }

        ~CProblemFuelPriceAbsentParamsCli()
        {
            Dispose(false);
        }

        private void ReleaseData()
        {
            CSalesProblemFuelPriceAbsentStruct* _this = m_Data;
            if (_this != null)
            {
                global::Module1.delete(_this);
            }
            m_Data = null;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                CSalesProblemFuelPriceAbsentStruct* _this = m_Data;
                if (_this != null)
                {
                    global::Module1.delete(_this);
                }
                m_Data = null;
            }
            else
            {
                ReleaseData();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
