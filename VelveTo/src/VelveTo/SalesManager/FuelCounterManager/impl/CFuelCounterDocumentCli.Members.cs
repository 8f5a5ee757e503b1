// Members of CFuelCounterDocumentCli that read the native object of the GasKit core service (not run here).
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
	partial class CFuelCounterDocumentCli
	{
		public virtual unsafe IGkFuelPumpBinding GetFuelPumpBindingByIndex(uint Index)
		{
			var document = GetNativeData();
			return GetFuelPumpBindingById(new Id<CPump>(Module1.FuelCountersDocumentGetFuelPumpBindingByIndex(document, Index)));
		}

		public virtual unsafe Result GetDocumentComment(IUpdatableValue<string> Value)
		{
			var document = GetNativeData();
			return UpdateHelper.SetNativeString(Value, Module1.FuelCountersDocumentGetDocumentComment(document));
		}

		public unsafe CFuelCounterDocumentCli(Selsavio.Documents.IDocuments* Docs, CSalesFuelCounterManagerCli Manager, CoreCli.Log.IGkLog Log)
			: base(Docs, Log.Duplicate("CFuelCounterDocumentCli"))
		{
			m_FuelCountersDocument = Module1.CreateDocumentFuelCounters();
			m_SalesFuelCounterManager = Manager;
			m_Errors = new System.Collections.Generic.List<Result>();
			m_FuelPumpBinding = new CFuelPumpBindingCli(this, Manager, Log);
		}

		private unsafe void _dtor()
		{
			Module1.DisposeFuelPumpBinding(ref m_FuelPumpBinding);
			if (m_FuelCountersDocument != null)
				Module1.DestroyDocumentFuelCounters(m_FuelCountersDocument, 1u);
			m_FuelCountersDocument = null;
		}
	}
}
