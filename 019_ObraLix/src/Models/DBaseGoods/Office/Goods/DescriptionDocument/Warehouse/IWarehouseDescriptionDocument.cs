using System;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories;
using CoreCli.Log;
using CoreCs.BaseTypes;
using LibCoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse
{
    public interface IWarehouseDescriptionDocument : IDescriptionDocument<COfficeWarehouse, IWarehouse>
    {
    }
}
