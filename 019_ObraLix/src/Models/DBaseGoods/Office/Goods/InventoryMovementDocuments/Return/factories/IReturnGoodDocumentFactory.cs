using VelveTo.Office.Goods.InventoryMovementDocuments;
using CoreCs.BaseTypes;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.Common.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return.factories
{
    public interface IReturnGoodDocumentFactory : IGoodDocumentFactory<IReturnGoodDocument, IReturnGoodDocumentItem, IGkReturnDocumentItem, IGkReturnDocument, IGkReturnDocumentManager>
    {
    }
}
