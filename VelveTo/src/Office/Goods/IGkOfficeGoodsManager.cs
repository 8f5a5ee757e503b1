namespace VelveTo.Office.Goods
{
    // Subsystem of goods catalogs and documents.
    public interface IGkOfficeGoodsManager
    {

        // Catalogs manager.
        VelveTo.Office.Goods.DescriptionDocuments.IGkDescriptionDocumentManager GetCatalogsManager();
        // Documents manager.
        VelveTo.Office.Goods.InventoryMovementDocuments.IGkInventoryMovementDocumentManager GetDocumentsManager();

        // Logs manager.
        VelveTo.Office.Goods.IGkOfficeGoodsLogsManager GetLogsManager();
        // Dictionaries.
        VelveTo.Office.Goods.InventoryList.IGkInventoryListManager GetDictionaries();

        // Goods import.
        VelveTo.Office.Goods.GoodsImport.IGkOfficeGoodsImport GetGoodsImport();

        // Manager of completed goods documents.
        VelveTo.Office.Goods.CompletedGoodsDocuments.IGkCompletedGoodsDocumentManager GetCompletedGoodsDocumentManager();

        // Manager of gng sessions.
        VelveTo.Office.Goods.GngSession.IGkGngSessionManager GetGngSessionManager();

        // Set the logs manager stub.
        void SetLogsManageStub( IGkOfficeGoodsLogsManager Manager );
    }
}
