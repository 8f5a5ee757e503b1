using System.Diagnostics.CodeAnalysis;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Common;
using VelveTo.Office.Goods;
using VelveTo.Office.Goods.InventoryMovementDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.factories;
using ObraLix.Models.Common.factories;
using CoreCli.Log;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory.factories
{
    public interface IInventoryGoodDocumentFactory : IGoodDocumentFactory<IInventoryGoodDocument, IInventoryGoodDocumentItem, IGkInventDocumentItem, IGkInventDocument, IGkInventDocumentManager>, IGoodDocumentFactory< IInventoryGoodDocument, IInventoryGoodDocumentItem, IGkInventDocumentItem, IGkInventDocument, IGkInventDocumentManager>, IListManagerItemFactory<IInventoryGoodDocument, IGkInventDocument, CoreCs.BaseTypes.CDocument, IGkInventDocumentManager>
    {
    }
}
