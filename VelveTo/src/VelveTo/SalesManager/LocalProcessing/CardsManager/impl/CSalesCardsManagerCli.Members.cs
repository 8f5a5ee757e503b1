// Members of CSalesCardsManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.LocalProcessing.CardsManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsManager.impl
{
	unsafe partial class CSalesCardsManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_InUpdateMode = true;
			Module1.SalesLocalProcessingGetCards(m_CardLocalProcessingManager, m_СardsState);
		}

		public virtual unsafe Result CanUserEditCardData(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesLocalProcessingCardsCanUserEditCardData(m_CardLocalProcessingManager)));
		}

		public virtual unsafe Result CanUserViewCardData(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesLocalProcessingCardsCanUserViewCardData(m_CardLocalProcessingManager)));
		}

		public virtual unsafe IGkCard GetCardByIndex(uint Index) {
			m_Card.SetId(new Id<CLocalCard>(Module1.LocalCardsGetCardIdByIndex(m_СardsState, Index)));
			return m_Card;
		}

		public virtual unsafe Result ImportGk8LocalProcessingData(string FilePath) {
			return new Result(Module1.SalesLocalProcessingCardsImportGk8LocalProcessingData(m_CardLocalProcessingManager, FilePath));
		}

		public virtual unsafe Result JsonUpdateLocalProcessingData(string FilePath) {
			return new Result(Module1.SalesLocalProcessingCardsJsonUpdateLocalProcessingData(m_CardLocalProcessingManager, FilePath));
		}

		private unsafe void FinalizeImpl() {
			if (m_СardsState != null) {
				Module1.DestructCardsState(m_СardsState);
				Module1.delete(m_СardsState);
				m_СardsState = null;
			}
		}
	}
}
