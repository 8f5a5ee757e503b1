// Members of CDocCardsGroupCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
	unsafe partial class CDocCardsGroupCli
	{
		public virtual unsafe void GetCanRemoveGroup(IUpdatableValue<bool?> Value) {
			UpdateHelper.SetOptionalBool(Value, Module1.DocumentLocalGroupsGroupGetCanRemoveGroup(m_CardsGroupDocument.GetNativeData(), m_Id.Value));
		}

		public virtual unsafe uint GetDepartmentsCount() {
			return Module1.DocumentLocalGroupsGroupGetDepartmentsCount(m_CardsGroupDocument.GetNativeData(), m_Id.Value);
		}

		public virtual unsafe IGkDocCardsGroupFuel GetFuelByIndex(uint Index) {
			m_DocCardsGroupFuel.SetId(new Id<CFuelKind>(Module1.DocumentLocalGroupsGroupGetFuelKindIdByIndex(m_CardsGroupDocument.GetNativeData(), m_Id.Value, Index)));
			return m_DocCardsGroupFuel;
		}

		public virtual unsafe uint GetFuelsCount() {
			return Module1.DocumentLocalGroupsGroupGetFuelsCount(m_CardsGroupDocument.GetNativeData(), m_Id.Value);
		}

		public virtual unsafe IGkDocCardsGroupGoods GetGoodsByIndex(uint Index) {
			m_DocCardsGroupGoods.SetId(new Id<CDepartment>(Module1.DocumentLocalGroupsGroupGetDepartmentIdByIndex(m_CardsGroupDocument.GetNativeData(), m_Id.Value, Index)));
			return m_DocCardsGroupGoods;
		}

		public virtual unsafe void GetGroupId(IUpdatableValue<Id<CLocalCardsGroup>> Value) {
			UpdateHelper.SetLocalCardsGroupId(Value, new Id<CLocalCardsGroup>(Module1.DocumentLocalGroupsGroupGetGroupId(m_CardsGroupDocument.GetNativeData(), m_Id.Value)));
		}

		public virtual unsafe void GetGroupName(IUpdatableValue<string> Value) {
			UpdateHelper.SetString(Value, new string(Module1.DocumentLocalGroupsGroupGetGroupName(m_CardsGroupDocument.GetNativeData(), m_Id.Value)));
		}

		public virtual unsafe void GetLock(IUpdatableValue<bool?> Value) {
			UpdateHelper.SetOptionalBool(Value, Module1.DocumentLocalGroupsGroupGetLock(m_CardsGroupDocument.GetNativeData(), m_Id.Value));
		}

		public virtual unsafe void GetMoneyFund(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.DocumentLocalGroupsGroupGetMoneyFund(m_CardsGroupDocument.GetNativeData(), m_Id.Value), Value);
		}

		public virtual unsafe void GetOverdraft(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.DocumentLocalGroupsGroupGetOverdraft(m_CardsGroupDocument.GetNativeData(), m_Id.Value), Value);
		}

		internal unsafe global::Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* GetNativeDocument() {
			return m_CardsGroupDocument.GetNativeData();
		}

		internal Id<CMisc> GetGroupId() {
			return m_Id;
		}
	}
}
