/*
 * Narrows the goods document to inventory items and adds minus, plus and total sums, and nullable
 * flags for Tsd data. IsTsdSendCmdEnable is a nullable Result rather than a bool.
 */
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory
{
    public interface IInventoryGoodDocument : 
        IGoodDocument<IInventoryGoodDocumentItem>
    {
        ISum SumMinus { get; }
        ISum SumPlus { get; }
        ISum TotalSum { get; }

        IValue<bool?> IsTsdDocNumberExist { get; }
        IValue<bool?> IsTsdAmountExist { get; }
        IValue<Result?> IsTsdSendCmdEnable { get; }
    }
}
