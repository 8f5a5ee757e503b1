// Members of CCardsGroupCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CCardsGroupCli
	{
		public virtual unsafe IGkCardsGroupDepartment GetDepartmentGroupByIndex(uint Index) {
			m_Department.SetId(new Id<CDepartment>(Module1.LocalCardGroupsGetDepartmentIdByIndex(m_SalesCardsGroupManager.GetСardGroupsState(), m_Id.Value, Index)));
			return m_Department;
		}

		public virtual unsafe uint GetDepartmentsCount() {
			return Module1.LocalCardGroupsGetDepartmentsCount(m_SalesCardsGroupManager.GetСardGroupsState(), m_Id.Value);
		}

		public virtual unsafe IGkCardsGroupFuel GetFuelGroupByIndex(uint Index) {
			m_Fuel.SetId(new Id<CFuelKind>(Module1.LocalCardGroupsGetFuelKindIdByIndex(m_SalesCardsGroupManager.GetСardGroupsState(), m_Id.Value, Index)));
			return m_Fuel;
		}

		public virtual unsafe uint GetFuelKindsCount() {
			return Module1.LocalCardGroupsGetFuelKindsCount(m_SalesCardsGroupManager.GetСardGroupsState(), m_Id.Value);
		}

		public virtual unsafe void GetFund(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.LocalCardGroupsGetFund(m_SalesCardsGroupManager.GetСardGroupsState(), m_Id.Value), Value);
		}

		public virtual unsafe Result GetGroupName(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.LocalCardGroupsGetGroupName(m_SalesCardsGroupManager.GetСardGroupsState(), m_Id.Value)));
		}

		public virtual unsafe void GetOverdraft(IUpdatableValue<CoreCs.Units.common.v2.MeasureData<CoreCs.Units.common.v2.concrete.ISum>> Value) {
			UpdatableValueHelper.Update(Module1.LocalCardGroupsGetOverdraft(m_SalesCardsGroupManager.GetСardGroupsState(), m_Id.Value), Value);
		}

		public virtual unsafe Result IsGroupDenied(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.LocalCardGroupsIsGroupDenied(m_SalesCardsGroupManager.GetСardGroupsState(), m_Id.Value));
		}

		internal unsafe global::Selsavio.ISalesLocalProcessing.CCardGroups* GetNativeGroups() {
			return m_SalesCardsGroupManager.GetСardGroupsState();
		}
	}
}
