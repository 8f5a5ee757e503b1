/*
 * Declares the factory that builds each of seven description lists, for departments, goods,
 * countries, measure units, stores, suppliers and warehouses. Each Create method takes the
 * matching IGk description list as GkManager, the catalog factory of the same kind, an
 * IDispatcherService and an ILog, and returns the list interface. The Factory arguments are the
 * types that IDescriptionDocumentFactory's getters return.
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

namespace ObraLix.Models.DBaseGoods.Office.Goods.factories
{
    public interface IOfficeDescriptionFactory
    {
        /// <summary>
        /// Parameter order is the same in every method here: GkManager, Factory, DispatcherService,
        /// Log. The kinds must match, so a department list takes a department Gk list and a
        /// department catalog factory.
        /// </summary>
        IDepartmentDescriptionList                CreateDepartmentList    (IGkDepartmentDescriptionList          GkManager, IDepartmentCatatalogFactory Factory                  , IDispatcherService DispatcherService, ILog Log);
        IGoodDescriptionList                      CreateGoodList          (IGkGoodDescriptionList                GkManager, IGoodCatalogFactory         Factory                  , IDispatcherService DispatcherService, ILog Log);
        /// <summary>
        /// Country is the one list whose Factory is an ICountryDescriptionDocumentFactory rather
        /// than a catalog factory type.
        /// </summary>
        ICountryDescriptionList                   CreateCountryList       (IGkCountryDescriptionList             GkManager, ICountryDescriptionDocumentFactory Factory           , IDispatcherService DispatcherService, ILog Log);
        IMeasureUnitDescriptionList               CreateMeasureUnitList   (IGkMeasureUnitDescriptionList         GkManager, IMeasureUnitCatalogFactory  Factory                  , IDispatcherService DispatcherService, ILog Log);
        /// <summary>
        /// Stores and warehouses are separate lists, each with its own Gk list type and its own
        /// catalog factory type.
        /// </summary>
        IStoreDescriptionList                     CreateStoreList         (IGkStoreDescriptionList               GkManager, IStoreCatalogFactory        Factory                  , IDispatcherService DispatcherService, ILog Log);
        ISupplierDescriptionList                  CreateSupplierList      (IGkSupplierDescriptionList            GkManager, ISupplierCatalogFactory     Factory                  , IDispatcherService DispatcherService, ILog Log);
        IWarehouseDescriptionList                 CreateWarehouseList     (IGkWarehouseDescriptionList           GkManager, IWarehouseCatalogFactory    Factory                  , IDispatcherService DispatcherService, ILog Log);
    }
}
