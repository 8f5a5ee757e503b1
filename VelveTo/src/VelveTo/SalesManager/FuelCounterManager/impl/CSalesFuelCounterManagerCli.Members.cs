// Members of CSalesFuelCounterManagerCli that read the native object of the GasKit core service (not run here).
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

namespace VelveTo.SalesManager.FuelCounterManager.impl
{
    partial class CSalesFuelCounterManagerCli
    {
        public virtual unsafe Result SetCounterValue(Id<CDocument> DocumentId, Id<CPump> FuelPumpId, Num<CNozzle> FuelNozzleNum, MeasureData<ICounter> CounterValue)
        {
            var manager = GetFuelCounterManager();
            return new Result(Module1.SalesFuelCounterManagerSetCounterValue(manager, DocumentId.Value, FuelPumpId.Value, FuelNozzleNum.Value, CounterValue.Value.HasValue, CounterValue.Value.GetValueOrDefault(), (int)CounterValue.Measure));
        }

        public virtual unsafe Result SetDocumentFuelCounterAdjustBySales(Id<CDocument> DocumentId)
        {
            var manager = GetFuelCounterManager();
            return new Result(Module1.SalesFuelCounterManagerSetDocumentFuelCounterAdjustBySales(manager, DocumentId.Value));
        }

        public virtual unsafe Result SetDocumentFuelCounterComment(Id<CDocument> DocumentId, string Comment)
        {
            var manager = GetFuelCounterManager();
            return new Result(Module1.SalesFuelCounterManagerSetDocumentFuelCounterComment(manager, DocumentId.Value, Comment));
        }

        public unsafe CSalesFuelCounterManagerCli(Selsavio.ISalesFuelCounterManager* NativeManager, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CSalesFuelCounterManagerCli"))
        {
            m_FuelCounterManager = NativeManager;
            SetBaseDocumentsManager(Module1.SalesFuelCounterManagerGetDocuments(NativeManager));
            m_FuelCounterDocument = new CFuelCounterDocumentCli(GetBaseDocumentsManager(), this, Log);
        }

        private unsafe CFuelCounterDocumentCli GetCachedFuelCounterDocumentById(Id<CDocument> DocumentId)
        {
            if (!DocumentId)
                return null;
            if (!Module1.SalesFuelCounterManagerReadDocument(GetFuelCounterManager(), DocumentId.Value, m_FuelCounterDocument.GetNativeData()))
                return null;
            m_FuelCounterDocument.SetId(DocumentId);
            return m_FuelCounterDocument;
        }
    }
}
