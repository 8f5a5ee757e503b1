/*
 * Models one store entry of the store catalog: its organisations, address and comment sit beside
 * the code, can-remove flag and name that the base item holds. Values are read from the IGkStore
 * found by this item's Id, in full through one override and field by field through the other when
 * a change notification names a field. The setters never write these values; they only forward new
 * text to the catalog, so local values change only through the UpdateData overrides.
 */
using System;
using System.Collections.Generic;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using CoreCs.BaseTypes;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using CoreCs.Values.common.Value;
using Catel;
using VelveTo;
using CoreCli;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.impl
    {
    /// <summary>
    /// Информация о складе
    /// </summary>
    [Serializable]
    internal class Store : DescriptionDocumentItem<COfficeStore, IGkStore, IGkStoreDescriptionDocument>, IStore
        {
        /// <summary>
        /// Catalog that receives the setter calls; it is kept apart from the ItemSource handed to
        /// the UpdateData overrides.
        /// </summary>
        private readonly IGkStoreDescriptionDocument m_GkStoreCatalog;

        /// <summary>
        /// Each value object is created once and never replaced: the source getters receive these
        /// same instances, and the properties return them unchanged.
        /// </summary>
        private readonly ValidatableValue<String> m_Organisations = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_Address = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_Comment = new ValidatableValue<String>();

        public Store(Id<CDocument> DocumentId, Id<CMisc> Id, IGkStoreDescriptionDocument GkStoreCatalog)
            : base(DocumentId, Id, GkStoreCatalog)
            {
            // Catel's check throws on a null catalog, so neither the field assignment nor Update
            // runs with it.
            Argument.IsNotNull("GkStoreCatalog", GkStoreCatalog);

            m_GkStoreCatalog = GkStoreCatalog;

            //обновление данных модели из внешнего источника
            Update();
            }

        /// <summary>
        /// Получить Получить перечень организаций
        /// </summary>
        public IValidatableValue<String> Organisations
            { get { return m_Organisations; } }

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
        protected override void UpdateData(IGkStoreDescriptionDocument ItemSource)
            {
            // The source item is looked up by Id on every call rather than cached on the model.
            var Data = ItemSource.GetCatalogItemById(Id) as IGkStore;

            // The organisations value is filled from the source item's full name; there is no
            // separate getter for organisations.
            Data.GetFullName(m_Organisations);
            Data.GetAddress(m_Address);
            Data.GetDetailes(m_Comment);
            }

        protected override void UpdateData(IGkStoreDescriptionDocument ItemSource, ItemsListChangedData UpdateData)
            {
            var Data = ItemSource.GetCatalogItemById(Id) as IGkStore;

            // Only the field named by the notification is refreshed, so an ADDRESS notification
            // calls GetAddress alone; a kind not listed here changes nothing.
            switch (UpdateData.DeviceListKind)
            {
            case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_NUM:
                // m_Code, m_CanRemove and m_Name are not declared in this class and come from the
                // base item; a number change refreshes the code and the can-remove flag together.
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
                // Full-name changes land in the organisations value, the same mapping the full
                // load uses.
                Data.GetFullName(m_Organisations);
                break;
            }
            }

        #region Команды установки свойств

        /// <summary>
        /// Установка перечня организаций
        /// </summary>
        /// <param name="Organisations">Перечень организаций</param>
        /// <returns></returns>
        public Result SetOrganisations(String Organisations)
            {
            //Если пустые данные, то нет смысла нет смысла передавать изменения модели
            if (Organisations == null)
                return (Result)unchecked((ResCode)(-469630900));

            // Null stops above with a fixed result code and the catalog is never called, but an
            // empty string still goes through. The text is sent keyed by document Id and item Id,
            // and m_Organisations stays as it was.
            return m_GkStoreCatalog.SetOrganisations(DocumentId, Id, Organisations);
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

            // Same rule as SetOrganisations: only null is refused before the catalog call.
            return m_GkStoreCatalog.SetAddress(DocumentId, Id, Address);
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

            // Same pattern again; whatever the catalog returns is passed back to the caller.
            return m_GkStoreCatalog.SetComment(DocumentId, Id, Comment);
            }

        #endregion
        }
    }
