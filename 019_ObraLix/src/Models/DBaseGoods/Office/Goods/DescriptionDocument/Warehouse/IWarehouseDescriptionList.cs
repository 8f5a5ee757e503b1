using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories;
using CoreCs.Services;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse
{
    public interface IWarehouseDescriptionList : IDescriptionList<IWarehouseDescriptionDocument, IWarehouse, COfficeWarehouse>
    {
    }
}
