using System;

namespace ObraLix.Models.DBaseGoods.Office.Goods
{
  /// <summary>
  /// Возможные свойства готовности менеджеров каталога товаров
  /// </summary>
  [FlagsAttribute]
  public enum GoodsCatalogManagersCheckList : int
  {
    Ready = 0,
    // Подразделение
    DepartmentManager = 1 << 1,
    // Товары
    GoodManager = 1 << 2,
    // Страны
    CountryManager = 1 << 3,
    // Единицы измерения
    MeasureUnitManager = 1 << 4,
    // Магазины
    StoreManager = 1 << 5,
    // Поставщики
    SupplierManager = 1 << 6,
    // Склады
    WarehouseManager = 1 << 7
  }

  /// <summary>
  /// Возможные свойства готовности словарей товаров
  /// </summary>
  [FlagsAttribute]
  public enum GoodsDictionariesManagersCheckList : int
  {
    Ready = 0,
    // Подразделения
    DepartmentsDictionary = 1 << 1,
    // Товары
    GoodsDictionary = 1 << 2,
    // Страны
    CountriesDictionary = 1 << 3,
    // Единицы измерения
    MeasureUnitsDictionary = 1 << 4,
    // Узлы
    NodesDictionary = 1 << 5,
    // Штрих-коды
    BarcodesDictionary = 1 << 6
  }

  /// <summary>
  /// Возможные свойства готовности менеджеров товарных документов
  /// </summary>
  [FlagsAttribute]
  public enum GoodsDocumentsManagersCheckList : int
  {
    Ready = 0,
    // Списание
    WriteOffGoodDocumentManager = 1 << 1,
    // Переоценка
    RePriceGoodDocumentManager = 1 << 2,
    // Перемещение
    MoveGoodDocumentManager = 1 << 3,
    // Инвентаризация
    InventoryGoodDocumentManager = 1 << 4,
    // Возврат
    ReturnGoodDocumentManager = 1 << 5,
    // Приход
    SupplyGoodDocumentManager = 1 << 6
  }
}
