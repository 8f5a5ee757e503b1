// Members of CSalesFuelPriceManagerCli that read the native object of the GasKit core service (not run here).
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

namespace VelveTo.SalesManager.FuelPriceManager.impl
{
    partial class CSalesFuelPriceManagerCli
    {
        public virtual unsafe Result StartBradetoProtocolSeance()
        {
            var manager = GetFuelPriceManager();
            return new Result(Module1.SalesFuelPriceManagerStartBradetoProtocolSeance(manager));
        }

        public virtual unsafe Result SetPrice(Id<CDocument> DocumentId, Id<CPayMode> PayMode, Id<CFuelKind> FuelKind, bool IsCash, MeasureData<IPrice> Price)
        {
            var manager = GetFuelPriceManager();
            return new Result(Module1.SalesFuelPriceManagerSetPrice(manager, DocumentId.Value, PayMode.Value, FuelKind.Value, IsCash, Price.Value.HasValue, Price.Value.GetValueOrDefault(), (int)Price.Measure));
        }

        public virtual unsafe Result SetOrderNumber(Id<CDocument> DocumentId, string OrderNumber)
        {
            var manager = GetFuelPriceManager();
            return new Result(Module1.SalesFuelPriceManagerSetOrderNumber(manager, DocumentId.Value, OrderNumber));
        }

        public virtual unsafe Result SetOrderDate(Id<CDocument> DocumentId, double? OrderDate)
        {
            var manager = GetFuelPriceManager();
            return new Result(Module1.SalesFuelPriceManagerSetOrderDate(manager, DocumentId.Value, OrderDate.HasValue, OrderDate.GetValueOrDefault()));
        }

        public virtual unsafe Result SetIsApplyImmediately(Id<CDocument> DocumentId, bool IsApplyImmediately)
        {
            var manager = GetFuelPriceManager();
            return new Result(Module1.SalesFuelPriceManagerSetIsApplyImmediately(manager, DocumentId.Value, IsApplyImmediately));
        }

        public virtual unsafe Result SetIsApplyInShiftChange(Id<CDocument> DocumentId, bool IsApplyInShiftChange)
        {
            var manager = GetFuelPriceManager();
            return new Result(Module1.SalesFuelPriceManagerSetIsApplyInShiftChange(manager, DocumentId.Value, IsApplyInShiftChange));
        }

        public virtual unsafe Result SetApplyDate(Id<CDocument> DocumentId, double? ApplyDate)
        {
            var manager = GetFuelPriceManager();
            return new Result(Module1.SalesFuelPriceManagerSetApplyDate(manager, DocumentId.Value, ApplyDate.HasValue, ApplyDate.GetValueOrDefault()));
        }

        public virtual unsafe Result SetComment(Id<CDocument> DocumentId, string Comment)
        {
            var manager = GetFuelPriceManager();
            return new Result(Module1.SalesFuelPriceManagerSetComment(manager, DocumentId.Value, Comment));
        }

        public unsafe CSalesFuelPriceManagerCli(Selsavio.ISalesFuelPriceManager* NativeManager, CoreCli.Log.IGkLog Log)
            : base(Log.Duplicate("CSalesFuelPriceManagerCli"))
        {
            m_FuelPriceManager = NativeManager;
            SetBaseDocumentsManager(Module1.SalesFuelPriceManagerGetDocuments(NativeManager));
            m_FuelPriceDocument = new CFuelPriceDocumentCli(GetBaseDocumentsManager(), this, Log);
        }

        private unsafe CFuelPriceDocumentCli GetCachedFuelPriceDocumentById(Id<CDocument> DocumentId)
        {
            if (!DocumentId)
                return null;
            if (!Module1.SalesFuelPriceManagerReadDocument(GetFuelPriceManager(), DocumentId.Value, m_FuelPriceDocument.GetNativeData()))
                return null;
            m_FuelPriceDocument.SetId(DocumentId);
            return m_FuelPriceDocument;
        }
    }
}
