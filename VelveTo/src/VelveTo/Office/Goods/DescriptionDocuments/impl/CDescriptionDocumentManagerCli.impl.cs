/*
 * Gathers the seven goods description lists behind one IGkDescriptionDocumentManager. Each getter
 * returns its stored list through that list's interface type. ItemsListUpdated receives
 * list-change notices and picks the target list by the notice's DeviceListKind. That list then
 * raises its own ItemsListChanged event. Disposal releases every list in a fixed order and clears
 * each field, and Dispose() then tells the GC to skip finalization.
 */
namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    internal partial class CDescriptionDocumentManagerCli
        : IGkDescriptionDocumentManager
         , System.IDisposable
    {
        unsafe Selsavio.DBaseAgentGoods.IDBaseGoods* m_DBaseGoods;
        CoreCli.Log.IGkLog m_Log;

        // ведение иерархии справочников
        CCountryDescriptionListCli m_CountryDescriptionDocumentList;
        CDepartmentDescriptionListCli m_DepartmentCatalogList;
        CMeasureUnitDescriptionListCli m_MeasureUnitCatalogManager;
        CStoreDescriptionListCli m_StoreCatalogManager;
        CSupplierDescriptionListCli m_SupplierCatalogManager;
        CWarehouseDescriptionListCli m_WarehouseCatalogManager;
        CGoodDescriptionListCli m_GoodCatalogManager;


        /// <summary>
        /// The getters return the fields as they are, so after Dispose each of them returns null.
        /// </summary>
        public virtual IGkDepartmentDescriptionList GetDepartmentManager()
        {
            return m_DepartmentCatalogList;
        }
        public virtual IGkGoodDescriptionList GetGoodManager()
        {
            return m_GoodCatalogManager;
        }
        public virtual IGkCountryDescriptionList GetCountryManager()
        {
            return m_CountryDescriptionDocumentList;
        }
        public virtual IGkMeasureUnitDescriptionList GetMeasureUnitManager()
        {
            return m_MeasureUnitCatalogManager;
        }
        public virtual IGkStoreDescriptionList GetStoreManager()
        {
            return m_StoreCatalogManager;
        }
        public virtual IGkSupplierDescriptionList GetSupplierManager()
        {
            return m_SupplierCatalogManager;
        }
        public virtual IGkWarehouseDescriptionList GetWarehouseManager()
        {
            return m_WarehouseCatalogManager;
        }

        /// <summary>
        /// DeviceListKind is compared as an int against the sdk_device_list_kind values. The
        /// matching list raises ItemsListChanged with itself as sender. Example: a notice whose
        /// kind is DEVICE_LIST_KIND_STORE reaches only m_StoreCatalogManager.
        /// </summary>
        public void ItemsListUpdated(VelveTo.ItemsListChangedEventArgs Args)
        {
            switch (Args.Data.DeviceListKind)
            {
                case (int)CoreCs.SdkMisc.sdk_device_list_kind.DEVICE_LIST_KIND_MEASURE_UNIT: m_MeasureUnitCatalogManager.ItemsListUpdated(Args); break;
                case (int)CoreCs.SdkMisc.sdk_device_list_kind.DEVICE_LIST_KIND_DEPARTMENT: m_DepartmentCatalogList.ItemsListUpdated(Args); break;
                case (int)CoreCs.SdkMisc.sdk_device_list_kind.DEVICE_LIST_KIND_COUNTRY: m_CountryDescriptionDocumentList.ItemsListUpdated(Args); break;
                case (int)CoreCs.SdkMisc.sdk_device_list_kind.DEVICE_LIST_KIND_STORE: m_StoreCatalogManager.ItemsListUpdated(Args); break;
                case (int)CoreCs.SdkMisc.sdk_device_list_kind.DEVICE_LIST_KIND_WAREHOUSE: m_WarehouseCatalogManager.ItemsListUpdated(Args); break;
                case (int)CoreCs.SdkMisc.sdk_device_list_kind.DEVICE_LIST_KIND_GOOD: m_GoodCatalogManager.ItemsListUpdated(Args); break;
                case (int)CoreCs.SdkMisc.sdk_device_list_kind.DEVICE_LIST_KIND_SUPPLIER: m_SupplierCatalogManager.ItemsListUpdated(Args); break;
                // Any other kind is ignored, with no event and no error.
                default: break;
            }
        }

        // IDisposable
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool fDisposing)
        {
            // Both branches release the department, good, country, measure unit, store, supplier
            // and warehouse lists in that order and null each field. A second call therefore finds
            // every field null and does nothing. The calls are not wrapped in try/finally, so if
            // one Dispose throws, the lists after it in this order keep their references.
            if (fDisposing)
            {
                if (m_DepartmentCatalogList != null) { m_DepartmentCatalogList.Dispose(); m_DepartmentCatalogList = null; }
                if (m_GoodCatalogManager != null) { m_GoodCatalogManager.Dispose(); m_GoodCatalogManager = null; }
                if (m_CountryDescriptionDocumentList != null) { m_CountryDescriptionDocumentList.Dispose(); m_CountryDescriptionDocumentList = null; }
                if (m_MeasureUnitCatalogManager != null) { m_MeasureUnitCatalogManager.Dispose(); m_MeasureUnitCatalogManager = null; }
                if (m_StoreCatalogManager != null) { m_StoreCatalogManager.Dispose(); m_StoreCatalogManager = null; }
                if (m_SupplierCatalogManager != null) { m_SupplierCatalogManager.Dispose(); m_SupplierCatalogManager = null; }
                if (m_WarehouseCatalogManager != null) { m_WarehouseCatalogManager.Dispose(); m_WarehouseCatalogManager = null; }
            }
            else
            {
                if (m_DepartmentCatalogList != null) { m_DepartmentCatalogList.Dispose(); m_DepartmentCatalogList = null; }
                if (m_GoodCatalogManager != null) { m_GoodCatalogManager.Dispose(); m_GoodCatalogManager = null; }
                if (m_CountryDescriptionDocumentList != null) { m_CountryDescriptionDocumentList.Dispose(); m_CountryDescriptionDocumentList = null; }
                if (m_MeasureUnitCatalogManager != null) { m_MeasureUnitCatalogManager.Dispose(); m_MeasureUnitCatalogManager = null; }
                if (m_StoreCatalogManager != null) { m_StoreCatalogManager.Dispose(); m_StoreCatalogManager = null; }
                if (m_SupplierCatalogManager != null) { m_SupplierCatalogManager.Dispose(); m_SupplierCatalogManager = null; }
                if (m_WarehouseCatalogManager != null) { m_WarehouseCatalogManager.Dispose(); m_WarehouseCatalogManager = null; }
            }
        }
        /// <summary>
        /// Releases the lists through Dispose(true), then SuppressFinalize tells the GC not to run
        /// a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }
}
