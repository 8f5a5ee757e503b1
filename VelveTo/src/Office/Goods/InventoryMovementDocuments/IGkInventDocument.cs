/*
 * Describes an inventory document and its rows on top of the generic good-document types. A reader
 * is handed an IUpdatableValue and fills it, so values come back through that object and not as
 * return values. Document-level reads also return a Result.
 */
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CoreCli;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkInventDocument : IGkGoodDocument<IGkInventDocumentItem>
    {
        Result GetSumPlus(IUpdatableValue<MeasureData<ISum>> Value);
        Result GetSumMinus(IUpdatableValue<MeasureData<ISum>> Value);
        Result GetTotalSum(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// A bool? lets the filled value be null as well as true or false.
        /// </summary>
        Result IsTsdDocNumberExist(IUpdatableValue<bool?> Value);
        Result IsTsdAmountExist(IUpdatableValue<bool?> Value);

        /// <summary>
        /// The row is picked by document id plus its Id&lt;CMisc&gt;, and the amount is passed as
        /// measured quantity data.
        /// </summary>
        Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value);
    }

    public interface IGkInventDocumentItem : IGkGoodDocumentItem
    {
        void GetOldAmount(IUpdatableValue<MeasureData<IQuantity>> Value);
        void GetNewAmount(IUpdatableValue<MeasureData<IQuantity>> Value);

        void GetSumB(IUpdatableValue<MeasureData<ISum>> Value);

        void GetBPrice(IUpdatableValue<MeasureData<IPrice>> Value);
        void GetIncomePrice(IUpdatableValue<MeasureData<IPrice>> Value);
    }
}
