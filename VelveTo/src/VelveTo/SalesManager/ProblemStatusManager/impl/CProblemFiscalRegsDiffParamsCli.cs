/*
 * Holds a 12-byte native block of fiscal-registers-difference parameters for the lifetime of the
 * wrapper. The constructor allocates it with Module1.@new and writes its header. Dispose or the
 * finalizer then frees it with Module1.delete, and m_Data is nulled so the block is freed only
 * once.
 */
using System;
using System.Runtime.InteropServices;
using static Selsavio.SalesManagerAgent.CProblemsDef;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
    internal unsafe partial class CProblemFiscalRegsDiffParamsCli : IGkProblemFiscalRegsDiffParams, IDisposable
    {
        private CProblemCli m_Problem;
        /// <summary>
        /// Null after release, or if Module1.@new returned null.
        /// </summary>
        private CSalesProblemFiscalRegsDiffStruct* m_Data;

        public CProblemFiscalRegsDiffParamsCli(CProblemCli Problem)
        {
            m_Problem = Problem;
            CSalesProblemFiscalRegsDiffStruct* data = (CSalesProblemFiscalRegsDiffStruct*)global::Module1.@new(12u);
            if (data != null)
            {
                // The header is two ints: the first is zeroed and the second is 1200 << 1 = 2400,
                // so bit 0 is clear.
                int* header = (int*)data;
                header[0] = 0;
                // Packed word: bit 0 cleared, bits 1..13 hold the object type code, bits 14..26 cleared.
                header[1] = 1200 << 1;
            }
            m_Data = data;
        }

        ~CProblemFiscalRegsDiffParamsCli()
        {
            Dispose(false);
        }

        private void ReleaseData()
        {
            CSalesProblemFiscalRegsDiffStruct* _this = m_Data;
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
                CSalesProblemFiscalRegsDiffStruct* _this = m_Data;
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
            // Prevents the finalizer from running Dispose(false) on an already released wrapper.
            GC.SuppressFinalize(this);
        }
    }
}
