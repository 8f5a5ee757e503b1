/*
 * Bundles the read results of the seven worksheets of a goods catalog workbook (goods,
 * departments, countries, measure units and the Stories, Suppliers and Warehouses node sheets) and
 * records whether any of them reported an error. The results are only stored, and HasErrors is
 * worked out once in the constructor.
 */
using CoreCs.BaseTypes;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;
using System.Linq;

namespace ObraLix.Services.GoodsExcelService.GoodsComon.impl
{
  public class GoodsExcelReadResult : IGoodsExcelReadResult
  {
    public GoodsExcelReadResult( IGoodsWorkSheetReadResult<GoodData> Goods,
                                 IGoodsWorkSheetReadResult<DepartmentData> Departments,
                                 IGoodsWorkSheetReadResult<CountryData> Countries,
                                 IGoodsWorkSheetReadResult<MeasureUnitData> MeasureUnits,
                                 IGoodsWorkSheetReadResult<NodeData<COfficeStore>> Stories,
                                 IGoodsWorkSheetReadResult<NodeData<COfficeSupplier>> Suppliers,
                                 IGoodsWorkSheetReadResult<NodeData<COfficeWarehouse>> Warehouses )
    {
      this.Goods = Goods;
      this.Departments = Departments;
      this.Countries = Countries;
      this.MeasureUnits = MeasureUnits;
      this.Stories = Stories;
      this.Suppliers = Suppliers;
      this.Warehouses = Warehouses;

      // True when at least one sheet has an error, checked in the order listed and stopping at the
      // first hit; for example, clean Goods and one error in Countries gives true. It is not
      // recomputed, so errors added to a result later don't change it, and a null result throws
      // here.
      HasErrors = Goods.Errors.Any() ||
                  Departments.Errors.Any() ||
                  Countries.Errors.Any() ||
                  MeasureUnits.Errors.Any() ||
                  Stories.Errors.Any() ||
                  Suppliers.Errors.Any() ||
                  Warehouses.Errors.Any();
    }

    public IGoodsWorkSheetReadResult<GoodData>              Goods                   { get; private set; }
    public IGoodsWorkSheetReadResult<DepartmentData>        Departments             { get; private set; }
    public IGoodsWorkSheetReadResult<CountryData>           Countries               { get; private set; }
    public IGoodsWorkSheetReadResult<MeasureUnitData>       MeasureUnits            { get; private set; }
    public IGoodsWorkSheetReadResult<NodeData<COfficeStore>> Stories                { get; private set; }
    public IGoodsWorkSheetReadResult<NodeData<COfficeSupplier>> Suppliers           { get; private set; }
    public IGoodsWorkSheetReadResult<NodeData<COfficeWarehouse>> Warehouses         { get; private set; }

    /// <summary>
    /// Lets callers reject the whole workbook without walking each sheet.
    /// </summary>
    public bool                                             HasErrors               { get; private set; }
  }
}
