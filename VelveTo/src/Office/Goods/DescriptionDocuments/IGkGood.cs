/*
 * Describes the goods catalog. IGkGood adds per-good attributes to the generic catalog item, and
 * IGkGoodDescriptionDocument adds the setters plus bar code, restore, cleanup and error-list
 * operations on a catalog document. IGkGoodDescriptionList adds creation of a goods catalog
 * document from a CDepartment id. Getters deliver values through IUpdatableValue, while each
 * setter names the document and the item and returns a CoreCli.Result.
 */
namespace VelveTo.Office.Goods.DescriptionDocuments
{
    using System;
    using System.Collections.Generic;
    
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using LibCoreCli;

    using VelveTo.Common;
    using VelveTo.SalesManager;

    // Товар.
    public interface IGkGood
        : IGkDescriptionDocumentItem<COfficeGood>
    {
        /// <summary>
        /// Besides this flag, RestoreRemovedGoods acts on a single good by document and item id.
        /// </summary>
        void GetIsGoodsRemoved( IUpdatableValue<bool?> Value );
        /// <summary>
        /// Country, unit and department are held as typed ids into COfficeCountry,
        /// COfficeMeasureUnit and COfficeDepartment, written by SetCountry, SetMeasureUnit and
        /// SetDepartment; note the unit getter and setter use different names.
        /// </summary>
        void GetCountry( IUpdatableValue<Id<COfficeCountry>> Value );
        void GetUnit( IUpdatableValue<Id<COfficeMeasureUnit>> Value );
        void GetDepartment( IUpdatableValue<Id<COfficeDepartment>> Value );
        void GetFnsTaxSystem( IUpdatableValue<Num<CFnsTaxSystem>> Value );
        void GetFnsItemType( IUpdatableValue<Num<CFnsItemType>> Value );
        /// <summary>
        /// These codes are plain strings with no typed wrapper, and each has a setter that takes a
        /// string.
        /// </summary>
        void GetIkpuCode( IUpdatableValue<string> Value );
        void GetPackCode( IUpdatableValue<string> Value );
        void GetOwnerCode( IUpdatableValue<string> Value );
        void GetKazakhGtin( IUpdatableValue<string> Value );
        void GetKazakhNtin( IUpdatableValue<string> Value );
        void GetLockStatus( IUpdatableValue<bool?> Value );
        void GetForcedMarked( IUpdatableValue<bool?> Value );
        void GetWeightGoods( IUpdatableValue<bool?> Value );
        void GetUnifiedMinimalPrice(
			IUpdatableValue<MeasureData<IPrice>> Value );
        void GetRestAmount(
			IUpdatableValue<MeasureData<IQuantity>> Value );
        /// <summary>
        /// Bar codes are read as a list: GetBarCodesCount gives the count and GetBarCode delivers
        /// the code at a given index.
        /// </summary>
        uint GetBarCodesCount();
        void GetBarCode(
			uint Index, IUpdatableValue<string> Value );
    }

    // Товарный справочник.
    public interface IGkGoodDescriptionDocument
        : IGkDescriptionDocument<IGkGood, COfficeGood>
    {
        /// <summary>
        /// References are passed as typed ids, so the compiler rejects a country id where a
        /// department id is expected.
        /// </summary>
        CoreCli.Result SetDepartment(
             Id<CDocument> DocumentId, Id<CMisc> ItemId, Id<COfficeDepartment> Value );
        CoreCli.Result SetCountry(
             Id<CDocument> DocumentId, Id<CMisc> ItemId, Id<COfficeCountry> Value );
        CoreCli.Result SetMeasureUnit(
             Id<CDocument> DocumentId, Id<CMisc> ItemId, Id<COfficeMeasureUnit> Value );
        CoreCli.Result SetLockStatus(
             Id<CDocument> DocumentId, Id<CMisc> Id, bool Value );
        CoreCli.Result SetForcedMarked(
             Id<CDocument> DocumentId, Id<CMisc> Id, bool Value );
        CoreCli.Result SetWeightGoods(
             Id<CDocument> DocumentId, Id<CMisc> Id, bool Value );
        CoreCli.Result SetTaxSystem(
             Id<CDocument> DocumentId, Id<CMisc> Id, Num<CFnsTaxSystem> TaxSystem );
        CoreCli.Result SetSellItemType(
             Id<CDocument> DocumentId, Id<CMisc> Id, Num<CFnsItemType> SellItemType );
        CoreCli.Result SetUnifiedMinimalPrice(
             Id<CDocument> DocumentId, Id<CMisc> Id,
			MeasureData<IPrice> UnifiedMinimalPrice );
        CoreCli.Result SetIkpuCode(
			Id<CDocument> DocumentId, Id<CMisc> Id, string Value );
        CoreCli.Result SetPackCode(
			Id<CDocument> DocumentId, Id<CMisc> Id, string Value );
        CoreCli.Result SetOwnerCode(
			Id<CDocument> DocumentId, Id<CMisc> Id, string Value );
        CoreCli.Result SetKazakhGtin(
			Id<CDocument> DocumentId, Id<CMisc> Id, string Value );
        CoreCli.Result SetKazakhNtin(
			Id<CDocument> DocumentId, Id<CMisc> Id, string Value );
        /// <summary>
        /// AddBarCode and RemoveBarCode change one code by its value, while SetBarCodesList sets
        /// the whole list from an IList&lt;string&gt; in one call.
        /// </summary>
        CoreCli.Result AddBarCode(
             Id<CDocument> DocumentId, Id<CMisc> Id, string BarCode );
        CoreCli.Result RemoveBarCode(
             Id<CDocument> DocumentId, Id<CMisc> Id, string BarCode );
        CoreCli.Result SetBarCodesList(
             Id<CDocument> DocumentId, Id<CMisc> Id, IList<string> BarCodes );
        CoreCli.Result RestoreRemovedGoods(
			Id<CDocument> DocumentId, Id<CMisc> Id );
        /// <summary>
        /// Unlike the other operations this takes no item id: it acts on the document as a whole,
        /// bounded by a TUnusedGoodsInterval.
        /// </summary>
        CoreCli.Result RemoveUnusedGoods(
			Id<CDocument> DocumentId, TUnusedGoodsInterval Interval );
        /// <summary>
        /// Items with errors form a separate indexed list of item ids, counted by
        /// GetItemsWithErrorsCount; each id can be looked up with GetCatalogItemById.
        /// </summary>
        Id<CMisc> GetItemWithErrorByIndex( uint Index );
        uint GetItemsWithErrorsCount();
    }

    // Список справочников "Товары".
    public interface IGkGoodDescriptionList
        : VelveTo.Office.Goods.DescriptionDocuments.IGkDescriptionDocumentList<
            VelveTo.Office.Goods.DescriptionDocuments.IGkGoodDescriptionDocument,
            VelveTo.Office.Goods.DescriptionDocuments.IGkGood,
            COfficeGood >
    {
		// Создать документ товарного справочника.
		// Передается Id ведомства в виде CDepartment.
		CoreCli.Result CreateNewGoodsListDocument(
			Id<CDepartment> DepartmentId, out Id<CDocument> DocumentId );
    }
}
