using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories
{
    public interface IWarehouseFactory
        : ICatalogItemFactory<COfficeWarehouse, ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.IWarehouse, IGkWarehouse, IGkWarehouseDescriptionDocument>
    {
    }
}
