/*
 * Supply income document over its own item type. It exposes totals B and P, the income date and
 * node, and two TSD presence flags. Setters write an item's amount, retail price, supply price or
 * supply sum. Each item reports its amount, B and P sums, B price, income price and TSD amount.
 */
using LibCoreCli;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using System;
using CoreCs.BaseTypes;
using CoreCli;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    /// <summary>
    /// Интерфейс доступа к документу с данными о сборке поставки
    /// </summary>
    public interface IGkIncomeDocument : IGkGoodDocument<IGkIncomeDocumentItem>
    {
        Result GetTotalSumB(IUpdatableValue<MeasureData<ISum>> Value);
        Result GetTotalSumP(IUpdatableValue<MeasureData<ISum>> Value);
        /// <summary>
        /// The income date and node getters return void, while the two TSD flags return a Result
        /// with a nullable bool.
        /// </summary>
        void GetIncomeDate(IUpdatableValue<DateTime?> Value);
        void GetIncomeNode(IUpdatableValue<Num<COfficeGoodsNode>> Value);
        Result IsTsdDocNumberExist(IUpdatableValue<bool?> Value);
        Result IsTsdAmountExist(IUpdatableValue<bool?> Value);
        /// <summary>
        /// Each setter targets one item by document id and item id and takes a MeasureData value of
        /// the matching kind: quantity, price or sum.
        /// </summary>
        Result SetAmount(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IQuantity> Value);
        Result SetRetailPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> Value);
        Result SetSupplyPrice(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> Value);
        Result SetSupplySum(Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<ISum> Value);
    }

    public interface IGkIncomeDocumentItem : IGkGoodDocumentItem
    {
        void GetAmount(IUpdatableValue<MeasureData<IQuantity>> Value);
        void GetSumB(IUpdatableValue<MeasureData<ISum>> Value);
        void GetSumP(IUpdatableValue<MeasureData<ISum>> Value);
        void GetBPrice(IUpdatableValue<MeasureData<IPrice>> Value);
        void GetIncomePrice(IUpdatableValue<MeasureData<IPrice>> Value);
        /// <summary>
        /// The TSD amount is kept separately from the item's amount.
        /// </summary>
        void GetTsdAmount(IUpdatableValue<MeasureData<IQuantity>> Value);
    }
}
