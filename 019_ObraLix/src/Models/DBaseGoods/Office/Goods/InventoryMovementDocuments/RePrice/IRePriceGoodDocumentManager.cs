using System;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice.factories;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice
{
    public interface IRePriceGoodDocumentManager : IGoodDocumentManager<IRePriceGoodDocument, IRePriceGoodDocumentItem>
    {
    }
}
