/*
 * Converts the country list to and from a two-column worksheet holding a code and a name.
 * CreateDataToWrite yields one row per country, each row a pair of deferred cell functions.
 * CreateDataParsers returns two parsers that fill a CountryData in the same column order as
 * InitHeaders. CreateData supplies the empty record those parsers write into.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Reader;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl
{
  /// <summary>
  /// Holds one row read from the countries sheet.
  /// </summary>
  public class CountryData
  {
    #region members
    public Num<COfficeCountry> Num { get; set; }
    public string Name { get; set; }
    #endregion
  }

  internal class CountriesWorkSheetInfo : GoodsWorkSheetInfoBase<CountryData>
  {
    #region construction
    public CountriesWorkSheetInfo() : base(GoodsExcelWorkSheetName.Countries) { }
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
      // Writes every country, unfiltered; cell functions run only when the caller invokes them.
      return Manager
        .CountryList.Items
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

    public override IEnumerable<Action<ParseResult<CountryData>, CellData>> CreateDataParsers(CellParser CellParser)
    {
      // Both columns are parsed without the trailing true argument that optional-looking columns
      // elsewhere receive.
      return new List<Action<ParseResult<CountryData>, CellData>>
            {
        (Result,Value)=>CellParser.ParseNum(Result,Value,Data=>Data.Num),
        (Result,Value)=>CellParser.ParseString(Result,Value,Data=>Data.Name),
            };
    }
    #endregion
    /// <summary>
    /// Gives the parsers a new empty record to fill.
    /// </summary>
    public override CountryData CreateData()
    {
      return new CountryData();
    }
    #endregion
  }
}
