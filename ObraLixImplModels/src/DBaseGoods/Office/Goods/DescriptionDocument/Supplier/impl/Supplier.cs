/*
 * Models one supplier entry of the supplier catalog: full name, address and comment sit beside the
 * code, can-remove flag and name held by the base item. Values are read from the IGkSupplier found
 * by this item's Id, through one override in full and through the other per field named in a
 * change notification. The setters only send new text to the catalog and never write these values,
 * so they change locally only through UpdateData.
 */
using System;
using System.Collections.Generic;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using CoreCs.Values.common.Value;
using Catel;
using VelveTo;
using CoreCli;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.impl
    {
    /// <summary>
    /// Информация о поставщике товаров
    /// </summary>
    [Serializable]
    internal class Supplier : DescriptionDocumentItem<COfficeSupplier, IGkSupplier, IGkSupplierDescriptionDocument>, ISupplier
        {
        /// <summary>
        /// Target of the setter calls; the UpdateData overrides use the ItemSource passed to them
        /// instead.
        /// </summary>
        private readonly IGkSupplierDescriptionDocument m_GkSupplierCatalog;

        /// <summary>
        /// Readonly value objects handed by reference to the source getters and returned as they
        /// are by the properties.
        /// </summary>
        private readonly ValidatableValue<String> m_FullName = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_Address = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_Comment = new ValidatableValue<String>();

        public Supplier(Id<CDocument> DocumentId, Id<CMisc> Id, IGkSupplierDescriptionDocument GkSupplierCatalog)
            : base(DocumentId, Id, GkSupplierCatalog)
            {
            // Catel's check throws for a null catalog before the field is set or Update runs.
            Argument.IsNotNull("GkSupplierCatalog", GkSupplierCatalog);

            m_GkSupplierCatalog = GkSupplierCatalog;

            //обновление данных модели из внешнего источника
            Update();
            }

        /// <summary>
        /// Получить Получить перечень организаций
        /// </summary>
        public IValidatableValue<String> FullName
            { get { return m_FullName; } }

        /// <summary>
        /// Получить список адресов
        /// </summary>
        public IValidatableValue<String> Address
            { get { return m_Address; } }

        /// <summary>
        /// Получить примечание
        /// </summary>
        public IValidatableValue<String> Comment
            { get { return m_Comment; } }

        /// <summary>
        /// Обновление данных
        /// </summary>
        protected override void UpdateData(IGkSupplierDescriptionDocument ItemSource)
            {
            // The source item is fetched by Id on each call, not stored on the model.
            var Data = ItemSource.GetCatalogItemById(Id) as IGkSupplier;

            // All three values are read in one pass, in the order full name, address, details.
            Data.GetFullName(m_FullName);
            Data.GetAddress(m_Address);
            Data.GetDetailes(m_Comment);
            }

        protected override void UpdateData(IGkSupplierDescriptionDocument ItemSource, ItemsListChangedData UpdateData)
            {
            var Data = ItemSource.GetCatalogItemById(Id) as IGkSupplier;

            // Only the value named by the notification is reread, so a DETAILS notification
            // touches m_Comment alone; an unlisted kind leaves every value as it is.
            switch (UpdateData.DeviceListKind)
            {
            case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_NUM:
                // m_Code, m_CanRemove and m_Name belong to the base item; a number change
                // refreshes the code and the can-remove flag together.
                Data.GetNum(m_Code);
                Data.GetCanRemove(m_CanRemove);
                break;

            case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_NAME:
                Data.GetName(m_Name);
                break;

            case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_ADDRESS:
                Data.GetAddress(m_Address);
                break;

            case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_DETAILS:
                Data.GetDetailes(m_Comment);
                break;

            case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_FULL_NAME:
                // The full name is read into the same value the full load fills.
                Data.GetFullName(m_FullName);
                break;
            }
            }

        #region Команды установки свойств

        /// <summary>
        /// Установка перечня организаций
        /// </summary>
        /// <param name="FullName">Перечень организаций</param>
        /// <returns></returns>
        public Result SetFullName(String FullName)
            {
            //Если пустые данные, то нет смысла нет смысла передавать изменения модели
            if (FullName == null)
                return (Result)unchecked((ResCode)(-469630900));

            // Null returns a fixed result code above without calling the catalog, while an empty
            // string is still sent. The catalog gets document Id and item Id with the text, and
            // m_FullName is left unchanged.
            return m_GkSupplierCatalog.SetFullName(DocumentId, Id, FullName);
            }

        /// <summary>
        /// Установка адресов
        /// </summary>
        /// <param name="Address">Адрес</param>
        public Result SetAddress(String Address)
            {
            //Если пустые данные, то нет смысла нет смысла передавать изменения модели
            if (Address == null)
                return (Result)unchecked((ResCode)(-469630900));

            // Same null rule as SetFullName before the catalog call.
            return m_GkSupplierCatalog.SetAddress(DocumentId, Id, Address);
            }

        /// <summary>
        /// Установка примечания
        /// </summary>
        /// <param name="Comment">Примечание</param>
        /// <returns></returns>
        public Result SetComment(String Comment)
            {
            //Если пустые данные, то нет смысла нет смысла передавать изменения модели
            if (Comment == null)
                return (Result)unchecked((ResCode)(-469630900));

            // Same pattern; the catalog's result is returned unchanged.
            return m_GkSupplierCatalog.SetComment(DocumentId, Id, Comment);
            }

        #endregion
        }
    }
