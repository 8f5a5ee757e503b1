// Members of CRemainingFuelDocumentCli that read the native object of the GasKit core service (not run here).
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
    partial class CRemainingFuelDocumentCli
    {
        public virtual unsafe IGkFuelTankData GetFuelTankDataByIndex(uint Index)
        {
            var document = GetNativeData();
            return GetFuelTankDataById(new Id<CFuelTank>(Module1.FuelTankDataDocumentGetFuelTankDataByIndex(document, Index)));
        }

        public virtual unsafe Result GetDocumentComment(IUpdatableValue<string> Value)
        {
            var document = GetNativeData();
            return UpdateHelper.SetNativeString(Value, Module1.FuelTankDataDocumentGetDocumentComment(document));
        }

        public unsafe CRemainingFuelDocumentCli(Selsavio.Documents.IDocuments* Docs, CSalesRemainingFuelManagerCli Manager, CoreCli.Log.IGkLog Log)
            : base(Docs, Log.Duplicate("CRemainingFuelDocumentCli"))
        {
            m_DocumentFuelTankData = Module1.CreateDocumentFuelTankData();
            m_SalesRemainingFuelManager = Manager;
            m_Errors = new System.Collections.Generic.List<Result>();
            m_FuelTankData = new CFuelTankDataCli(this, Manager, Log);
        }

        private unsafe void mFinalize()
        {
            Module1.DisposeFuelTankDataCli(ref m_FuelTankData);
            if (m_DocumentFuelTankData != null)
                Module1.DeleteDocumentFuelTankData(m_DocumentFuelTankData, 1u);
            m_DocumentFuelTankData = null;
        }
    }
}
