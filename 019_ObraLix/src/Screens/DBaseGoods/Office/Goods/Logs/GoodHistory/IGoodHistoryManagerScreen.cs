using Catel.MVVM;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.Logs.GoodHistory;
using ObraLix.Screens.Common;
using LibCsServices.ScreenNavigation;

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
