using CoreCli;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common
{
    public interface IInventoryListScreen<TId, TItem, TDictionary>
        where TId : struct where TItem : class, IUpdatableModel<TId> where TDictionary : class, IInventoryList<TItem, TId>
    {
        /// <summary>
        /// last selected item
        /// </summary>
        TItem LastSelectedItem { get; set; }

        /// <summary>
        /// inventory list
        /// </summary>
        TDictionary Dictionary { get; }
    }
}
