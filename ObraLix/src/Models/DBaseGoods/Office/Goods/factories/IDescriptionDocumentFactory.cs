/*
 * Declares one factory that hands out seven catalog factories for goods descriptions: countries,
 * departments, stores, goods, measure units, suppliers and warehouses. Each comes through its own
 * parameterless getter. These return types are exactly the Factory parameters that
 * IOfficeDescriptionFactory takes when it builds each description list.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores.factories;

using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers.factories;

using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.factories
{
    /// <summary>
    /// Фабрика документов описания ТМЦ.
    /// </summary>
    public interface IDescriptionDocumentFactory
    {
        /// <summary>
        /// Only the country getter returns a DescriptionDocumentFactory type. The other six return
        /// catalog factory types.
        /// </summary>
        ICountryDescriptionDocumentFactory             GetCountryDescriptionDocumentFactory();
        IDepartmentCatatalogFactory                    GetDepartmentCatatalogFactory();
        IStoreCatalogFactory                           GetStoreCatalogFactory();
        IGoodCatalogFactory                            GetGoodCatalogFactory();
        IMeasureUnitCatalogFactory                     GetMeasureUnitCatalogFactory();
        ISupplierCatalogFactory                        GetSupplierCatalogFactory();
        IWarehouseCatalogFactory                       GetWarehouseCatalogFactory();
    }
}
