// Members of CSalesRemainingFuelManagerCli that read the native object of the GasKit core service (not run here).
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

namespace VelveTo.SalesManager.RemainingFuelManager.impl
{
    partial class CSalesRemainingFuelManagerCli
    {
        public virtual unsafe Result SetDocumentFuelTankDataFuelLevel(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<ILevel> Value)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataFuelLevel(manager, DocumentId.Value, FuelTankId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDocumentFuelTankDataFuelVolume(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataFuelVolume(manager, DocumentId.Value, FuelTankId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDocumentFuelTankDataFuelDensity(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<IDensityUnit> Value)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataFuelDensity(manager, DocumentId.Value, FuelTankId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDocumentFuelTankDataFuelTemperature(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<ITemperature> Value)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataFuelTemperature(manager, DocumentId.Value, FuelTankId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDocumentFuelTankDataWaterLevel(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<ILevel> Value)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataWaterLevel(manager, DocumentId.Value, FuelTankId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDocumentFuelTankDataWaterVolume(Id<CDocument> DocumentId, Id<CFuelTank> FuelTankId, MeasureData<IVolume> Value)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataWaterVolume(manager, DocumentId.Value, FuelTankId.Value, Value.Value.HasValue, Value.Value.GetValueOrDefault(), (int)Value.Measure));
        }

        public virtual unsafe Result SetDocumentFuelTankDataUpdateByLevelMeters(Id<CDocument> DocumentId)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataUpdateByLevelMeters(manager, DocumentId.Value));
        }

        public virtual unsafe Result SetDocumentFuelTankDataAdjustByJournal(Id<CDocument> DocumentId)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataAdjustByJournal(manager, DocumentId.Value));
        }

        public virtual unsafe Result SetDocumentFuelTankDataComment(Id<CDocument> DocumentId, string Comment)
        {
            var manager = GetFuelTankDataManager();
            return new Result(Module1.SalesFuelTankDataManagerSetDocumentFuelTankDataComment(manager, DocumentId.Value, Comment));
        }

        public unsafe CSalesRemainingFuelManagerCli(Selsavio.ISalesFuelTankDataManager* NativeManager, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CSalesRemainingFuelManagerCli"))
        {
            m_FuelTankDataManager = NativeManager;
            SetBaseDocumentsManager(Module1.SalesFuelTankDataManagerGetDocuments(NativeManager));
            m_RemainingFuelDocument = new CRemainingFuelDocumentCli(GetBaseDocumentsManager(), this, Log);
        }

        private unsafe CRemainingFuelDocumentCli GetCachedRemainingFuelDocumentById(Id<CDocument> DocumentId)
        {
            if (!DocumentId)
                return null;
            if (!Module1.SalesFuelTankDataManagerReadDocument(GetFuelTankDataManager(), DocumentId.Value, m_RemainingFuelDocument.GetNativeData()))
                return null;
            m_RemainingFuelDocument.SetId(DocumentId);
            return m_RemainingFuelDocument;
        }
    }
}
