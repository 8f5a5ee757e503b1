/*
 * Models one warehouse entry in a warehouse description document, keeping its organisations,
 * address and comment text as local values read from the catalog's IGkWarehouse item with the same
 * Id. A full refresh reads those three values. A change notification rereads only the field its
 * kind names, which includes the inherited code, name and removal flag. The setters never touch
 * the local values; they check for null and send the new text to the catalog together with
 * DocumentId and Id.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo;
using CoreCli;
using Catel;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.impl
{
    [Serializable]
    internal class Warehouse : DescriptionDocumentItem<COfficeWarehouse, IGkWarehouse, IGkWarehouseDescriptionDocument>, IWarehouse
    {
        /// <summary>
        /// These are the backing values for the three warehouse-specific fields; code, name and the
        /// removal flag come from the base class.
        /// </summary>
        private readonly ValidatableValue<String> m_Organisations = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_Address = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_Comment = new ValidatableValue<String>();
        private readonly IGkWarehouseDescriptionDocument m_GkWarehouseCatalog;

        public Warehouse(Id<CDocument> DocumentId, Id<CMisc> Id, IGkWarehouseDescriptionDocument GkWarehouseCatalog)
            : base(DocumentId, Id, GkWarehouseCatalog)
        {
            Argument.IsNotNull("GkWarehouseCatalog", GkWarehouseCatalog);
            m_GkWarehouseCatalog = GkWarehouseCatalog;
            Update();
        }

        public IValidatableValue<String> Organisations
        {
            get { return m_Organisations; }
        }

        public IValidatableValue<String> Address
        {
            get { return m_Address; }
        }

        public IValidatableValue<String> Comment
        {
            get { return m_Comment; }
        }

        /// <summary>
        /// A full refresh reads the full name into Organisations, the address, and the details into
        /// Comment. Code, name and the removal flag are not read here.
        /// </summary>
        protected override void UpdateData(IGkWarehouseDescriptionDocument ItemSource)
        {
            IGkWarehouse GkWarehouse = ItemSource.GetCatalogItemById(Id) as IGkWarehouse;
            
            GkWarehouse.GetFullName(m_Organisations);
            GkWarehouse.GetAddress(m_Address);
            GkWarehouse.GetDetailes(m_Comment);
        }

        protected override void UpdateData(IGkWarehouseDescriptionDocument ItemSource, ItemsListChangedData UpdateData)
        {
            IGkWarehouse GkWarehouse = ItemSource.GetCatalogItemById(Id) as IGkWarehouse;

            // Each kind refreshes only its own field, except that a number change also rereads
            // whether the entry can be removed. Kinds not listed are ignored.
            switch (UpdateData.DeviceListKind)
            {
                case VelveTo.DeviceListUpdateKind.GOODS_DESCRIPTION_DOCUMENT_ITEM_NUM:
                    {
                        GkWarehouse.GetNum(m_Code);
                        GkWarehouse.GetCanRemove(m_CanRemove);
                    } break;
                case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_NAME:
                    {
                        GkWarehouse.GetName(m_Name);
                    } break;
                case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_ADDRESS:
                    {
                        GkWarehouse.GetAddress(m_Address);
                    } break;
                case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_DETAILS:
                    {
                        GkWarehouse.GetDetailes(m_Comment);
                    } break;
                case VelveTo.DeviceListUpdateKind.CATALOG_DESCRIPTION_DOCUMENT_ITEM_FULL_NAME:
                    {
                        GkWarehouse.GetFullName(m_Organisations);
                    } break;
            }
        }

        public Result SetOrganisations(String Organisations)
        {
           // A null value is rejected with ArgumentIsNull before the catalog is called; an empty
           // string is still sent.
           if(Organisations == null)
           {
                return CoreCli.ResCode.ArgumentIsNull;
           }
           // The catalog receives both DocumentId and Id, so the entry is addressed within its own
           // document; the catalog's result is returned as is.
           return m_GkWarehouseCatalog.SetOrganisations(DocumentId, Id, Organisations);
        }

        /// <summary>
        /// Uses the same null check and pass-through as SetOrganisations.
        /// </summary>
        public Result SetAddress(String Address)
        {
            if (Address == null)
            {
                return CoreCli.ResCode.ArgumentIsNull;
            }
            return m_GkWarehouseCatalog.SetAddress(DocumentId, Id, Address);
        }

        public Result SetComment(String Comment)
        {
            if (Comment == null)
            {
                return CoreCli.ResCode.ArgumentIsNull;
            }
            return m_GkWarehouseCatalog.SetComment(DocumentId, Id, Comment);
        }
    }
}
