/*
 * Describes a return document and its rows over the generic good-document types. It adds a total
 * SumP, a return node and a return date to the document, and a per-row amount setter.
 */
using System;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using CoreCli;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    public interface IGkReturnDocument : IGkGoodDocument<IGkReturnDocumentItem>
    {
        Result GetTotalSumP(IUpdatableValue<MeasureData<ISum>> Value);
        void GetReturnNode(IUpdatableValue<Num<COfficeGoodsNode>> Value);

        /// <summary>
        /// The date arrives as DateTime?, so the filled value may be null.
        /// </summary>
        void GetReturnDate(IUpdatableValue<DateTime?> Value);
        /// <summary>
        /// The row is chosen by document id plus its Id&lt;CMisc&gt;; unlike transfer, no
        /// retail-price setter is declared.
        /// </summary>
        Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value);
    }

    public interface IGkReturnDocumentItem : IGkGoodDocumentItem
    {
        void GetAmount(IUpdatableValue<MeasureData<IQuantity>> Value);
        void GetSumB(IUpdatableValue<MeasureData<ISum>> Value);

        /// <summary>
        /// Cумма для возврата на карту
        /// </summary>
        /// <param name="Value"></param>
        void GetSumP(IUpdatableValue<MeasureData<ISum>> Value);
    }
}
