using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.factories
{
    public interface IStoreFactory
        : ICatalogItemFactory<COfficeStore, ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.IStore, IGkStore, IGkStoreDescriptionDocument>
    {
    }
}
