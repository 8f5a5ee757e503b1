/*
 * Base contract for any document that holds goods lines. It lets callers set an item's goods
 * article, enumerate items by index or id, and read the number, comment, creation, activation
 * flags and dates.
 */
using CoreCs.BaseTypes;
using CoreCli;
using VelveTo.Common;
using LibCoreCli;
using System;

namespace VelveTo.Office.Goods.InventoryMovementDocuments
{
    /// <summary>
    /// Интерфейс для доступа к документу
    /// содержащему товарные позиции.
    /// </summary>
    /// <typeparam name="TItem">Представление позиции в документе</typeparam>
    public interface IGkGoodDocument<TItem> : IGkDocument
        where TItem : class, IGkGoodDocumentItem
    {
        /// <summary>
        /// Setters address an item by a document id and a CMisc item id, and return a Result.
        /// </summary>
        Result SetGoodArticle(Id<CDocument> DocumentId, Id<CMisc> Id, Num<COfficeGood> Value);

        /// <summary>
        /// Items come back as IGkIdentifiable&lt;CMisc&gt;, not as TItem, so reaching item getters
        /// needs a cast to the item type.
        /// </summary>
        IGkIdentifiable<CMisc> GetDocumentItemByIndex(UInt32 Index);
        IGkIdentifiable<CMisc> GetDocumentItemById(Id<CMisc> Id);
        UInt32 GetDocumentItemsCount();
        void GetNumber(IUpdatableValue<string> Value);
        void GetGoodDocComment(IUpdatableValue<string> Value);
        /// <summary>
        /// These flags and dates are nullable and each read returns a Result. The number and
        /// comment getters above return void.
        /// </summary>
        Result IsDocCreatedByGK(IUpdatableValue<bool?> Value);
        Result IsDocNeedActivate(IUpdatableValue<bool?> Value);
        Result IsDocActivated(IUpdatableValue<bool?> Value);
        Result GetDocDate(IUpdatableValue<System.DateTime?> Value);
        Result GetDocRegTime(IUpdatableValue<System.DateTime?> Value);
        Result GetActualDocDate(IUpdatableValue<System.DateTime?> Value);
    }
}
