// Members of CSalesFuelIncomeManagerCli that read the native object of the GasKit core service (not run here).
using System;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;
using VelveTo.Common;
using VelveTo.SalesManager.FuelManager;
using VelveTo.SalesManager.FuelIncomeManager;
using VelveTo.SalesManager.FuelDecomeManager;
using VelveTo.SalesManager.FuelPriceManager;
using VelveTo.SalesManager.FuelCounterManager;
using VelveTo.SalesManager.RemainingFuelManager;

namespace VelveTo.SalesManager.FuelIncomeManager.impl
{
    partial class CSalesFuelIncomeManagerCli
    {
        public virtual unsafe Result SetTankId(Id<CDocument> DocumentId, Id<CFuelTank> FuelTank)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetTankId(manager, DocumentId.Value, FuelTank.Value));
        }

        public virtual unsafe Result SetLockTank(Id<CDocument> DocumentId, bool LockTank)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetLockTank(manager, DocumentId.Value, LockTank));
        }

        public virtual unsafe Result SetIncomeValueBeforeDateTime(Id<CDocument> DocumentId, double? Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueBeforeDateTime(manager, DocumentId.Value, Value.HasValue, Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetIncomeValueBeforeLevel(Id<CDocument> DocumentId, MeasureData<ILevel> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueBeforeLevel(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueBeforeVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueBeforeVolume(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueBeforeDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueBeforeDensity(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueBeforeTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueBeforeTemperature(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueAfterDateTime(Id<CDocument> DocumentId, double? Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueAfterDateTime(manager, DocumentId.Value, Value.HasValue, Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetIncomeValueAfterLevel(Id<CDocument> DocumentId, MeasureData<ILevel> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueAfterLevel(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueAfterVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueAfterVolume(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueAfterDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueAfterDensity(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueAfterTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueAfterTemperature(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueVolumeIncome(Id<CDocument> DocumentId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueVolumeIncome(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetFuelIncomeDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetFuelIncomeDensity(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetFuelIncomeTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetFuelIncomeTemperature(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueInvoiceFuelId(Id<CDocument> DocumentId, Id<CFuelKind> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueInvoiceFuelId(manager, DocumentId.Value, Value.Value));
        }

        public virtual unsafe Result SetIncomeValueInvoiceNumber(Id<CDocument> DocumentId, string Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueInvoiceNumber(manager, DocumentId.Value, Value));
        }

        public virtual unsafe Result SetIncomeValueInvoiceDateTime(Id<CDocument> DocumentId, double? Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueInvoiceDateTime(manager, DocumentId.Value, Value.HasValue, Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetIncomeValueInvoiceMassa(Id<CDocument> DocumentId, MeasureData<IMass> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueInvoiceMassa(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueInvoiceVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueInvoiceVolume(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueInvoiceDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueInvoiceDensity(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueInvoiceTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueInvoiceTemperature(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetIncomeValueTankerDriver(Id<CDocument> DocumentId, string Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueTankerDriver(manager, DocumentId.Value, Value));
        }

        public virtual unsafe Result SetIncomeValueTankerNumber(Id<CDocument> DocumentId, string Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetIncomeValueTankerNumber(manager, DocumentId.Value, Value));
        }

        public virtual unsafe Result SetPlankaValue(Id<CDocument> DocumentId, FuelIncomePlanka Value)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetPlankaValue(manager, DocumentId.Value, (int)Value));
        }

        public virtual unsafe Result FindFuelIncomeParamsByLevelMeters(Id<CDocument> DocumentId)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerFindFuelIncomeParamsByLevelMeters(manager, DocumentId.Value));
        }

        public virtual unsafe Result SetDocumentFuelIncomeComment(Id<CDocument> DocumentId, string Comment)
        {
            var manager = GetFuelIncomeManager();
            return new Result(Module1.SalesFuelIncomeManagerSetDocumentFuelIncomeComment(manager, DocumentId.Value, Comment));
        }

        public unsafe CSalesFuelIncomeManagerCli(Selsavio.ISalesFuelIncomeManager* NativeManager, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CSalesFuelIncomeManagerCli"))
        {
            m_FuelIncomeManager = NativeManager;
            SetBaseDocumentsManager(Module1.SalesFuelIncomeManagerGetDocuments(NativeManager));
            m_FuelIncomeDocument = new CFuelIncomeDocumentCli(GetBaseDocumentsManager(), this, Log);
        }

        private unsafe CFuelIncomeDocumentCli GetCachedFuelIncomeDocumentById(Id<CDocument> DocumentId)
        {
            if (!DocumentId)
                return null;
            if (!Module1.SalesFuelIncomeManagerReadDocument(GetFuelIncomeManager(), DocumentId.Value, m_FuelIncomeDocument.GetNative()))
                return null;
            m_FuelIncomeDocument.SetId(DocumentId);
            return m_FuelIncomeDocument;
        }
    }
}
