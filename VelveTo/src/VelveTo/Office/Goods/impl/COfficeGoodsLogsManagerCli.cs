/*
 * Holds a good-history manager and a sales-log manager behind IGkOfficeGoodsLogsManager and
 * disposes them along with itself. The constructor only sets up a tagged log. The getters return
 * the fields as they stand, which is null after Dispose.
 */
namespace VelveTo.Office.Goods.impl
{
    using CoreCli.Log;
    using VelveTo.Office.Goods;
    using VelveTo.Office.Goods.Logs;
    using System;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    internal class COfficeGoodsLogsManagerCli : IDisposable, IGkOfficeGoodsLogsManager
    {
        private CoreCli.Log.IGkLog m_Log;
        private IGkGoodHistoryManager m_GoodHistoryManager;
        private IGkSalesLogManager m_SalesLogManager;

        public COfficeGoodsLogsManagerCli(CoreCli.Log.IGkLog Log)
        {
            this.m_Log = Log.Duplicate("COfficeGoodsLogsManagerCli");
        }

        /// <summary>
        /// With disposing true, the managers are released directly. With false, the call goes
        /// through the public Dispose, which comes back here with true and then suppresses
        /// finalization.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.Dispose_ManagedPartNoChecks();
            }
            else
            {
                this.Dispose_ManagedPart();
            }
        }

        private void Dispose_ManagedPart()
        {
            ((IDisposable) this).Dispose();
        }

        /// <summary>
        /// The fields are typed as interfaces, so each is disposed only if its object also
        /// implements IDisposable. Both fields are nulled either way, so a repeated call does
        /// nothing.
        /// </summary>
        private void Dispose_ManagedPartNoChecks()
        {
            IDisposable goodHistoryManager = this.m_GoodHistoryManager as IDisposable;
            if (goodHistoryManager != null)
            {
                goodHistoryManager.Dispose();
            }
            this.m_GoodHistoryManager = null;
            IDisposable salesLogManager = this.m_SalesLogManager as IDisposable;
            if (salesLogManager != null)
            {
                salesLogManager.Dispose();
            }
            this.m_SalesLogManager = null;
        }

        public virtual IGkGoodHistoryManager GetGoodHistoryManager() => 
            this.m_GoodHistoryManager;

        public virtual IGkSalesLogManager GetSalesLogManager() => 
            this.m_SalesLogManager;

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
