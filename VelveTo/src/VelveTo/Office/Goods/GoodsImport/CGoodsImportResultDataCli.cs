/*
 * Keeps its own native copy of a goods-dictionary import result. The constructor allocates native
 * memory, constructs the struct in place and assigns the caller's struct into it. Dispose(bool)
 * calls OnDispose for explicit disposal and OnFinalize otherwise.
 */
using CoreCli.Log;
using System;


namespace VelveTo.Office.Goods.GoodsImport
{
    internal unsafe partial class CGoodsImportResultDataCli : IGkOfficeGoodsImportResultData, IDisposable
    {
        private IGkLog m_Log;
        private Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* m_DBaseGoodsDictsImportResultStruct;

        public CGoodsImportResultDataCli(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct* ResultStruct)
        {

            {
                // If the in-place construction throws, Constructed stays false and the finally
                // block frees the block, so a failed construction does not leave the allocation
                // behind.
                var Memory = (Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportResultStruct*)Module1.@new(64u);
                bool Constructed = false;
                try
                {
                    m_DBaseGoodsDictsImportResultStruct = Memory != null ? Module1.CDBaseGoodsDictsImportResultStructImplement(Memory) : null;
                    Constructed = true;
                }
                finally
                {
                    if (!Constructed)
                    {
                        Module1.delete(Memory);
                    }
                }
            }
            // Only the contents of ResultStruct are assigned into the owned struct; the caller's
            // pointer itself is not stored.
            Module1.CDBaseGoodsDictsImportResultStructAssignment(m_DBaseGoodsDictsImportResultStruct, ResultStruct);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                OnDispose();
            }
            else
            {
                OnFinalize();
            }
        }

        /// <summary>
        /// Runs the explicit path, then tells the runtime not to finalize this object, so
        /// OnFinalize is not reached after OnDispose has run.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
