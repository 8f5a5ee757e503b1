using CoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common
{
    public interface IDescriptionDocumentScreen<TId, TCatalog, TItem>
        where TId : struct where TCatalog : class, IDescriptionDocument<TId, TItem> where TItem : class, IDescriptionDocumentItem<TId>
    {
        /// <summary>
        /// item manager
        /// </summary>
        IDescriptionList<TCatalog, TItem, TId> DescriptionList { get; }

        /// <summary>
        /// last selected value
        /// </summary>
        TItem LastSelectedItem { get; set; }

        /// <summary>
        /// back to prev screen
        /// </summary>
        /// <returns></returns>
        Result Back();
    }
}
