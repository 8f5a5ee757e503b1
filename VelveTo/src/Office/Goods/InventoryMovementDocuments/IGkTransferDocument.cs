/*
 * Describes a transfer document and its rows over the generic good-document types. It adds SumB
 * and SumP totals and a transfer node, plus setters that change one row's amount or retail price.
 */
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CoreCli;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkTransferDocument : IGkGoodDocument<IGkTransferDocumentItem>
    {
        /// <summary>
        /// Document totals return a Result, while row getters return void.
        /// </summary>
        Result GetTotalSumB(IUpdatableValue<MeasureData<ISum>> Value);
        Result GetTotalSumP(IUpdatableValue<MeasureData<ISum>> Value);

        void GetTransferNode(IUpdatableValue<Num<COfficeGoodsNode>> Value);

        Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value);
        /// <summary>
        /// Both setters find the row by document id plus its Id&lt;CMisc&gt;.
        /// </summary>
        Result SetRetailPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> Value);
    }

    public interface IGkTransferDocumentItem : IGkGoodDocumentItem
    {
        void GetAmount(IUpdatableValue<MeasureData<IQuantity>> Value);
        void GetSumB(IUpdatableValue<MeasureData<ISum>> Value);
        void GetSumP(IUpdatableValue<MeasureData<ISum>> Value);

        void GetBPrice(IUpdatableValue<MeasureData<IPrice>> Value);
        void GetIncomePrice(IUpdatableValue<MeasureData<IPrice>> Value);
    }
}
