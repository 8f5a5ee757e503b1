using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Warehouses
{
    public interface IWarehouseDescriptionDocumentScreen : IDescriptionDocumentScreen<COfficeWarehouse, IWarehouseDescriptionDocument, IWarehouse>
    {
    }
}
