/*
 * Converts the measure-unit list to and from a two-column worksheet holding a code and a name.
 * CreateDataToWrite yields one row per unit, each row a pair of deferred cell functions.
 * CreateDataParsers returns two parsers in the same column order. On reading, the first column
 * fills the record's Code property. On writing, the first column comes from the unit's Num.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Reader;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl
{
  /// <summary>
  /// Holds one row read from the measure-unit sheet; its key property is named Code rather than
  /// Num.
  /// </summary>
  public class MeasureUnitData
  {
    #region members
    public Num<COfficeMeasureUnit> Code { get; set; }
    public string Name { get; set; }
    #endregion
  }

  internal class MeasureUnitWorkSheetInfo : GoodsWorkSheetInfoBase<MeasureUnitData>
  {
    #region construction

    public MeasureUnitWorkSheetInfo() : base(GoodsExcelWorkSheetName.MeasureUnits) { }
    #endregion

    #region properties
    protected override IEnumerable<GoodsExcelTableHeader> InitHeaders()
    {
      return new List<GoodsExcelTableHeader>
        {
          GoodsExcelTableHeader.Code,
          GoodsExcelTableHeader.Name
        };
    }
    #endregion

    #region local implementation
    #region data to write

    public override IEnumerable<IEnumerable<Func<object>>> CreateDataToWrite(IInventoryListManager Manager, CellWriter CellWriter)
    {
      // Writes every measure unit, unfiltered; cell values are computed only when their functions
      // are called.
      return Manager
        .MeasureUnitList.Items
        .Select(
          Data =>
            new List<Func<string>>
            {
              () => CellWriter.NumToString(Data.Num),
              () => CellWriter.ValueToString(Data.Name)
            });
    }
    #endregion

    #region data parsers

    public override IEnumerable<Action<ParseResult<MeasureUnitData>, CellData>> CreateDataParsers(CellParser CellParser)
    {
      // Parser order must match InitHeaders: the first parser reads the code column into Code, and
      // the second reads the name.
      return new List<Action<ParseResult<MeasureUnitData>, CellData>>
            {
        (Result,Value)=>CellParser.ParseNum(Result,Value,Data=>Data.Code),
        (Result,Value)=>CellParser.ParseString(Result,Value,Data=>Data.Name),
            };
    }
    #endregion
    /// <summary>
    /// Gives the parsers a new empty record to fill.
    /// </summary>
    public override MeasureUnitData CreateData()
    {
      return new MeasureUnitData();
    }
    #endregion
  }
}
