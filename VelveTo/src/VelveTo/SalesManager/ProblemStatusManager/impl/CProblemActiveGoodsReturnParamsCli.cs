/*
 * Owns one 16-byte native block of goods-return parameters, allocated in the constructor and freed
 * once by the dispose pattern. Explicit Dispose sends the block through Module1.DisposeGoodsReturn
 * before delete. The finalizer path goes through ReleaseData, which uses
 * Module1.ClearContainerBase instead.
 */
using System;
using System.Runtime.InteropServices;
using Selsavio.GkMisc;
using static Selsavio.SalesManagerAgent.CProblemsDef;

namespace VelveTo.SalesManager.ProblemStatusManager.impl
{
    internal unsafe partial class CProblemActiveGoodsReturnParamsCli : IGkProblemActiveGoodsReturnParams, IDisposable
    {
        private CProblemCli m_Problem;
        /// <summary>
        /// Null when allocation returned null or after release. Each release path tests it, so
        /// repeated disposal does nothing.
        /// </summary>
        private CSalesProblemActiveGoodsReturnStruct* m_Data;

        public CProblemActiveGoodsReturnParamsCli(CProblemCli Problem)
        {
            m_Problem = Problem;
            CSalesProblemActiveGoodsReturnStruct* data = (CSalesProblemActiveGoodsReturnStruct*)global::Module1.@new(16u);
            if (data != null)
            {
                // Only the first three ints, 12 of the 16 bytes, are zeroed before the pointer is
                // stored in m_Data.
                int* fields = (int*)data;
                fields[0] = 0;
                fields[1] = 0;
                fields[2] = 0;
            }
            m_Data = data;
        }

        ~CProblemActiveGoodsReturnParamsCli()
        {
            Dispose(false);
        }

        private void ReleaseData()
        {
            CSalesProblemActiveGoodsReturnStruct* _this = m_Data;
            if (_this != null)
            {
                // The block is cast to ContainerBase and cleared through that view before its
                // memory goes back through delete.
                global::Module1.ClearContainerBase((ContainerBase*)_this);
                global::Module1.delete(_this);
            }
            m_Data = null;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                CSalesProblemActiveGoodsReturnStruct* _this = m_Data;
                if (_this != null)
                {
                    global::Module1.DisposeGoodsReturn(_this);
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
            // Dispose(true) has already freed the block, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }
    }
}
