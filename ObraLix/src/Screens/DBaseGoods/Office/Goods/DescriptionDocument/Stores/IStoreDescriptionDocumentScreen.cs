using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Stores
{
    public interface IStoreDescriptionDocumentScreen : IDescriptionDocumentScreen<COfficeStore, IStoreDescriptionDocument, IStore>
    {
    }
}
