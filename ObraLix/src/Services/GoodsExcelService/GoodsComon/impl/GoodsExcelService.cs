/*
 * Exports the seven goods catalogs (goods, departments, measure units, countries, stores,
 * warehouses, suppliers) into one Excel workbook and imports them back from one. Export runs
 * synchronously on the caller's thread: it replaces any existing file and writes one worksheet per
 * catalog description. Import runs through an asynchronous executor. Every sheet is parsed first,
 * and rows reach IGoodsImport only when no sheet has format errors; they are then committed with
 * one Import() call. Progress is kept in seven per-catalog state objects shared through m_States
 * and GoodsCatalogUpdateStates, and every change to them is posted through the dispatcher service.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;

using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport;
using ObraLix.Models.TheChief;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl;
using ObraLix.Models.Helpers;
using OfficeOpenXml;
using ObraLix.Services.GoodsExcelService.Comon.Reader;
using ObraLix.Services.GoodsExcelService.Comon.Writer;

namespace ObraLix.Services.GoodsExcelService.GoodsComon.impl {
    /// <summary>
    /// Сервис обеспечения выгрузки/загрузки справочников из файлов формата Excel
    /// </summary>
    public partial class GoodsExcelService : IGoodsExcelService, IDisposable {
        /// <summary>
        /// Sheet descriptions, one per catalog. The same instances are passed to the writer during
        /// export and to the reader during import.
        /// </summary>
        private readonly GoodsWorkSheetInfo m_GoodsWorkSheetInfo;
        private readonly DepartmentWorkSheetInfo m_DepartmentWorkSheetInfo;
        private readonly CountriesWorkSheetInfo m_CountriesWorkSheetInfo;
        private readonly MeasureUnitWorkSheetInfo m_MeasureUnitWorkSheetInfo;
        private readonly StoresWorkSheetInfo m_StoresWorkSheetInfo;
        private readonly SuppliersWorkSheetInfo m_SuppliersWorkSheetInfo;
        private readonly WarehousesWorkSheetInfo m_WarehousesWorkSheetInfo;
        private readonly WorkSheetReader m_WorkSheetReader;
        private readonly WorkSheetWriter m_WorkSheetWriter;

        /// <summary>
        /// Per-catalog progress states, created in InitStates. They are also held in m_States, so
        /// SetState reaches all of them at once, while the format and import-finished handlers
        /// address each one by name.
        /// </summary>
        private GoodsCatalogUpdateState m_GoodsUpdateState;
        private GoodsCatalogUpdateState m_DepartmentUpdateState;
        private GoodsCatalogUpdateState m_MeasureUnitUpdateState;
        private GoodsCatalogUpdateState m_StoryUpdateState;
        private GoodsCatalogUpdateState m_SupplierUpdateState;
        private GoodsCatalogUpdateState m_WarehouseUpdateState;
        private GoodsCatalogUpdateState m_CountryUpdateState;
        private readonly IDispatcherService m_DispatcherService;

        /// <summary>
        /// List order is goods, departments, measure units, countries, stores, suppliers,
        /// warehouses, and GoodsCatalogUpdateStates keeps the same order.
        /// </summary>
        private readonly List<GoodsCatalogUpdateState> m_States = new List<GoodsCatalogUpdateState>();
        private readonly UpdatableValue<bool> m_IsWorking = new UpdatableValue<bool>();
        /// <summary>
        /// Runs ImportGoodsExecute in the background with the file path as input; Read is its only
        /// caller here.
        /// </summary>
        private readonly IExecutor<string, Result> m_ImportGoodsExecutor;
        private readonly IGoodsImport m_GoodsImport;
        private readonly IInventoryListManager m_Manager;
        /// <summary>
        /// Set either from the failing import result when IGoodsImport gives back no import result,
        /// or from ImportResult.ErrorResult after a finished import. Format errors do not touch it.
        /// </summary>
        private readonly UpdatableValue<Result?> m_ImportError = new UpdatableValue<Result?>();
        /// <summary>
        /// Cleared at the start of every Read. It is set again only when at least one sheet has
        /// format errors.
        /// </summary>
        private readonly EditableValue<IGoodsImportErrors> m_ImportErrors = new EditableValue<IGoodsImportErrors>();
        /// <summary>
        /// Recreated for every import over the worksheets of the file being read.
        /// </summary>
        private GoodsWorkSheetReader m_GoodsReader;
        private readonly CurrencyHelperThreadSafe m_CurrencyHelperThreadSafe;

        /// <summary>
        /// Only wiring happens here. The executor is bound to ImportGoodsExecute, but nothing runs
        /// until Read is called.
        /// </summary>
        public GoodsExcelService(IAsyncExecutorFactory ExecutorFactory, IDispatcherService DispatcherService,
                                 IOfficeGoodsManager OfficeGoodsManager, ISystemInfo SystemInfo) {
            m_DispatcherService = DispatcherService;
            m_GoodsImport = OfficeGoodsManager.GoodsImport;
            m_Manager = OfficeGoodsManager.DictionariesManager;
            m_ImportGoodsExecutor = ExecutorFactory.Create<string, Result>(ImportGoodsExecute, "Import goods");

            m_GoodsWorkSheetInfo = new GoodsWorkSheetInfo();
            m_DepartmentWorkSheetInfo = new DepartmentWorkSheetInfo();
            m_CountriesWorkSheetInfo = new CountriesWorkSheetInfo();
            m_MeasureUnitWorkSheetInfo = new MeasureUnitWorkSheetInfo();
            m_StoresWorkSheetInfo = new StoresWorkSheetInfo();
            m_SuppliersWorkSheetInfo = new SuppliersWorkSheetInfo();
            m_WarehousesWorkSheetInfo = new WarehousesWorkSheetInfo();
            m_WorkSheetReader = new WorkSheetReader();
            m_WorkSheetWriter = new WorkSheetWriter();
            m_CurrencyHelperThreadSafe = new CurrencyHelperThreadSafe(SystemInfo);
            InitStates();
        }

        /// <summary>
        /// Assigned once in InitStates. It wraps the same objects as m_States, so observers see the
        /// state changes made through the private fields.
        /// </summary>
        public ObservableCollection<IGoodsCatalogUpdateState> GoodsCatalogUpdateStates { get; private set; }

        public IValue<bool> IsWorking { get { return m_IsWorking; } }
        public IValue<Result?> ImportError { get { return m_ImportError; } }
        public IValue<IGoodsImportErrors> ImportErrors { get { return m_ImportErrors; } }

        /// <summary>
        /// Each state is created with its catalog type and then registered in m_States, before the
        /// observable collection is built from that list.
        /// </summary>
        private void InitStates() {
            m_GoodsUpdateState = new GoodsCatalogUpdateState(GoodsCatalogType.Goods);
            m_DepartmentUpdateState = new GoodsCatalogUpdateState(GoodsCatalogType.Department);
            m_MeasureUnitUpdateState = new GoodsCatalogUpdateState(GoodsCatalogType.MeasureUnit);
            m_CountryUpdateState = new GoodsCatalogUpdateState(GoodsCatalogType.Country);
            m_StoryUpdateState = new GoodsCatalogUpdateState(GoodsCatalogType.Story);
            m_SupplierUpdateState = new GoodsCatalogUpdateState(GoodsCatalogType.Supplier);
            m_WarehouseUpdateState = new GoodsCatalogUpdateState(GoodsCatalogType.Warehouse);
            m_States.Add(m_GoodsUpdateState);
            m_States.Add(m_DepartmentUpdateState);
            m_States.Add(m_MeasureUnitUpdateState);
            m_States.Add(m_CountryUpdateState);
            m_States.Add(m_StoryUpdateState);
            m_States.Add(m_SupplierUpdateState);
            m_States.Add(m_WarehouseUpdateState);
            GoodsCatalogUpdateStates = new ObservableCollection<IGoodsCatalogUpdateState>(m_States);
        }

        /// <summary>
        /// Blocks until the export is done. The finally block resets IsWorking even when writing or
        /// saving throws.
        /// </summary>
        public void Write(string FilePath) {
            m_IsWorking.Value = true;
            try {
                ExportGoodsExecute(FilePath);
            }
            finally {
                m_IsWorking.Value = false;
            }
        }

        /// <summary>
        /// Deleting an existing file first makes ExcelPackage start an empty workbook instead of
        /// opening the old one and adding sheets to it.
        /// </summary>
        private void ExportGoodsExecute(string FilePath) {
            var file = new FileInfo(FilePath);
            if (file.Exists) {
                file.Delete();
            }
            // BeginInvoke only queues the change, so observers may see Exporting after some sheets
            // are already written. ExportFinished is queued only after Save succeeds. If an
            // exception occurs, the states remain in Exporting.
            m_DispatcherService.BeginInvoke(() => SetState(GoodsCatalogUpdateStateType.Exporting));
            using (var package = new ExcelPackage(file)) {
                var worksheets = package.Workbook.Worksheets;
                // Each Write call adds one worksheet, in the order below, using the dictionaries
                // from m_Manager.
                var goodsWorkSheetWriter = new GoodsWorkSheetWriter(m_Manager, m_WorkSheetWriter, worksheets);
                goodsWorkSheetWriter.Write(m_GoodsWorkSheetInfo);
                goodsWorkSheetWriter.Write(m_DepartmentWorkSheetInfo);
                goodsWorkSheetWriter.Write(m_MeasureUnitWorkSheetInfo);
                goodsWorkSheetWriter.Write(m_CountriesWorkSheetInfo);
                goodsWorkSheetWriter.Write(m_StoresWorkSheetInfo);
                goodsWorkSheetWriter.Write(m_WarehousesWorkSheetInfo);
                goodsWorkSheetWriter.Write(m_SuppliersWorkSheetInfo);
                package.Save();
                m_DispatcherService.BeginInvoke(() => SetState(GoodsCatalogUpdateStateType.ExportFinished));
            }
        }

        /// <summary>
        /// Returns at once; the work runs in m_ImportGoodsExecutor. IsWorking goes back to false
        /// only in the completion callback passed to Run.
        /// </summary>
        public void Read(string FilePath) {
            m_IsWorking.Value = true;
            // Clears errors from a previous read so they are not shown for this file.
            m_ImportErrors.Value = null;
            m_ImportGoodsExecutor.Run(FilePath, (Sender, Args) => m_IsWorking.Value = false, true);
        }

        // Reads every work sheet of the file; a file with format errors is not imported.
        private Result ImportGoodsExecute(string FilePath) {
            m_DispatcherService.BeginInvoke(() => SetState(GoodsCatalogUpdateStateType.ReadingExcel));
            IGoodsExcelReadResult readResult;
            // The package is disposed when this block ends, so everything needed later must
            // already be copied into readResult.
            using (var package = new ExcelPackage(new FileInfo(FilePath))) {
                m_GoodsReader = new GoodsWorkSheetReader(package.Workbook.Worksheets, m_WorkSheetReader, m_CurrencyHelperThreadSafe);
                readResult = new GoodsExcelReadResult(m_GoodsReader.Read(m_GoodsWorkSheetInfo),
                                                      m_GoodsReader.Read(m_DepartmentWorkSheetInfo),
                                                      m_GoodsReader.Read(m_CountriesWorkSheetInfo),
                                                      m_GoodsReader.Read(m_MeasureUnitWorkSheetInfo),
                                                      m_GoodsReader.Read(m_StoresWorkSheetInfo),
                                                      m_GoodsReader.Read(m_SuppliersWorkSheetInfo),
                                                      m_GoodsReader.Read(m_WarehousesWorkSheetInfo));
            }
            // Format states are posted for every catalog, including valid ones, so each catalog
            // shows its own parse outcome.
            m_DispatcherService.BeginInvoke(() => SetExcelFormatErrorState(readResult));
            // An error in any single sheet rejects the whole file. No row is passed to
            // m_GoodsImport, and the executor result is DataHasInvalidFormat.
            if (readResult.HasErrors) {
                return ResCode.DataHasInvalidFormat;
            }

            m_DispatcherService.BeginInvoke(() => SetState(GoodsCatalogUpdateStateType.Importing));
            Result res = ImportData(readResult);
            // With no import result there are no per-catalog counts to show. In that case the
            // result of ImportData is published as ImportError, and the states remain in
            // Importing.
            IGoodsImportResult importResult = m_GoodsImport.GetImportResult();
            if (importResult == null) {
                m_DispatcherService.BeginInvoke(() => m_ImportError.Value = res);
                return res;
            }
            m_DispatcherService.BeginInvoke(() => SetImportFinishedState(importResult));
            return res;
        }

        /// <summary>
        /// Runs through the dispatcher. Each catalog gets its own sheet's read result, and the
        /// detailed error list is built only when some sheet failed.
        /// </summary>
        private void SetExcelFormatErrorState(IGoodsExcelReadResult Result) {
            m_GoodsUpdateState.SetExcelFormatState(Result.Goods);
            m_DepartmentUpdateState.SetExcelFormatState(Result.Departments);
            m_MeasureUnitUpdateState.SetExcelFormatState(Result.MeasureUnits);
            m_StoryUpdateState.SetExcelFormatState(Result.Stories);
            m_SupplierUpdateState.SetExcelFormatState(Result.Suppliers);
            m_WarehouseUpdateState.SetExcelFormatState(Result.Warehouses);
            m_CountryUpdateState.SetExcelFormatState(Result.Countries);
            if (Result.HasErrors) {
                m_ImportErrors.Value = CreateImportErrors(Result);
            }
        }

        /// <summary>
        /// Collects per-sheet parse errors under the sheet's name. Only sheets with at least one
        /// error get an entry; for example, errors only in Countries and Suppliers give a list of
        /// two.
        /// </summary>
        private IGoodsImportErrors CreateImportErrors(IGoodsExcelReadResult Result) {
            var errors = new List<WorkSheetErrors>();
            TryAddWorkSheetErrors(errors, GoodsExcelWorkSheetName.Goods, Result.Goods.Errors);
            TryAddWorkSheetErrors(errors, GoodsExcelWorkSheetName.Departments, Result.Departments.Errors);
            TryAddWorkSheetErrors(errors, GoodsExcelWorkSheetName.Countries, Result.Countries.Errors);
            TryAddWorkSheetErrors(errors, GoodsExcelWorkSheetName.MeasureUnits, Result.MeasureUnits.Errors);
            TryAddWorkSheetErrors(errors, GoodsExcelWorkSheetName.Stories, Result.Stories.Errors);
            TryAddWorkSheetErrors(errors, GoodsExcelWorkSheetName.Suppliers, Result.Suppliers.Errors);
            TryAddWorkSheetErrors(errors, GoodsExcelWorkSheetName.Warehouses, Result.Warehouses.Errors);
            return new GoodsImportErrors(errors);
        }

        /// <summary>
        /// Any() is checked before adding, so a sheet with an empty error sequence adds nothing.
        /// </summary>
        private void TryAddWorkSheetErrors(List<WorkSheetErrors> Errors,
                                           GoodsExcelWorkSheetName WorkSheetName,
                                           IEnumerable<Comon.ParseError> ParseErrors) {
            if (ParseErrors.Any()) {
                Errors.Add(new WorkSheetErrors(WorkSheetName, ParseErrors));
            }
        }

        /// <summary>
        /// Moves all seven catalogs to the same stage at once.
        /// </summary>
        private void SetState(GoodsCatalogUpdateStateType StateType) {
            m_States.ForEach(State => State.SetState(StateType));
        }

        /// <summary>
        /// Stores, suppliers and warehouses are added first as nodes, then departments, measure
        /// units and countries, and goods last. This way the department, measure unit and country
        /// values carried by goods are staged before the goods themselves. Nothing is committed
        /// until Import() is called at the end.
        /// </summary>
        private Result ImportData(IGoodsExcelReadResult ReadResult) {
            // Stores are passed to AddNodeAzs with number, names, address and detail, in the same
            // shape as suppliers and warehouses.
            ReadResult.Stories.Datas.Select(D => D.Value).ForEach(Store => m_GoodsImport.AddNodeAzs(Store.Num, Store.Name, Store.FullName, Store.Address, Store.Detail));
            ReadResult.Suppliers.Datas.Select(D => D.Value).ForEach(Supp => m_GoodsImport.AddNodeSupplier(Supp.Num, Supp.Name, Supp.FullName, Supp.Address, Supp.Detail));
            ReadResult.Warehouses.Datas.Select(D => D.Value).ForEach(Ware => m_GoodsImport.AddNodeWarehouse(Ware.Num, Ware.Name, Ware.FullName, Ware.Address, Ware.Detail));
            ReadResult.Departments.Datas.Select(D => D.Value).ForEach(Dep => m_GoodsImport.AddDepartment(Dep.Id, Dep.Name, Dep.Color, Dep.IsService, Dep.IsForcedMarked, Dep.IsWeightGoods, Dep.TaxSystem, Dep.SellItemType, Dep.UnifiedMinimalPrice));
            ReadResult.MeasureUnits.Datas.Select(D => D.Value).ForEach(Unit => m_GoodsImport.AddUnit(Unit.Code, Unit.Name));
            ReadResult.Countries.Datas.Select(D => D.Value).ForEach(Country => m_GoodsImport.AddCountry(Country.Num, Country.Name));

            // Each goods row is staged with all its fields. Its barcodes follow straight after it,
            // keyed by the goods code.
            ReadResult.Goods.Datas.Select(D => D.Value).ForEach(Goods => {
                                                                    m_GoodsImport.AddGoods(Goods.Code, Goods.Name, Goods.Department, Goods.MeasureUnit, Goods.Country,
                                                                                         Goods.LockStatus, Goods.IsForcedMarked, Goods.IsWeightGoods, Goods.BasePrice, Goods.Amount, Goods.TaxSystem,
                                                                                         Goods.SellItemType, Goods.UnifiedMinimalPrice, Goods.UzbekIkpuCode, Goods.UzbekPackCode, Goods.UzbekOwnerCode, Goods.KazakhGtin, Goods.KazakhNtin);
                                                                    // A goods row without barcodes has a null BarCode.
                                                                    // It is still imported, just with no barcode calls.
                                                                    if (Goods.BarCode != null) {
                                                                        Goods.BarCode.ForEach(Barcode => m_GoodsImport.AddGoodsBarcode(Goods.Code, Barcode));
                                                                    }
            });
            // The result returned here is what ImportGoodsExecute returns to the executor.
            return m_GoodsImport.Import();
        }

        /// <summary>
        /// Publishes the error result first, then each catalog's update info.
        /// </summary>
        private void SetImportFinishedState(IGoodsImportResult ImportResult) {
            m_ImportError.Value = ImportResult.ErrorResult;
            m_GoodsUpdateState.SetImportFinishedState(ImportResult.GoodsUpdateInfo);
            m_DepartmentUpdateState.SetImportFinishedState(ImportResult.DepartmentsUpdateInfo);
            m_CountryUpdateState.SetImportFinishedState(ImportResult.CountriesUpdateInfo);
            m_MeasureUnitUpdateState.SetImportFinishedState(ImportResult.UnitsUpdateInfo);
            // Suppliers, stores and warehouses were all staged as nodes, so all three states
            // receive the same NodesUpdateInfo.
            m_SupplierUpdateState.SetImportFinishedState(ImportResult.NodesUpdateInfo);
            m_StoryUpdateState.SetImportFinishedState(ImportResult.NodesUpdateInfo);
            m_WarehouseUpdateState.SetImportFinishedState(ImportResult.NodesUpdateInfo);
        }

        /// <summary>
        /// Only the currency helper is released here.
        /// </summary>
        public void Dispose() {
            m_CurrencyHelperThreadSafe.Dispose();
        }
    }
}
