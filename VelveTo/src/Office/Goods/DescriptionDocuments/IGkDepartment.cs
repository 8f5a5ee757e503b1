/*
 * Describes the department catalog. IGkDepartment adds per-item attributes to the generic catalog
 * item, and each getter returns nothing but delivers its value through the IUpdatableValue it is
 * given. IGkDepartmentDescriptionDocument holds the matching setters, each addressed by the
 * catalog document id and the item's CMisc id.
 */
namespace VelveTo.Office.Goods.DescriptionDocuments
{
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using LibCoreCli;
    using VelveTo.Common;
    using VelveTo.SalesManager;
    using System.Windows.Media;

    // Ведомство.
    public interface IGkDepartment
        : IGkDescriptionDocumentItem<COfficeDepartment>
    {
        /// <summary>
        /// The flag and color getters take nullable types, and the reading arrives only through the
        /// passed IUpdatableValue.
        /// </summary>
        void GetServiceTag( IUpdatableValue<bool?> Value );
        void GetForcedMarked( IUpdatableValue<bool?> Value );
        void GetWeightGoods( IUpdatableValue<bool?> Value );
        void GetColor( IUpdatableValue<Color?> Value );
        /// <summary>
        /// Tax system and item type come as Num codes over CFnsTaxSystem and CFnsItemType, the same
        /// types SetTaxSystem and SetSellItemType take.
        /// </summary>
        void GetFnsTaxSystem( IUpdatableValue<Num<CFnsTaxSystem>> Value );
        void GetFnsItemType( IUpdatableValue<Num<CFnsItemType>> Value );
        void GetUnifiedMinimalPrice( IUpdatableValue<MeasureData<IPrice>> Value );
    }

    // Документ "Справочник ведомств".
    public interface IGkDepartmentDescriptionDocument
        : IGkDescriptionDocument<IGkDepartment, COfficeDepartment>
    {
        // Служебная метка.
        CoreCli.Result SetServiceTag( Id<CDocument> DocumentId, Id<CMisc> Id, bool Value );
        /// <summary>
        /// Like SetServiceTag, each setter needs both the document id and the item id, and returns
        /// a CoreCli.Result for the caller to check.
        /// </summary>
        CoreCli.Result SetForcedMarked( Id<CDocument> DocumentId, Id<CMisc> Id, bool Value );
        CoreCli.Result SetWeightGoods( Id<CDocument> DocumentId, Id<CMisc> Id, bool Value );
        CoreCli.Result SetColor( Id<CDocument> DocumentId, Id<CMisc> Id, System.Windows.Media.Color Value );
        CoreCli.Result SetTaxSystem( Id<CDocument> DocumentId, Id<CMisc> Id, Num<CFnsTaxSystem> TaxSystem );
        CoreCli.Result SetSellItemType(
            Id<CDocument> DocumentId, Id<CMisc> Id, Num<CFnsItemType> SellItemType );
        /// <summary>
        /// The price is passed as MeasureData&lt;IPrice&gt;, the same type GetUnifiedMinimalPrice
        /// delivers.
        /// </summary>
        CoreCli.Result SetUnifiedMinimalPrice(
            Id<CDocument> DocumentId, Id<CMisc> Id, MeasureData<IPrice> UnifiedMinimalPrice );
    }
}
