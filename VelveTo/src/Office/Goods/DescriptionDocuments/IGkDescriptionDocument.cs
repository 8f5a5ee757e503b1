/*
 * Defines the generic catalog contracts that the department, goods and other catalogs build on. An
 * item is typed by its number type TId, and a catalog document holds items and edits their code
 * and name. A list creates and removes items inside a given document, and a manager hands out one
 * list per catalog kind. The where-constraints force a list's catalog, item and TId types to
 * agree, so an item's Num<TId> code matches the catalog that holds it.
 */
namespace VelveTo.Office.Goods.DescriptionDocuments
{
    using System;
    using CoreCli;
    using CoreCs.BaseTypes;
    using LibCoreCli;
    using VelveTo.Common;

    // Элемент справочника.
    public interface IGkDescriptionDocumentItem<TId>
        : IGkIdentifiable<CMisc>
        where TId : struct
    {
        // Возможность удалить элемент.
        void GetCanRemove( IUpdatableValue<bool?> Value );
        /// <summary>
        /// GetNum yields the item's code as Num&lt;TId&gt;, the value SetCode on the owning catalog
        /// writes.
        /// </summary>
        void GetNum( IUpdatableValue<Num<TId>> Value );
        void GetName( IUpdatableValue<string> Value );
    }

    // Базовый интерфейс для документов-справочников.
    public interface IGkDescriptionDocument<TItem, TId>
        : VelveTo.Common.IGkDocument
        where TItem : class, IGkDescriptionDocumentItem<TId>
        where TId : struct
    {
        CoreCli.Result SetCode( Id<CDocument> DocumentId, Id<CMisc> Id, Num<TId> Value );
        CoreCli.Result SetName( Id<CDocument> DocumentId, Id<CMisc> Id, string Value );
        /// <summary>
        /// Items are reachable by index, with GetCatalogItemsCount giving the count, or by CMisc
        /// id. Both return the base IGkIdentifiable&lt;CMisc&gt;, so a caller needs TItem to reach
        /// GetNum, GetName or catalog-specific getters.
        /// </summary>
        IGkIdentifiable<CMisc> GetCatalogItemByIndex( uint Index );
        IGkIdentifiable<CMisc> GetCatalogItemById( Id<CMisc> Id );
        uint GetCatalogItemsCount();
        // Признак текущего проекта справочника.
        void GetIsCurrentProject( IUpdatableValue<bool?> Value );
    }

    // Список справочников.
    public interface IGkDescriptionDocumentList<TCatalog, TItem, TId>
        : VelveTo.SalesManager.IGkDocumentManager<TCatalog>
        where TCatalog : class, IGkDescriptionDocument<TItem, TId>
        where TItem : class, IGkDescriptionDocumentItem<TId> where TId : struct
    {
        // Создать новый элемент справочника.
        // В NewItemId возвращается идентификатор созданного элемента.
        CoreCli.Result CreateNewCatalogItem( Id<CDocument> DocumentId, out Id<CMisc> NewItemId );
        /// <summary>
        /// Removal takes the same document and item ids as the setters.
        /// </summary>
        CoreCli.Result RemoveCatalogItem( Id<CDocument> DocumentId, Id<CMisc> Id );
    }

    // Менеджер справочников.
    public interface IGkDescriptionDocumentManager
    {
        // Справочник ведомств.
        IGkDepartmentDescriptionList GetDepartmentManager();
        // Справочник товаров.
        IGkGoodDescriptionList GetGoodManager();
        // Справочник стран.
        IGkCountryDescriptionList GetCountryManager();
        // Справочник единиц измерения.
        IGkMeasureUnitDescriptionList GetMeasureUnitManager();
        // Справочник магазинов.
        IGkStoreDescriptionList GetStoreManager();
        // Справочник поставщиков.
        IGkSupplierDescriptionList GetSupplierManager();
        // Справочник складов.
        IGkWarehouseDescriptionList GetWarehouseManager();
    }
}
