/*
 * Gives access to six inventory dictionaries: countries, departments, goods, measure units, nodes
 * and barcodes. Each dictionary is paired with an Updated event of the matching name, which
 * callers can subscribe to before reading through its getter.
 */
using System;

namespace VelveTo.Office.Goods.InventoryList
{
    public interface IGkInventoryListManager
    {
        event EventHandler CountriesUpdated;
        event EventHandler DepartmentsUpdated;
        event EventHandler GoodsUpdated;
        event EventHandler MeasureUnitsUpdated;
        event EventHandler NodesUpdated;
        event EventHandler BarcodesUpdated;

        IGkCountryList GetCountriesDictionary();
        IGkDepartmentList GetDepartmentsDictionary();
        IGkGoodList GetGoodsDictionary();
        IGkMeasureUnitList GetMeasureUnitsDictionary();
        IGkNodeList GetNodesDictionary();
        IGkBarcodeList GetBarcodesDictionary();
    }
}
