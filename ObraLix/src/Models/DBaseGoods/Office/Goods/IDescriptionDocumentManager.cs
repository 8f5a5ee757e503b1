using System;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;

namespace ObraLix.Models.DBaseGoods.Office.Goods
{
  /// <summary>
  /// Интерфейс менеджера Общего словаря товарного каталога (описывающего документа)
  /// </summary>
  public interface IDescriptionDocumentManager : IDisposable
  {
    /// <summary>
    /// Готовность
    /// </summary>
    Boolean IsManagerReady { get; }
    // состояние:
    /// <summary>
    /// Интерфейс менеджера группы подразделений
    /// </summary>
    IDepartmentDescriptionList DepartmentManager { get; }
    /// <summary>
    /// Интерфейс менеджера товаров
    /// </summary>
    IGoodDescriptionList GoodManager { get; }
    /// <summary>
    /// Интерфейс менеджера стран
    /// </summary>
    ICountryDescriptionList CountryManager { get; }
    /// <summary>
    /// Интерфейс менеджера единиц измерения
    /// </summary>
    IMeasureUnitDescriptionList MeasureUnitManager { get; }
    /// <summary>
    /// Интерфейс менеджера магазинов
    /// </summary>
    IStoreDescriptionList StoreManager { get; }
    /// <summary>
    /// Интерфейс менеджера поставщиков
    /// </summary>
    ISupplierDescriptionList SupplierManager { get; }
    /// <summary>
    /// Интерфейс менеджера складов
    /// </summary>
    IWarehouseDescriptionList WarehouseManager { get; }

    // события:
    /// <summary>
    /// Готовность менеджера
    /// </summary>
    event EventHandler ManagerReady;
  }
}
