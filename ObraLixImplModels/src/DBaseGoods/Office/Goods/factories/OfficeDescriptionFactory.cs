/*
 * Creates the seven description lists for departments, goods, countries, measure units, stores,
 * suppliers and warehouses. Each Create method takes the source list for its kind, a factory for
 * its entries, the dispatcher service and the log. It passes them in that same order to a new
 * concrete list. The class holds no state, so each call returns a new list and no instance is
 * shared between calls.
 */
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.Office.Goods.DescriptionDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Department.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Country.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnit.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Store.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Supplier.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.impl;
using LibCoreCli;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
	[ExcludeFromCodeCoverage]
	public class OfficeDescriptionFactory : IOfficeDescriptionFactory
	{
		#region IOfficeDescriptionFactory

		/// <summary>
		/// Department entries are built by the IDepartmentCatatalogFactory passed in, which the
		/// list receives as given.
		/// </summary>
		public IDepartmentDescriptionList CreateDepartmentList(IGkDepartmentDescriptionList GkManager, IDepartmentCatatalogFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			return new DepartmentDescriptionList (GkManager, Factory, DispatcherService, Log);
		}

		/// <summary>
		/// The goods list pairs IGkGoodDescriptionList with IGoodCatalogFactory, which are the
		/// description-side types, not the IGkGoodList source used by the inventory goods list.
		/// </summary>
		public IGoodDescriptionList CreateGoodList(IGkGoodDescriptionList GkManager, IGoodCatalogFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			return new GoodDescriptionList(GkManager, Factory, DispatcherService, Log);
		}

		/// <summary>
		/// Unlike the other lists here, the country list takes an
		/// ICountryDescriptionDocumentFactory rather than a catalog factory.
		/// </summary>
		public ICountryDescriptionList CreateCountryList(IGkCountryDescriptionList GkManager, ICountryDescriptionDocumentFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			return new CountryDescriptionList(GkManager, Factory, DispatcherService, Log);
		}

		/// <summary>
		/// The measure unit list follows the same argument order, with IMeasureUnitCatalogFactory
		/// building its entries.
		/// </summary>
		public IMeasureUnitDescriptionList CreateMeasureUnitList(IGkMeasureUnitDescriptionList GkManager, IMeasureUnitCatalogFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			return new MeasureUnitDescriptionList(GkManager, Factory, DispatcherService, Log);
		}

		/// <summary>
		/// No argument is checked here, so a null source, factory, dispatcher or log is passed on
		/// to the store list as is.
		/// </summary>
		public IStoreDescriptionList CreateStoreList(IGkStoreDescriptionList GkManager, IStoreCatalogFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			return new StoreDescriptionList(GkManager, Factory, DispatcherService, Log);
		}

		public ISupplierDescriptionList CreateSupplierList(IGkSupplierDescriptionList GkManager, ISupplierCatalogFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			// Two calls with the same source give two independent supplier lists, because a new
			// instance is made each time.
			return new SupplierDescriptionList(GkManager, Factory, DispatcherService, Log);
		}

		public IWarehouseDescriptionList CreateWarehouseList(IGkWarehouseDescriptionList GkManager, IWarehouseCatalogFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			// The warehouse list is built like the rest, from IGkWarehouseDescriptionList and
			// IWarehouseCatalogFactory.
			return new WarehouseDescriptionList(GkManager, Factory, DispatcherService, Log);
		}

		#endregion
	}
}
