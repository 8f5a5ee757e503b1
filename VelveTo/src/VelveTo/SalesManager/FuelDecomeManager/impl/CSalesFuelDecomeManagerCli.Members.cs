// Members of CSalesFuelDecomeManagerCli that read the native object of the GasKit core service (not run here).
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

namespace VelveTo.SalesManager.FuelDecomeManager.impl
{
    partial class CSalesFuelDecomeManagerCli
    {
        public virtual unsafe Result SetTankId(Id<CDocument> DocumentId, Id<CFuelTank> FuelTank)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetTankId(manager, DocumentId.Value, FuelTank.Value));
        }

        public virtual unsafe Result SetLockTank(Id<CDocument> DocumentId, bool LockTank)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetLockTank(manager, DocumentId.Value, LockTank));
        }

        public virtual unsafe Result SetDecomeValueBeforeDateTime(Id<CDocument> DocumentId, double? Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueBeforeDateTime(manager, DocumentId.Value, Value.HasValue, Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetDecomeValueBeforeLevel(Id<CDocument> DocumentId, MeasureData<ILevel> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueBeforeLevel(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueBeforeVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueBeforeVolume(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueBeforeDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueBeforeDensity(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueBeforeTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueBeforeTemperature(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueAfterDateTime(Id<CDocument> DocumentId, double? Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueAfterDateTime(manager, DocumentId.Value, Value.HasValue, Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetDecomeValueAfterLevel(Id<CDocument> DocumentId, MeasureData<ILevel> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueAfterLevel(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueAfterVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueAfterVolume(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueAfterDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueAfterDensity(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueAfterTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueAfterTemperature(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueVolumeDecome(Id<CDocument> DocumentId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueVolumeDecome(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetFuelDecomeDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetFuelDecomeDensity(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetFuelDecomeTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetFuelDecomeTemperature(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueInvoiceFuelId(Id<CDocument> DocumentId, Id<CFuelKind> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueInvoiceFuelId(manager, DocumentId.Value, Value.Value));
        }

        public virtual unsafe Result SetDecomeValueInvoiceNumber(Id<CDocument> DocumentId, string Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueInvoiceNumber(manager, DocumentId.Value, Value));
        }

        public virtual unsafe Result SetDecomeValueInvoiceDateTime(Id<CDocument> DocumentId, double? Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueInvoiceDateTime(manager, DocumentId.Value, Value.HasValue, Value.GetValueOrDefault()));
        }

        public virtual unsafe Result SetDecomeValueInvoiceMassa(Id<CDocument> DocumentId, MeasureData<IMass> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueInvoiceMassa(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueInvoiceVolume(Id<CDocument> DocumentId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueInvoiceVolume(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueInvoiceDensity(Id<CDocument> DocumentId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueInvoiceDensity(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueInvoiceTemperature(Id<CDocument> DocumentId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueInvoiceTemperature(manager, DocumentId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDecomeValueTankerDriver(Id<CDocument> DocumentId, string Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueTankerDriver(manager, DocumentId.Value, Value));
        }

        public virtual unsafe Result SetDecomeValueTankerNumber(Id<CDocument> DocumentId, string Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDecomeValueTankerNumber(manager, DocumentId.Value, Value));
        }

        public virtual unsafe Result SetPlankaValue(Id<CDocument> DocumentId, FuelDecomePlanka Value)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetPlankaValue(manager, DocumentId.Value, (int)Value));
        }

        public virtual unsafe Result FindFuelDecomeParamsByLevelMeters(Id<CDocument> DocumentId)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerFindFuelDecomeParamsByLevelMeters(manager, DocumentId.Value));
        }

        public virtual unsafe Result SetDocumentFuelDecomeComment(Id<CDocument> DocumentId, string Comment)
        {
            var manager = GetFuelDecomeManager();
            return new Result(Module1.SalesFuelDecomeManagerSetDocumentFuelDecomeComment(manager, DocumentId.Value, Comment));
        }

        public unsafe CSalesFuelDecomeManagerCli(Selsavio.ISalesFuelDecomeManager* NativeManager, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CSalesFuelDecomeManagerCli"))
        {
            m_FuelDecomeManager = NativeManager;
            SetBaseDocumentsManager(Module1.SalesFuelDecomeManagerGetDocuments(NativeManager));
            m_FuelDecomeDocument = new CFuelDecomeDocumentCli(GetBaseDocumentsManager(), this, Log);
        }

        private unsafe CFuelDecomeDocumentCli GetCachedFuelDecomeDocumentById(Id<CDocument> DocumentId)
        {
            if (!DocumentId)
                return null;
            if (!Module1.SalesFuelDecomeManagerReadDocument(GetFuelDecomeManager(), DocumentId.Value, m_FuelDecomeDocument.GetNative()))
                return null;
            m_FuelDecomeDocument.SetId(DocumentId);
            return m_FuelDecomeDocument;
        }
    }
}
