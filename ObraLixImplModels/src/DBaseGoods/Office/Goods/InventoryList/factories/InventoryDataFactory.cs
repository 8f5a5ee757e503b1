/*
 * Bundles the item factories for the inventory list, one each for countries, departments, goods,
 * measure units, nodes and barcodes. All six are created in the parameterless constructor and held
 * in readonly fields. Each getter therefore hands out the same instance for the life of this
 * object, so callers that ask twice share one factory. Nothing is configured from outside, so
 * swapping an implementation means changing this constructor.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories;

#endregion Using Directives

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.factories
{
  [ExcludeFromCodeCoverage]
  public class InventoryDataFactory : IInventoryDataFactory
  {
    #region Variables

    /// <summary>
    /// The fields are declared as interfaces while the constructor assigns fixed concrete classes,
    /// so consumers see only the interface types.
    /// </summary>
    private readonly ICountryDataFactory m_CountryDataFactory;
    private readonly IDepartmentDataFactory m_DepartmentDataFactory;
    private readonly IGoodDataFactory m_GoodDataFactory;
    private readonly IMeasureUnitDataFactory m_MeasureUnitDataFactory;
    private readonly INodeDataFactory m_NodeDataFactory;
    private readonly IBarcodeDataFactory m_BarcodeDataFactory;

    #endregion Variables

    #region Constructor

    public InventoryDataFactory()
    {
      // None of the factories depends on another, and each takes no constructor arguments, so the
      // order of these assignments does not matter.
      m_CountryDataFactory = new CountryDataFactory();
      m_DepartmentDataFactory = new DepartmentDataFactory();
      m_GoodDataFactory = new GoodDataFactory();
      m_MeasureUnitDataFactory = new MeasureUnitDataFactory();
      m_NodeDataFactory = new NodeDataFactory();
      m_BarcodeDataFactory = new BarcodeDataFactory();
    }

    #endregion Constructor

    #region Methods

    /// <summary>
    /// Each getter returns the stored field and never creates a new factory.
    /// </summary>
    public ICountryDataFactory GetCountryDataFactory() => m_CountryDataFactory;

    public IDepartmentDataFactory GetDepartmentDataFactory() => m_DepartmentDataFactory;

    public IGoodDataFactory GetGoodDataFactory() => m_GoodDataFactory;

    public IMeasureUnitDataFactory GetMeasureUnitDataFactory() => m_MeasureUnitDataFactory;

    public INodeDataFactory GetNodeDataFactory() => m_NodeDataFactory;

    public IBarcodeDataFactory GetBarcodeDataFactory() => m_BarcodeDataFactory;

    #endregion Methods
  }
}
