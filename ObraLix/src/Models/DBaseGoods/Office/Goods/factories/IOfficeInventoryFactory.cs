/*
 * Builds the inventory list models for countries, departments, goods, measure units, nodes and
 * barcodes. Every create method takes the same four inputs: a manager interface from the
 * VelveTo.Office.Goods.InventoryList namespace, an item data factory for that list's entries, a
 * dispatcher service and a log. The list and its data factory must be of the same kind, because
 * each signature pairs them by type.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using CoreCli.Log;
using CoreCs.Services;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes;
using VelveTo.Office.Goods.InventoryList;


namespace ObraLix.Models.DBaseGoods.Office.Goods.factories
{
  public interface IOfficeInventoryFactory
  {
    /// <summary>
    /// Countries and departments name their list and data factory types by a namespace path
    /// relative to ObraLix.Models.DBaseGoods.Office.Goods. The other four lists get theirs through
    /// the using directives above.
    /// </summary>
    InventoryList.Countries.ICountryList CreateCountryList(IGkCountryList GkManager,
                                                           InventoryList.Countries.factories.ICountryDataFactory Factory,
                                                           IDispatcherService DispatcherService, ILog Log);

    InventoryList.Departments.IDepartmentList CreateDepartmentList(IGkDepartmentList GkManager, 
                                                                    InventoryList.Departments.factories.IDepartmentDataFactory Factory, 
                                                                    IDispatcherService DispatcherService, ILog Log);

    InventoryList.Goods.IGoodsList CreateGoodsList(IGkGoodList GkManager, IGoodDataFactory Factory, 
                                                   IDispatcherService DispatcherService, ILog Log);

    IMeasureUnitList CreateMeasureUnitList(IGkMeasureUnitList GkManager, IMeasureUnitDataFactory Factory, 
                                           IDispatcherService DispatcherService, ILog Log);

    INodeList CreateNodeList(IGkNodeList GkManager, INodeDataFactory Factory, 
                             IDispatcherService DispatcherService, ILog Log);

    IBarcodeList CreateBarcodeList(IGkBarcodeList GkManager, IBarcodeDataFactory Factory, 
                                   IDispatcherService DispatcherService, ILog Log);

  }
}
