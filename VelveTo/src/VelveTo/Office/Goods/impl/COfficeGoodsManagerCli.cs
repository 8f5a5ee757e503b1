using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using Selsavio.DBaseAgentGoods;
using VelveTo.DBaseGoods;
using VelveTo.Office.Goods.CompletedGoodsDocuments;
using VelveTo.Office.Goods.CompletedGoodsDocuments.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using VelveTo.Office.Goods.GngSession;
using VelveTo.Office.Goods.GngSession.impl;
using VelveTo.Office.Goods.GoodsImport;
using VelveTo.Office.Goods.InventoryList;
using VelveTo.Office.Goods.InventoryList.impl;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using VelveTo.Office.Goods.InventoryMovementDocuments.impl;

namespace VelveTo.Office.Goods.impl
{
    /// <summary>
    /// The back-office goods subsystem of the goods database agent: catalogs, goods documents, dictionaries,
    /// goods import, completed documents and gng sessions over the native goods database, and the logs
    /// manager. The agent hands the device-list changes (ItemsListUpdated) and its state notices (StateUpdated) on.
    /// </summary>
    internal unsafe class COfficeGoodsManagerCli : IGkOfficeGoodsManager, IDisposable
    {
        private IGkLog m_Log;
        private IDBaseGoods* m_DBaseGoods;
        private CDescriptionDocumentManagerCli m_CatalogsManager;
        private CInventoryMovementDocumentManagerCli m_DocumentsManager;
        private IGkOfficeGoodsLogsManager m_LogsManager;
        private CInventoryListManagerCli m_Dictionaries;
        private CGoodsImportCli m_GoodsImport;
        private CCompletedGoodsDocumentManagerCli m_CompletedGoodsDocumentManager;
        private CGngSessionManagerCli m_GngSessionManager;

        public COfficeGoodsManagerCli(IDBaseGoods* DBaseGoods, IGkLog Log)
        {
            m_Log = Log.Duplicate("COfficeGoodsManagerCli");
            m_DBaseGoods = DBaseGoods;
            m_CatalogsManager = new CDescriptionDocumentManagerCli(DBaseGoods, Log);
            m_DocumentsManager = new CInventoryMovementDocumentManagerCli(DBaseGoods, Log);
            m_LogsManager = new COfficeGoodsLogsManagerCli(Log);
            m_Dictionaries = new CInventoryListManagerCli(DBaseGoods, Log);
            m_GoodsImport = new CGoodsImportCli(DBaseGoods);
            m_CompletedGoodsDocumentManager = new CCompletedGoodsDocumentManagerCli(DBaseGoods, Log);
            m_GngSessionManager = new CGngSessionManagerCli(DBaseGoods, Log);
        }

        public virtual IGkDescriptionDocumentManager GetCatalogsManager()
        {
            return m_CatalogsManager;
        }

        public virtual IGkInventoryMovementDocumentManager GetDocumentsManager()
        {
            return m_DocumentsManager;
        }

        public virtual IGkOfficeGoodsLogsManager GetLogsManager()
        {
            return m_LogsManager;
        }

        public virtual IGkInventoryListManager GetDictionaries()
        {
            return m_Dictionaries;
        }

        public virtual IGkOfficeGoodsImport GetGoodsImport()
        {
            return m_GoodsImport;
        }

        public virtual IGkCompletedGoodsDocumentManager GetCompletedGoodsDocumentManager()
        {
            return m_CompletedGoodsDocumentManager;
        }

        public virtual IGkGngSessionManager GetGngSessionManager()
        {
            return m_GngSessionManager;
        }

        public virtual void SetLogsManageStub(IGkOfficeGoodsLogsManager Manager)
        {
            m_LogsManager = Manager;
        }

        /// <summary>Hands a device-list change of the goods database on to the managers of the lists.</summary>
        public void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {
            m_CatalogsManager.ItemsListUpdated(Args);
            m_DocumentsManager.ItemsListUpdated(Args);
            m_Dictionaries.ItemsListUpdated(Args);
            m_CompletedGoodsDocumentManager.ItemsListUpdated(Args);
        }

        /// <summary>
        /// Hands a state notice of the goods database on: the gng session model reads the session again.
        /// The listener has no kind numbers for the database's own notices and marks each one a state change,
        /// so a gng session notice comes as StateChanged.
        /// </summary>
        public void StateUpdated(DBaseGoodsUpdateArg Args)
        {
            if (Args.StateChanged || Args.GngSessionDataChanged)
                m_GngSessionManager.RaiseSessionUpdated();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (m_GngSessionManager != null) { m_GngSessionManager.Dispose(); m_GngSessionManager = null; }
            if (m_CompletedGoodsDocumentManager != null) { m_CompletedGoodsDocumentManager.Dispose(); m_CompletedGoodsDocumentManager = null; }
            if (m_GoodsImport != null) { m_GoodsImport.Dispose(); m_GoodsImport = null; }
            if (m_Dictionaries != null) { m_Dictionaries.Dispose(); m_Dictionaries = null; }
            if (m_DocumentsManager != null) { m_DocumentsManager.Dispose(); m_DocumentsManager = null; }
            if (m_CatalogsManager != null) { m_CatalogsManager.Dispose(); m_CatalogsManager = null; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
