// Members of CFuelPriceDocumentCli that read the native object of the GasKit core service (not run here).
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
    partial class CFuelPriceDocumentCli
    {
        public virtual unsafe void GetOrderNumber(IUpdatableValue<string> Value)
        {
            var document = GetNativeData();
            UpdateHelper.SetNativeString(Value, Module1.FuelPricesDocumentGetOrderNumber(document));
        }

        public virtual unsafe void GetOrderDate(IUpdatableValue<DateTime?> Value)
        {
            var document = GetNativeData();
            var p = Module1.FuelPricesDocumentGetOrderDate(document);
            if (p != null) UpdateHelper.Update(Value, p);
        }

        public virtual unsafe Result IsApplyImmediately(IUpdatableValue<bool?> Value)
        {
            var document = GetNativeData();
            return UpdateHelper.SetOptionalBool(Value, Module1.FuelPricesDocumentIsApplyImmediately(document));
        }

        public virtual unsafe Result IsApplyInShiftChange(IUpdatableValue<bool?> Value)
        {
            var document = GetNativeData();
            return UpdateHelper.SetOptionalBool(Value, Module1.FuelPricesDocumentIsApplyInShiftChange(document));
        }

        public virtual unsafe Result GetApplyDate(IUpdatableValue<DateTime?> Value)
        {
            var document = GetNativeData();
            var p = Module1.FuelPricesDocumentGetApplyDate(document);
            if (p == null) return (Result)ResCode.RES_E_POINTER_TO_GK_OBJ_NULL;
            return UpdateHelper.Update(Value, p);
        }

        public virtual unsafe IGkPayModeBinding GetPayModeBindingByIndex(uint Index)
        {
            var document = GetNativeData();
            return GetPayModeBindingById(new Id<CPayMode>(Module1.FuelPricesDocumentGetPayModeBindingByIndex(document, Index)));
        }

        public virtual unsafe Result GetDocumentComment(IUpdatableValue<string> Value)
        {
            var document = GetNativeData();
            return UpdateHelper.SetNativeString(Value, Module1.FuelPricesDocumentGetDocumentComment(document));
        }

        public unsafe CFuelPriceDocumentCli(Selsavio.Documents.IDocuments* Docs, CSalesFuelPriceManagerCli Manager, CoreCli.Log.IGkLog Log)
            : base(Docs, Log.Duplicate("CFuelPriceDocumentCli"))
        {
            m_FuelPriceDocument = Module1.CreateDocumentFuelPrices();
            m_SalesFuelPriceManager = Manager;
            m_Errors = new System.Collections.Generic.List<Result>();
            m_PayModeBinding = new CPayModeBindingCli(this, Manager, Log);
        }

        private unsafe void DisposeUnmanaged()
        {
            Module1.DisposePayModeBinding(ref m_PayModeBinding);
            if (m_FuelPriceDocument != null)
                Module1.DeleteDocumentFuelPrices(m_FuelPriceDocument, 1u);
            m_FuelPriceDocument = null;
        }
    }
}
