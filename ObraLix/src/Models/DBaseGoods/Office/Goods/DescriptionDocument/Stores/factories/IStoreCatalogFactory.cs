using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.factories
{
    public interface IStoreCatalogFactory : IListManagerItemFactory<IStoreDescriptionDocument, IGkStoreDescriptionDocument, CDocument, IGkStoreDescriptionList>
    {
    }
}
