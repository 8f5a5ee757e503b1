namespace VelveTo.Office.Goods
{
    // Goods logging subsystem.
    public interface IGkOfficeGoodsLogsManager
    {
        // Goods history manager.
        VelveTo.Office.Goods.Logs.IGkGoodHistoryManager GetGoodHistoryManager();
        // Sales log manager.
        VelveTo.Office.Goods.Logs.IGkSalesLogManager GetSalesLogManager();
    }
}
