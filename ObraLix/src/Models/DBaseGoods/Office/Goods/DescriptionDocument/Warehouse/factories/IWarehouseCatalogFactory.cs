using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories
{
    public interface IWarehouseCatalogFactory : IListManagerItemFactory<IWarehouseDescriptionDocument, IGkWarehouseDescriptionDocument, CDocument, IGkWarehouseDescriptionList>
    {
    }
}
