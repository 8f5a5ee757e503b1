namespace CoreCs.SdkMisc
{
    /// <summary>
    /// Kinds of the catalog lists of the goods database whose changes the core service reports
    /// (ItemsListChangedData.DeviceListKind), as CDescriptionDocumentManagerCli dispatches them.
    /// A native enum of the agents' SDK: the tree gives the names only.
    /// </summary>
    internal enum sdk_device_list_kind
    {
        DEVICE_LIST_KIND_MEASURE_UNIT,
        DEVICE_LIST_KIND_DEPARTMENT,
        DEVICE_LIST_KIND_COUNTRY,
        DEVICE_LIST_KIND_STORE,
        DEVICE_LIST_KIND_WAREHOUSE,
        DEVICE_LIST_KIND_GOOD,
        DEVICE_LIST_KIND_SUPPLIER,
    }
}
