using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.Logs.GoodHistory
{
    public interface IGoodHistoryManagerScreen
    {
        /// <summary>
        /// Товар
        /// </summary>
        IGoodData Good { get; set; }

        IGoodHistoryManager GoodHistoryManager { get; }
    }
}
