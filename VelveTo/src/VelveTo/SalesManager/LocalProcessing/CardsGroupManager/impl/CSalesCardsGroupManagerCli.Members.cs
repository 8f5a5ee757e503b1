// Members of CSalesCardsGroupManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.LocalProcessing.CardsGroupManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl
{
	unsafe partial class CSalesCardsGroupManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_InUpdateMode = true;
			Module1.SalesLocalProcessingGetCardGroups(m_CardLocalProcessingManager, m_СardGroupsState);
		}

		public virtual unsafe Result CanUserEditCardGroupData(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesLocalProcessingCardGroupsCanUserEditCardGroupData(m_CardLocalProcessingManager)));
		}

		public virtual unsafe Result CanUserGk8ImportLocalCardData(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesLocalProcessingCardGroupsCanUserGk8ImportLocalCardData(m_CardLocalProcessingManager)));
		}

		public virtual unsafe Result CanUserJsonUpdateLocalCardData(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesLocalProcessingCardGroupsCanUserJsonUpdateLocalCardData(m_CardLocalProcessingManager)));
		}

		public virtual unsafe Result CanUserViewCardGroupData(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesLocalProcessingCardGroupsCanUserViewCardGroupData(m_CardLocalProcessingManager)));
		}

		public virtual unsafe IGkCardsGroup GetCardsGroupByIndex(uint Index) {
			m_CardsGroup.SetId(new Id<CLocalCardsGroup>(Module1.LocalCardGroupsGetGroupIdByIndex(m_СardGroupsState, Index)));
			return m_CardsGroup;
		}

		private unsafe void FinalizeImpl() {
			if (m_СardGroupsState != null) {
				Module1.DestructCardGroupsState(m_СardGroupsState);
				Module1.delete(m_СardGroupsState);
				m_СardGroupsState = null;
			}
		}
	}
}
