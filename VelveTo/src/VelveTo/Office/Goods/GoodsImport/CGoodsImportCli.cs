/*
 * Holds the goods database pointer and a native import-data helper that the constructor builds in
 * raw memory, releasing that memory only if construction throws. Dispose(true) runs DisposeManaged
 * and Dispose(false) runs Cleanup, and Dispose() suppresses finalization afterwards.
 */
using System;
using VelveTo.DBaseGoods;
using Selsavio.DBaseAgentGoods;
using VelveTo.Office.Goods.GoodsImport;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelveTo.Office.Goods.GoodsImport
{
    internal partial class CGoodsImportCli : IGkOfficeGoodsImport, IDisposable
    {
        public unsafe CGoodsImportCli(IDBaseGoods* DBaseGoods)
        { //ctor
            m_DBaseGoods = DBaseGoods; 
            CGoodsDictsImportDataHelper* memory = (CGoodsDictsImportDataHelper*) Module1.@new(196);
            bool constructed = false;
            CGoodsDictsImportDataHelper* helper;
            try
            {
                helper = memory != null ? Module1.ConstructGoodsDictsImportDataHelper(memory) : null;
                constructed = true;
            }
            finally
            {
                // constructed is false only if ConstructGoodsDictsImportDataHelper threw, so the
                // memory is freed then and the exception keeps propagating; a null allocation
                // skips construction and stores a null helper.
                if (!constructed)
                {
                    Module1.delete(memory);
                }
            }
            m_GoodsDictsImportDataHelper = helper;
        }//ctor

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {//Dispose
            if (disposing)
            {//If
                {
                    DisposeManaged();
                }
            }//If
            else
            {//Else
                {
                    Cleanup();
                }
            }//Else
        }//Dispose

        public void Dispose()
        {//Object.Delete
            Dispose(true);
            GC.SuppressFinalize(this);
        }//Object.Delete

        private unsafe IDBaseGoods* m_DBaseGoods;
        private unsafe CGoodsDictsImportDataHelper* m_GoodsDictsImportDataHelper;
    }
}
