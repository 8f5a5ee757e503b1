/*
 * Defines the goods sheet for both export and import. It holds the column headers, one writer
 * function per column built from the inventory manager's goods and barcodes, and one parser per
 * column that fills a GoodData. The three lists line up only by position, with 19 entries each, so
 * the nth header, the nth written value and the nth parser all refer to the same column. Adding,
 * removing or moving a column means changing all three lists the same way; otherwise exported
 * sheets will not read back into the right properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;
using Reader = ObraLix.Services.GoodsExcelService.Comon.Reader;



namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl
{
    /// <summary>
    /// Binds the base sheet logic to GoodData rows and passes the Goods sheet name to the base
    /// constructor.
    /// </summary>
    class GoodsWorkSheetInfo : GoodsWorkSheetInfoBase<GoodData>
    {
        public GoodsWorkSheetInfo() : base(GoodsExcelWorkSheetName.Goods)
        {
        }



        /// <summary>
        /// Fixes the 19-column order of the sheet, from Article to KazakhNtin; the writer and
        /// parser lists below follow this same order.
        /// </summary>
        protected override IEnumerable<GoodsExcelTableHeader> InitHeaders()
        {
            return new List<GoodsExcelTableHeader>
                   {
                           GoodsExcelTableHeader.Article,
                           GoodsExcelTableHeader.Name,
                           GoodsExcelTableHeader.Department,
                           GoodsExcelTableHeader.Country,
                           GoodsExcelTableHeader.TaxSystem,
                           GoodsExcelTableHeader.SellItemType,
                           GoodsExcelTableHeader.MeasureUnit,
                           GoodsExcelTableHeader.Status,
                           GoodsExcelTableHeader.IsForcedMarked,
                           GoodsExcelTableHeader.IsWeightGoods,
                           GoodsExcelTableHeader.BarCode,
                           GoodsExcelTableHeader.Price,
                           GoodsExcelTableHeader.Amount,
                           GoodsExcelTableHeader.UnifiedMinimalPrice,
                           GoodsExcelTableHeader.UzbekIkpuCode,
                           GoodsExcelTableHeader.UzbekPackCode,
                           GoodsExcelTableHeader.UzbekOwnerCode,
                           GoodsExcelTableHeader.KazakhGtin,
                           GoodsExcelTableHeader.KazakhNtin
                   };
        }



        /// <summary>
        /// Builds one row per item in Manager.GoodsList, each a list of 19 functions in header
        /// order. Both Select and the functions are deferred, so the goods and barcode lists are
        /// read only when the writer enumerates rows and asks for cell values, not when this method
        /// returns. The Article column is written from the item's Id, and the Status column from
        /// IsLockStatus.
        /// </summary>
        public override IEnumerable<IEnumerable<Func<object>>> CreateDataToWrite(IInventoryListManager Manager, CellWriter CellWriter)
        {
            // For the BarCode cell, the whole BarcodeList is filtered for entries whose GoodsId
            // equals this item's Id, and their Barcode strings are joined into one cell; an item
            // with no barcodes gets the join of an empty sequence. Both price columns go through
            // DMeasurableToString, while Amount uses MeasurableToString.
            return Manager.GoodsList.Items.Select(Data => new List<Func<object>>
                                                          {
                                                                  () => CellWriter.IdToString(Data.Id),
                                                                  () => CellWriter.ValueToString(Data.Name),
                                                                  () => CellWriter.IdToString(Data.Department),
                                                                  () => CellWriter.NumToString(Data.Country),
                                                                  () => CellWriter.TaxSystemToString(Data.TaxSystem),
                                                                  () => CellWriter.SellItemTypeToString(Data.SellItemType),
                                                                  () => CellWriter.NumToString(Data.MeasureUnit),
                                                                  () => CellWriter.BoolToString(Data.IsLockStatus),
                                                                  () => CellWriter.BoolToString(Data.IsForcedMarked),
                                                                  () => CellWriter.BoolToString(Data.IsWeightGoods),
                                                                  () =>
                                                                  CellWriter.StringsJoinToString(
                                                                          Manager.BarcodeList.Items
                                                                                  .Where(B => B.GoodsId.Equals(Data.Id))
                                                                                  .Select(B => B.Barcode)),
                                                                  () => CellWriter.DMeasurableToString(Data.BasePrice),
                                                                  () => CellWriter.MeasurableToString(Data.Amount),
                                                                  () => CellWriter.DMeasurableToString(Data.UnifiedMinimalPrice),
                                                                  () => CellWriter.ValueToString(Data.UzbekIkpuCode),
                                                                  () => CellWriter.ValueToString(Data.UzbekPackCode),
                                                                  () => CellWriter.ValueToString(Data.UzbekOwnerCode),
                                                                  () => CellWriter.ValueToString(Data.KazakhGtin),
                                                                  () => CellWriter.ValueToString(Data.KazakhNtin)
                                                          });
        }



        /// <summary>
        /// Returns 19 actions in header order. Each takes the row's ParseResult and one cell's
        /// data, and its selector tells CellParser which GoodData property to fill. The Article
        /// column is read into Code and Status into LockStatus. Article, Name and Department pass
        /// no trailing flag, while every other column passes true; what that flag changes is
        /// decided inside CellParser.
        /// </summary>
        public override IEnumerable<Action<ParseResult<GoodData>, Reader.CellData>> CreateDataParsers(CellParser CellParser)
        {
            // TaxSystem and SellItemType go through ParseNumFromEnum with the enum types
            // TTaxSystem and TFnsSellItemTypes. BarCode goes through ParseSpaceSplittedStrings,
            // which fills a sequence of strings rather than a single string.
            return new List<Action<ParseResult<GoodData>, Reader.CellData>>
                   {
                           (Result, Value) => CellParser.ParseNum(Result, Value, Data => Data.Code),
                           (Result, Value) => CellParser.ParseString(Result, Value, Data => Data.Name),
                           (Result, Value) => CellParser.ParseId(Result, Value, Data => Data.Department),
                           (Result, Value) => CellParser.ParseNum(Result, Value, Data => Data.Country, true),
                           (Result, Value) => CellParser.ParseNumFromEnum<GoodData, CFnsTaxSystem, TTaxSystem>(Result, Value, Data => Data.TaxSystem, true),
                           (Result, Value) => CellParser.ParseNumFromEnum<GoodData, CFnsItemType, TFnsSellItemTypes>(Result, Value, Data => Data.SellItemType, true),
                           (Result, Value) => CellParser.ParseNum(Result, Value, Data => Data.MeasureUnit, true),
                           (Result, Value) => CellParser.ParseBool(Result, Value, Data => Data.LockStatus, true),
                           (Result, Value) => CellParser.ParseBool(Result, Value, Data => Data.IsForcedMarked, true),
                           (Result, Value) => CellParser.ParseBool(Result, Value, Data => Data.IsWeightGoods, true),
                           (Result, Value) => CellParser.ParseSpaceSplittedStrings(Result, Value, Data => Data.BarCode, true),
                           (Result, Value) => CellParser.ParsePrice(Result, Value, Data => Data.BasePrice, true),
                           (Result, Value) => CellParser.ParseQuantity(Result, Value, Data => Data.Amount, true),


                           (Result, Value) => CellParser.ParsePrice(Result, Value, Data => Data.UnifiedMinimalPrice, true),
                           (Result, Value) => CellParser.ParseString(Result, Value, Data => Data.UzbekIkpuCode, true),
                           (Result, Value) => CellParser.ParseString(Result, Value, Data => Data.UzbekPackCode, true),
                           (Result, Value) => CellParser.ParseString(Result, Value, Data => Data.UzbekOwnerCode, true),
                           (Result, Value) => CellParser.ParseString(Result, Value, Data => Data.KazakhGtin, true),
                           (Result, Value) => CellParser.ParseString(Result, Value, Data => Data.KazakhNtin, true)
                   };
        }



        /// <summary>
        /// Returns a new GoodData on every call, with its bool properties false and its string and
        /// sequence properties null.
        /// </summary>
        public override GoodData CreateData()
        {
            return new GoodData();
        }
    }



    /// <summary>
    /// Holds one parsed goods row. Its property order is not the column order; which column feeds
    /// which property is set only by the selectors in CreateDataParsers.
    /// </summary>
    public class GoodData
    {
        public Num<COfficeGood> Code { get; set; }
        public string Name { get; set; }
        public IEnumerable<string> BarCode { get; set; }
        public bool LockStatus { get; set; }
        public Id<COfficeDepartment> Department { get; set; }
        public Num<COfficeMeasureUnit> MeasureUnit { get; set; }
        public Num<COfficeCountry> Country { get; set; }
        public Num<CFnsTaxSystem> TaxSystem { get; set; }
        public Num<CFnsItemType> SellItemType { get; set; }
        /// <summary>
        /// Both price properties are filled by ParsePrice, whereas Amount below is filled by
        /// ParseQuantity, hence IQuantity.
        /// </summary>
        public MeasureData<IPrice> BasePrice { get; set; }
        public MeasureData<IQuantity> Amount { get; set; }
        public bool IsForcedMarked { get; set; }
        public bool IsWeightGoods { get; set; }
        public MeasureData<IPrice> UnifiedMinimalPrice { get; set; }
        public string UzbekIkpuCode { get; set; }
        public string UzbekPackCode { get; set; }
        public string UzbekOwnerCode { get; set; }
        public string KazakhGtin { get; set; }
        public string KazakhNtin { get; set; }
    }
}
