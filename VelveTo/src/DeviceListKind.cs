namespace VelveTo
{
  /// <summary>
  /// Kinds of the device lists whose changes the core service reports (ItemsListChangedData.DeviceListKind).
  /// The tree gives the names only; each kind has its own number. 0 (the whole list, CardsManager) and
  /// 10 (a document header, which DocumentBase handles itself) are the numbers the code tests.
  /// </summary>
  public static class DeviceListKind
  {
    public const int Document = 1;
    public const int DocumentData = 2;
    public const int RowsList = 3;
    public const int ArticleRow = 4;
    public const int AmountRow = 5;
    public const int BPriceRow = 6;
    public const int IPriceRow = 7;
    public const int IncPercentRow = 8;
    public const int DeviceListDoc = 9;
    public const int FuelTank = 21;
    public const int RemainingFuelTankData = 11;
    public const int OFFICE_DEPARTMENTS_LIST_CODE = 12;
    public const int OFFICE_DEPARTMENTS_LIST_NAME = 13;
    public const int OFFICE_DEPARTMENTS_LIST_SERVICETAG = 14;
    public const int OFFICE_DEPARTMENTS_LIST_TAXSYSTEM = 15;
    public const int OFFICE_DEPARTMENTS_LIST_UNIFIEDMINIMALPRICE = 16;
    public const int OFFICE_DEPARTMENTS_LIST_COLOR = 17;
    public const int OFFICE_GOODS_LIST_FORCEDMARKED = 18;
    public const int OFFICE_GOODS_LIST_WEIGHT_GOODS = 19;
    public const int OFFICE_GOODS_LIST_SELLITEMTYPE = 20;
    /// <summary>The whole list of an inventory dictionary (CInventoryListManagerCli.DictionariesUpdated sends 1).</summary>
    public const int ItemsList = 1;
  }

  /// <summary>
  /// Kinds of the item changes of a description document (catalog) (ItemsListChangedData.DeviceListKind).
  /// </summary>
  public static class DeviceListUpdateKind
  {
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_NUM = 1;
    public const int CATALOG_DESCRIPTION_DOCUMENT_ITEM_NAME = 2;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_COUNTRY = 3;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_DEPARTMENT = 4;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_MEASURE_UNIT = 5;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_LOCK_STATUS = 6;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_FORCED_MARKING = 7;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_WEIGHT_GOODS = 8;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_BAR_CODE = 9;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_TAX_SYSTEM = 10;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_SELL_ITEM_TYPE = 11;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_UNIFIED_MINIMAL_PRICE = 12;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_IKPU_CODE = 13;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_PACK_CODE = 14;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_OWNER_CODE = 15;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_KAZAKH_GTIN = 16;
    public const int GOODS_DESCRIPTION_DOCUMENT_ITEM_KAZAKH_NTIN = 17;
    public const int CATALOG_DESCRIPTION_DOCUMENT_ITEM_ADDRESS = 18;
    public const int CATALOG_DESCRIPTION_DOCUMENT_ITEM_DETAILS = 19;
    public const int CATALOG_DESCRIPTION_DOCUMENT_ITEM_FULL_NAME = 20;
  }
}
