/*
 * Warehouse row of the description document; it relies on the base class and is filtered by name
 * and code only.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Warehouses
{
    public class WarehousesDescriptionDocumentItemData
        : DescriptionDocumentItemData<COfficeWarehouse, IWarehouse>
    {
        public WarehousesDescriptionDocumentItemData(IWarehouse Warehouse, IWarehouseDescriptionDocument DescriptionDocument)
            : base(Warehouse, DescriptionDocument)
        {
        }
    }
}
