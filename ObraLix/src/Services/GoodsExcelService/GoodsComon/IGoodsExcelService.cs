/*
 * Writes catalogs to an Excel file path and reads them back, exposing per-catalog states, a busy
 * flag and import errors. Owners must dispose it.
 */
using System;
using System.Collections.ObjectModel;

using CoreCs.Values.common.Value;

using CoreCli;

namespace ObraLix.Services.GoodsExcelService.GoodsComon
{
    public interface IGoodsExcelService: IDisposable
    {
        void Write(string FilePath);
        void Read(string FilePath);
        ObservableCollection<IGoodsCatalogUpdateState> GoodsCatalogUpdateStates { get; }
        IValue<bool> IsWorking { get; }
        IValue<Result?> ImportError { get; }
        IValue<IGoodsImportErrors> ImportErrors { get; }
    }

}
