/*
 * A Decome document over its own item type. It has document totals B and P and a setter for an
 * item's amount. Its items expose the amount plus B and P sums.
 */
using CoreCs.BaseTypes;
using CoreCli;
using LibCoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkDecomeDocument : IGkGoodDocument<IGkDecomeDocumentItem>
    {
        Result GetTotalSumB(IUpdatableValue<MeasureData<ISum>> Value);
        Result GetTotalSumP(IUpdatableValue<MeasureData<ISum>> Value);
        Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value);
    }

    public interface IGkDecomeDocumentItem : IGkGoodDocumentItem
    {
        void GetAmount(IUpdatableValue<MeasureData<IQuantity>> Value);
        void GetSumB(IUpdatableValue<MeasureData<ISum>> Value);
        void GetSumP(IUpdatableValue<MeasureData<ISum>> Value);
    }
}
