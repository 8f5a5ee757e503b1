// Members of CFuelPumpBindingCli that read the native object of the GasKit core service (not run here).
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
	partial class CFuelPumpBindingCli
	{
		public virtual unsafe uint GetNozzlesCount()
		{
			var document = m_FuelCounterDocument.GetNativeData();
			return Module1.FuelCountersPumpGetNozzlesCount(document, m_Id.Value);
		}

		public virtual unsafe Num<CNozzle> GetFuelNozzleNum(uint Index)
		{
			var document = m_FuelCounterDocument.GetNativeData();
			return new Num<CNozzle>(Module1.FuelCountersPumpGetFuelNozzleNum(document, m_Id.Value, Index));
		}

		public virtual unsafe IGkFuelNozzleDocument GetFuelNozzleDocumentByIndex(uint Index)
		{
			var document = m_FuelCounterDocument.GetNativeData();
			return GetFuelNozzleDocumentById(new Num<CNozzle>(Module1.FuelCountersPumpGetFuelNozzleDocumentByIndex(document, m_Id.Value, Index)));
		}

		public CFuelCounterDocumentCli GetFuelCounterDocument()
		{
			return m_FuelCounterDocument;
		}
	}
}
