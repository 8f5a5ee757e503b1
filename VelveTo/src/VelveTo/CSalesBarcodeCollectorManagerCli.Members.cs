// Members of CSalesBarcodeCollectorManagerCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CSalesBarcodeCollectorManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_InUpdateMode = true;
			Module1.SalesBarcodeCollectorManagerGetBarcodeCollectorsState(m_SalesBarcodeCollectorManager, m_BarcodeCollectorsList);
		}

		public virtual unsafe IGkBarcodeCollector GetBarcodeCollector(uint Index) {
			m_BarcodeCollector.SetId(new Id<CBarcodeCollector>(Module1.SalesBarcodeCollectorsStateGetIdByIndex(m_BarcodeCollectorsList, Index)));
			return m_BarcodeCollector;
		}

		public virtual unsafe Result LoadAcceptDocument(Id<CBarcodeCollector> BarcodeCollectorId, Id<CDocument> DocumentId) {
			return new Result(Module1.SalesBarcodeCollectorManagerLoadAcceptDocument(m_SalesBarcodeCollectorManager, BarcodeCollectorId.Value, DocumentId.Value));
		}

		public virtual unsafe Result LoadInventoryDocument(Id<CBarcodeCollector> BarcodeCollectorId, Id<CDocument> DocumentId) {
			return new Result(Module1.SalesBarcodeCollectorManagerLoadInventoryDocument(m_SalesBarcodeCollectorManager, BarcodeCollectorId.Value, DocumentId.Value));
		}

		public virtual unsafe Result SendAcceptDocument(Id<CBarcodeCollector> BarcodeCollectorId, Id<CDocument> DocumentId) {
			return new Result(Module1.SalesBarcodeCollectorManagerSendAcceptDocument(m_SalesBarcodeCollectorManager, BarcodeCollectorId.Value, DocumentId.Value));
		}

		public virtual unsafe Result SendInventoryDocument(Id<CBarcodeCollector> BarcodeCollectorId, Id<CDocument> DocumentId) {
			return new Result(Module1.SalesBarcodeCollectorManagerSendInventoryDocument(m_SalesBarcodeCollectorManager, BarcodeCollectorId.Value, DocumentId.Value));
		}

		private unsafe void ReleaseNativeResources() {
			if (m_BarcodeCollectorsList != null) {
				Module1.DestructBarcodeCollectorsState(m_BarcodeCollectorsList);
				Module1.delete(m_BarcodeCollectorsList);
				m_BarcodeCollectorsList = null;
			}
		}
	}
}
