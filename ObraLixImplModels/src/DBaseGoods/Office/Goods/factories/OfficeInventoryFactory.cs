/*
 * Creates the six inventory lists for countries, departments, goods, measure units, nodes and
 * barcodes. Each method wraps the source list of its kind, a data factory, the dispatcher service
 * and the log into a new concrete list and returns it. It keeps no state between calls. The
 * barcode list is the one constructor that takes the dispatcher service before the factory.
 */
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.Office.Goods.InventoryList;
using ObraLix.Models.DBaseGoods.Office.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Countries.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Departments.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Goods.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.impl;
using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.impl;
using LibCoreCli;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.factories
{
	[ExcludeFromCodeCoverage]
	public class OfficeInventoryFactory : IOfficeInventoryFactory
	{
		#region IOfficeInventoryFactory

		/// <summary>
		/// The inventory country list takes IGkCountryList and ICountryDataFactory, not the
		/// description-side types that OfficeDescriptionFactory uses for its own country list.
		/// </summary>
		public ICountryList CreateCountryList(IGkCountryList GkManager, ICountryDataFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			return new CountryList(GkManager, Factory, DispatcherService, Log);
		}

		public IDepartmentList CreateDepartmentList(IGkDepartmentList GkManager, IDepartmentDataFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			// Department data entries come from IDepartmentDataFactory, with arguments passed in
			// the usual source, factory, dispatcher, log order.
			return new DepartmentList(GkManager, Factory, DispatcherService, Log);
		}

		public IGoodsList CreateGoodsList(IGkGoodList GkManager, IGoodDataFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			// The goods list takes IGkGoodList as its source and IGoodDataFactory for its entries.
			return new GoodsList(GkManager, Factory, DispatcherService, Log);
		}

		public IMeasureUnitList CreateMeasureUnitList(IGkMeasureUnitList GkManager, IMeasureUnitDataFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			return new MeasureUnitList(GkManager, Factory, DispatcherService, Log);
		}

		public INodeList CreateNodeList(IGkNodeList GkManager, INodeDataFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			// The node list is built the same way from IGkNodeList and INodeDataFactory.
			return new NodeList (GkManager, Factory, DispatcherService, Log);
		}

		public IBarcodeList CreateBarcodeList(IGkBarcodeList GkManager, IBarcodeDataFactory Factory, IDispatcherService DispatcherService, ILog Log)
		{
			// BarcodeList's constructor takes DispatcherService second and Factory third, so the
			// arguments here follow that constructor's order rather than this method's own
			// parameter order.
			return new BarcodeList(GkManager, DispatcherService, Factory, Log);
		}

		#endregion
	}
}
