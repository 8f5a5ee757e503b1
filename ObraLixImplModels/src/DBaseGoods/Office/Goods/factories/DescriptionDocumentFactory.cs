/*
 * Bundles seven catalog and description-document factories into one object that callers reach
 * through getters. The parameterless constructor creates every concrete factory once, so no
 * dependencies have to be supplied and no setup call has to come first. Each getter hands back the
 * same stored instance on every call, so any state held inside a sub-factory is shared by everyone
 * who asked this object for it. Because the fields are typed by interface, replacing an
 * implementation means changing only its line in the constructor.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.factories;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.factories;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
  [ExcludeFromCodeCoverage]
  public class DescriptionDocumentFactory : IDescriptionDocumentFactory
  {
    /// <summary>
    /// All seven fields are readonly and set only in the constructor, so after construction none of
    /// them is null and none can be swapped.
    /// </summary>
    private readonly ICountryDescriptionDocumentFactory m_CountryDescriptionDocumentFactory;
    private readonly IDepartmentCatatalogFactory m_DepartmentCatatalogFactory;
    private readonly IStoreCatalogFactory m_StoreCatalogFactory;
    private readonly IGoodCatalogFactory m_GoodCatalogFactory;
    private readonly IMeasureUnitCatalogFactory m_MeasureUnitCatalogFactory;
    private readonly ISupplierCatalogFactory m_SupplierCatalogFactory;
    private readonly IWarehouseCatalogFactory m_WarehouseCatalogFactory;

    public DescriptionDocumentFactory()
    {
      // Each implementation is named through its namespace and built with no arguments.
      m_CountryDescriptionDocumentFactory = new DescriptionDocument.Country.factories.CountryDescriptionDocumentFactory();
      m_DepartmentCatatalogFactory = new DescriptionDocument.Department.factories.DepartmentCatalogFactory();
      m_StoreCatalogFactory = new DescriptionDocument.Store.factories.StoreCatalogFactory();
      m_GoodCatalogFactory = new DescriptionDocument.Goods.factories.GoodCatalogFactory();
      m_MeasureUnitCatalogFactory = new DescriptionDocument.MeasureUnit.factories.MeasureUnitCatalogFactory();
      m_SupplierCatalogFactory = new DescriptionDocument.Supplier.factories.SupplierCatalogFactory();
      m_WarehouseCatalogFactory = new DescriptionDocument.Warehouse.factories.WarehouseCatalogFactory();
    }

    /// <summary>
    /// Returns the stored instance rather than a new one, so two calls give the same object; the
    /// other getters below work the same way.
    /// </summary>
    public ICountryDescriptionDocumentFactory GetCountryDescriptionDocumentFactory()
    {
      return m_CountryDescriptionDocumentFactory;
    }

    public IDepartmentCatatalogFactory GetDepartmentCatatalogFactory()
    {
      return m_DepartmentCatatalogFactory;
    }

    public IStoreCatalogFactory GetStoreCatalogFactory()
    {
      return m_StoreCatalogFactory;
    }

    public IGoodCatalogFactory GetGoodCatalogFactory()
    {
      return m_GoodCatalogFactory;
    }

    public IMeasureUnitCatalogFactory GetMeasureUnitCatalogFactory()
    {
      return m_MeasureUnitCatalogFactory;
    }

    public ISupplierCatalogFactory GetSupplierCatalogFactory()
    {
      return m_SupplierCatalogFactory;
    }

    public IWarehouseCatalogFactory GetWarehouseCatalogFactory()
    {
      return m_WarehouseCatalogFactory;
    }
  }
}
