using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse
{
    public interface IWarehouseDescriptionList : IDescriptionList<IWarehouseDescriptionDocument, IWarehouse, COfficeWarehouse>
    {
    }
}
