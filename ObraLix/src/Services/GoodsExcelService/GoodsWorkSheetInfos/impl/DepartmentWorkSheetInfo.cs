/*
 * Converts the department list to and from a nine-column worksheet. Each department becomes one
 * row of deferred cell functions: identifier, name, tax system, sell item type, three yes/no
 * flags, colour and unified minimal price. CreateDataParsers fills a DepartmentData in the same
 * column order. The tax-system and item-type columns are read through enum types and stored as Num
 * values. Headers, writers and parsers match by position only, so a column added to one list must
 * be added at the same index in the other two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Media;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Reader;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl
{
  /// <summary>
  /// Holds one row read from the departments sheet.
  /// </summary>
  public class DepartmentData
  {
    #region members
    /// <summary>
    /// Departments are keyed by Id, while the other sheets use Num; the writer and parser use
    /// IdToString and ParseId to match.
    /// </summary>
    public Id<COfficeDepartment> Id { get; set; }
    public string Name { get; set; }
    public bool IsService { get; set; }
    public bool IsForcedMarked { get; set; }
    public bool IsWeightGoods { get; set; }
    /// <summary>
    /// Nullable, so the record can hold no colour.
    /// </summary>
    public Color? Color { get; set; }
    public Num<CFnsTaxSystem> TaxSystem { get; set; }
    public Num<CFnsItemType> SellItemType { get; set; }
    /// <summary>
    /// Price with its measure, written through DMeasurableToString and read through ParsePrice.
    /// </summary>
    public MeasureData<IPrice> UnifiedMinimalPrice { get; set; }
    #endregion
  }

  internal class DepartmentWorkSheetInfo : GoodsWorkSheetInfoBase<DepartmentData>
  {
    #region construction
    public DepartmentWorkSheetInfo() : base(GoodsExcelWorkSheetName.Departments) { }
    #endregion

    #region properties
    /// <summary>
    /// This order fixes the column index of each field for both writing and parsing; the service
    /// flag is the fifth column.
    /// </summary>
    protected override IEnumerable<GoodsExcelTableHeader> InitHeaders()
    {
      return new List<GoodsExcelTableHeader>
        {
          GoodsExcelTableHeader.Code,
          GoodsExcelTableHeader.Name,
          GoodsExcelTableHeader.TaxSystem,
          GoodsExcelTableHeader.SellItemType,
          GoodsExcelTableHeader.Service,
          GoodsExcelTableHeader.IsForcedMarked,
          GoodsExcelTableHeader.IsWeightGoods,
          GoodsExcelTableHeader.Color,
          GoodsExcelTableHeader.UnifiedMinimalPrice
        };
    }
    #endregion

    #region local implementation
    #region data to write

    public override IEnumerable<IEnumerable<Func<object>>> CreateDataToWrite(IInventoryListManager Manager, CellWriter CellWriter)
    {
      // One row per department, unfiltered; the fifth cell reads IsServiceTag from the department
      // item.
      return Manager
        .DepartmentList.Items
        .Select(
          Data =>
            new List<Func<string>>
            {
              () => CellWriter.IdToString(Data.Id),
              () => CellWriter.ValueToString(Data.Name),
              () => CellWriter.TaxSystemToString(Data.TaxSystem),
              () => CellWriter.SellItemTypeToString(Data.SellItemType),
              () => CellWriter.BoolToString(Data.IsServiceTag),
              () => CellWriter.BoolToString(Data.IsForcedMarked),
              () => CellWriter.BoolToString(Data.IsWeightGoods),
              () => CellWriter.ColorToString(Data.Color),
              () => CellWriter.DMeasurableToString(Data.UnifiedMinimalPrice)
            });
    }
    #endregion

    #region data parsers

    public override IEnumerable<Action<ParseResult<DepartmentData>, CellData>> CreateDataParsers(CellParser CellParser)
    {
      // Apart from identifier and name, every parser passes the trailing true argument.
      return new List<Action<ParseResult<DepartmentData>, CellData>>
            {
        (Result,Value)=>CellParser.ParseId(Result,Value,Data=>Data.Id),
        (Result,Value)=>CellParser.ParseString(Result,Value,Data=>Data.Name),
        (Result,Value)=>CellParser.ParseNumFromEnum<DepartmentData,CFnsTaxSystem,TTaxSystem>(Result,Value,D=>D.TaxSystem,true),
        (Result,Value)=>CellParser.ParseNumFromEnum<DepartmentData,CFnsItemType,TFnsSellItemTypes>(Result,Value,D=>D.SellItemType,true),
        (Result,Value)=>CellParser.ParseBool(Result,Value,Data=>Data.IsService,true),
        (Result,Value)=>CellParser.ParseBool(Result,Value,Data=>Data.IsForcedMarked,true),
        (Result,Value)=>CellParser.ParseBool(Result,Value,Data=>Data.IsWeightGoods,true),
        (Result,Value)=>CellParser.ParseColor(Result,Value,Data=>Data.Color,true),
        (Result,Value)=>CellParser.ParsePrice(Result,Value,Data=>Data.UnifiedMinimalPrice,true),
            };
    }
    #endregion
    /// <summary>
    /// Gives the parsers a new empty record to fill.
    /// </summary>
    public override DepartmentData CreateData()
    {
      return new DepartmentData();
    }
    #endregion
  }
}
