// Members of CBarcodeCollectorCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs.Units.common.v2;
using LibCoreCli;
using VelveTo.SalesManager.BarcodeCollectorManager;

namespace VelveTo.SalesManager.BarcodeCollectorManager.impl
{
	unsafe partial class CBarcodeCollectorCli
	{
		public virtual unsafe Result CanInventoryDocument(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBarcodeCollectorsStateCanInventoryDocument(m_SalesBarcodeCollectorManager.GetBarcodeCollectorsList(), m_Id.Value)));
		}

		public virtual unsafe Result CanLoadAcceptDocument(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBarcodeCollectorsStateCanLoadAcceptDocument(m_SalesBarcodeCollectorManager.GetBarcodeCollectorsList(), m_Id.Value)));
		}

		public virtual unsafe Result CanSendAcceptDocument(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesBarcodeCollectorsStateCanSendAcceptDocument(m_SalesBarcodeCollectorManager.GetBarcodeCollectorsList(), m_Id.Value)));
		}

		public virtual unsafe Result GetNum(IUpdatableValue<Num<CBarcodeCollector>> Value) {
			return UpdateHelper.SetBarcodeCollectorNum(Value, new Num<CBarcodeCollector>(Module1.SalesBarcodeCollectorsStateGetNum(m_SalesBarcodeCollectorManager.GetBarcodeCollectorsList(), m_Id.Value)));
		}
	}
}
