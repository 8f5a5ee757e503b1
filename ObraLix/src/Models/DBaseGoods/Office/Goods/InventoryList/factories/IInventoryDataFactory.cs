/*
 * Gathers the factories for inventory list items behind one object. Each of its six getters
 * returns the factory for one record type: countries, departments, goods, measure units, nodes or
 * barcodes. For example, IBarcodeDataFactory builds an item from an index into a source list, with
 * a log.
 */
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Nodes.factories;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.factories
{
    public interface IInventoryDataFactory
    {
        ICountryDataFactory GetCountryDataFactory();
        IDepartmentDataFactory GetDepartmentDataFactory();
        IGoodDataFactory GetGoodDataFactory();
        IMeasureUnitDataFactory GetMeasureUnitDataFactory();
        INodeDataFactory GetNodeDataFactory();
        IBarcodeDataFactory GetBarcodeDataFactory();
    }
}
