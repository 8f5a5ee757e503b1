/*
 * Bundles the country, department, goods, measure unit, node and barcode lists behind one
 * disposable owner. IsManagerReady can be polled and ManagerReady subscribed to, so callers can
 * wait until the lists are available.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods
  {
  using System;
  using InventoryList.Countries;
  using InventoryList.Departments;
  using InventoryList.Goods;
  using InventoryList.MeasureUnits;
  using InventoryList.Nodes;
  using InventoryList.Barcodes;
  public interface IInventoryListManager
    : IDisposable
    {
    ICountryList CountryList { get; }
    IDepartmentList DepartmentList { get; }
    IGoodsList GoodsList { get; }
    IMeasureUnitList MeasureUnitList { get; }
    INodeList NodeList { get; }
    IBarcodeList BarcodeList { get; }
    bool IsManagerReady { get; }
    event EventHandler ManagerReady;
    }
  }
