/*
 * Describes a goods document whose records pair each row's article, amount, sum and prices with an
 * old set of the same values. Records are listed by index or by row id, and a row is edited
 * through setters that take the document id and the row's CMisc id.
 */
namespace VelveTo.Office.Goods
{
    using System;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using VelveTo.Common;

    // Goods document.
    public interface IGkGoodDocument
        : VelveTo.Common.IGkDocument
    {
        // Number of records.
        uint GetRecordsCount();

        // Record by row identifier.
        IGkGoodDocumentRecord GetRecord( Id<CMisc> RowId );

        // Record by index.
        IGkGoodDocumentRecord GetRecord( uint Index );

        // Whether the document was created by GK.
        bool IsDocCreatedByGK();

        uint GetDocNodeId();

        /// <summary>
        /// The CMisc parameter is named Index but is a row id of the kind
        /// GetRecord(Id&lt;CMisc&gt;) takes, not a position.
        /// </summary>
        CoreCli.Result SetItemGoodArticle(
             Id<CDocument> Id, Id<CMisc> Index, Id<COfficeGood> GoodArticle );

        CoreCli.Result SetItemGoodAmount(
             Id<CDocument> Id, Id<CMisc> Index, IQuantity Amount );

        CoreCli.Result SetEditGoodsValueSum(
             Id<CDocument> Id, Id<CMisc> Index, MeasureData<ISum> Value );

        CoreCli.Result SetEditGoodsValuePrice(
             Id<CDocument> Id, Id<CMisc> Index, MeasureData<IPrice> Value );
    }

    // Record of a goods document.
    public interface IGkGoodDocumentRecord
        : IGkIdentifiable<CMisc>
    {
        /// <summary>
        /// Unlike the catalog getters, record getters return their values directly instead of
        /// filling an IUpdatableValue.
        /// </summary>
        Id<COfficeGood> GetGoodsArticle();

        IQuantity GetGoodsAmount();

        MeasureData<ISum> GetGoodsSum();

        MeasureData<IPrice> GetGoodsBPrice();

        MeasureData<IPrice> GetGoodsOldPrice();

        /// <summary>
        /// The Old getters mirror the current ones field by field.
        /// </summary>
        Id<COfficeGood> GetOldGoodsArticle();

        IQuantity GetOldGoodsAmount();

        MeasureData<ISum> GetOldGoodsSum();

        MeasureData<IPrice> GetOldGoodsBPrice();

        MeasureData<IPrice> GetOldGoodsOldPrice();
    }
}
