/*
 * Declares a move document whose lines are IMoveGoodDocumentItem. It adds a destination node held
 * with its validation state, the document's supply and retail totals, and SetDestination, which
 * reports its outcome as a Result.
 */
using CoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move
{
    /// <summary>
    /// Знак для документа перемещения.
    /// </summary>
    public interface IMoveGoodDocument
        : IGoodDocument<IMoveGoodDocumentItem>
    {
        new IValidatableValue<Num<COfficeGoodsNode>> Destination { get; }
        new ISum SupplySum { get; }
        new ISum RetailSum { get; }

        new Result SetDestination(Num<COfficeGoodsNode> Destination);
    }
}
