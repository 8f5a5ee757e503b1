/*
 * Base for sheet descriptions that serve both import and export: subclasses supply the headers,
 * the factory for new row data and per-column parsers for reading, and per-row value getters for
 * writing.
 */
using System;
using System.Collections.Generic;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Reader;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon
{
    public abstract class GoodsWorkSheetInfoBase<TData> : IGoodsWorkSheetReadInfo<TData>, IGoodsWorkSheetWriteInfo
    {
        #region ABSTRACT METHODS

        protected abstract IEnumerable<GoodsExcelTableHeader> InitHeaders();
        public abstract IEnumerable<IEnumerable<Func<object>>> CreateDataToWrite(IInventoryListManager Manager, CellWriter CellWriter);
        public abstract IEnumerable<Action<ParseResult<TData>, CellData>> CreateDataParsers(CellParser CellParser);
        public abstract TData CreateData();

        #endregion

        #region Constructor 

        protected GoodsWorkSheetInfoBase(GoodsExcelWorkSheetName Name)
        {
            // InitHeaders is called from the base constructor, so a subclass override runs before
            // the subclass constructor body and cannot rely on fields that body sets.
            Headers = InitHeaders();
            this.Name = Name;
        }

        #endregion

        #region Public Props

        public IEnumerable<GoodsExcelTableHeader> Headers { get; private set; }

        public GoodsExcelWorkSheetName Name { get; private set; }

        #endregion
    }
}
