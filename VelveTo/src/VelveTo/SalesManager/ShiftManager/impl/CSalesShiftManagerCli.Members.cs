// Members of CSalesShiftManagerCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using System.Collections.Generic;
using VelveTo.SalesManager.ShiftManager;

namespace VelveTo.SalesManager.ShiftManager.impl
{
	unsafe partial class CSalesShiftManagerCli
	{
		public virtual unsafe void BeginUpdate() {
			m_IsInUpdateModeFlag = true;
			Module1.SalesShiftManagerGetCurrentShiftState(m_NativeSalesShiftManger, m_ShiftState);
			Module1.SalesShiftManagerGetShiftsList(m_NativeSalesShiftManger, m_SalesShiftsList);
			Module1.SalesShiftManagerGetBradetoSendQueriesList(m_NativeSalesShiftManger, m_SalesShiftBradetoSendQueriesList);
		}

		public virtual unsafe Result AddArchivedShift(IList<string> ShiftFileNames) {
			return new Result(Module1.SalesShiftManagerAddArchivedShift(m_NativeSalesShiftManger, ShiftFileNames.ToArray(), ShiftFileNames.Count));
		}

		public virtual unsafe Result AddToShift(Id<CUser> UserId) {
			return new Result(Module1.SalesShiftManagerAddToShift(m_NativeSalesShiftManger, UserId.Value));
		}

		public virtual unsafe Result BeginShift(string Comment) {
			return new Result(Module1.SalesShiftManagerBeginShift(m_NativeSalesShiftManger, Comment));
		}

		public virtual unsafe Result EndShift(string Comment) {
			return new Result(Module1.SalesShiftManagerEndShift(m_NativeSalesShiftManger, Comment));
		}

		public virtual unsafe Result GetBradetoLastSendShiftId(IUpdatableValue<Id<CShift>> Value) {
			return UpdateHelper.SetShiftId(Value, new Id<CShift>(Module1.SalesShiftManagerGetBradetoLastSendShiftId(m_NativeSalesShiftManger)));
		}

		public virtual unsafe Result GetBradetoLastSendTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesShiftManagerGetBradetoLastSendTime(m_NativeSalesShiftManger));
		}

		public virtual unsafe IGkShiftBradetoSendQuery GetBradetoSendQuery(uint Index) {
			m_ShiftBradetoSendQuery.SetId(new Id<CShift>(Module1.SalesShiftBradetoSendQueriesListGetIdByIndex(m_SalesShiftBradetoSendQueriesList, Index)));
			return m_ShiftBradetoSendQuery;
		}

		public virtual unsafe Id<CShift> GetCurrentShiftId() {
			return new Id<CShift>(Module1.SalesShiftManagerGetCurrentShiftId(m_NativeSalesShiftManger));
		}

		public virtual unsafe IGkShift GetShift(uint Index) {
			m_Shift.SetId(new Id<CShift>(Module1.SalesShiftsListGetIdByIndex(m_SalesShiftsList, Index)));
			return m_Shift;
		}

		public virtual unsafe Result GetShiftCloseTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesShiftManagerGetShiftCloseTime(m_NativeSalesShiftManger));
		}

		public virtual unsafe Result GetShiftOpenTime(IUpdatableValue<DateTime?> Value) {
			return UpdateHelper.Update(Value, Module1.SalesShiftManagerGetShiftOpenTime(m_NativeSalesShiftManger));
		}

		public virtual unsafe IGkShiftOperator GetShiftOperator(uint Index) {
			m_ShiftOperator.SetId(new Id<CUser>(Module1.SalesCurrentShiftGetOperatorIdByIndex(m_ShiftState, Index)));
			return m_ShiftOperator;
		}

		public virtual unsafe Result IsCanAddArhivedShifts(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesShiftManagerIsCanAddArhivedShifts(m_NativeSalesShiftManger)));
		}

		public virtual unsafe Result IsCanCloseShift(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesShiftManagerIsCanCloseShift(m_NativeSalesShiftManger)));
		}

		public virtual unsafe Result IsCanGkTerminalEnd(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesShiftManagerIsCanGkTerminalEnd(m_NativeSalesShiftManger)));
		}

		public virtual unsafe Result IsCanOpenShift(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesShiftManagerIsCanOpenShift(m_NativeSalesShiftManger)));
		}

		public virtual unsafe Result IsCanRemoveArchivedShift(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesShiftManagerIsCanRemoveArchivedShift(m_NativeSalesShiftManger)));
		}

		public virtual unsafe Result IsCanSendShiftToBradeto(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesShiftManagerIsCanSendShiftToBradeto(m_NativeSalesShiftManger)));
		}

		public virtual unsafe Result RemoveArchivedShift(Id<CShift> ShiftId) {
			return new Result(Module1.SalesShiftManagerRemoveArchivedShift(m_NativeSalesShiftManger, ShiftId.Value));
		}

		public virtual unsafe Result RemoveFromShift(Id<CUser> UserId) {
			return new Result(Module1.SalesShiftManagerRemoveFromShift(m_NativeSalesShiftManger, UserId.Value));
		}

		public virtual unsafe Result RemoveShiftToBradetoQuery(IList<Id<CShift>> Shifts) {
			return new Result(Module1.SalesShiftManagerRemoveShiftToBradetoQuery(m_NativeSalesShiftManger, Shifts.Select(i => i.Value).ToArray(), Shifts.Count));
		}

		public virtual unsafe Result SendShiftToBradeto(IList<Id<CShift>> Shifts) {
			return new Result(Module1.SalesShiftManagerSendShiftToBradeto(m_NativeSalesShiftManger, Shifts.Select(i => i.Value).ToArray(), Shifts.Count));
		}

		public virtual unsafe Result SetGkTerminalShiftEnd() {
			return new Result(Module1.SalesShiftManagerSetGkTerminalShiftEnd(m_NativeSalesShiftManger));
		}

		public virtual unsafe Result StopSendShiftToBradeto(IList<Id<CShift>> Shifts) {
			return new Result(Module1.SalesShiftManagerStopSendShiftToBradeto(m_NativeSalesShiftManger, Shifts.Select(i => i.Value).ToArray(), Shifts.Count));
		}

		public unsafe CSalesShiftManagerCli(Selsavio.IAgentSalesManager* SalesAgent, Selsavio.ISalesShiftManager* SalesShiftManager, CoreCli.Log.IGkLog Log) {
			m_Log = Log;
			m_SalesAgent = SalesAgent;
			m_NativeSalesShiftManger = SalesShiftManager;
			m_ShiftState = Module1.NewSalesCurrentShiftState(SalesShiftManager);
			m_SalesShiftsList = Module1.NewSalesShiftsList(SalesShiftManager);
			m_SalesShiftBradetoSendQueriesList = Module1.NewSalesShiftBradetoSendQueriesList(SalesShiftManager);
			m_ShiftOperator = new CShiftOperatorCli(this);
			m_Shift = new CShiftCli(this);
			m_ShiftBradetoSendQuery = new CShiftBradetoSendQueryCli(this, Log.DuplicateAdd("ShiftBradetoSendQuery"));
			m_ShiftBradetoLastSendData = new CShiftBradetoLastSendDataCli(this, Log.DuplicateAdd("ShiftBradetoLastSendData"));
		}

		private unsafe void ReleaseNativeResources() {
			if (m_ShiftState != null) {
				Module1.DestructSalesCurrentShiftState(m_ShiftState);
				Module1.delete(m_ShiftState);
				m_ShiftState = null;
			}
			if (m_SalesShiftsList != null) {
				Module1.DestructSalesShiftsList(m_SalesShiftsList);
				Module1.delete(m_SalesShiftsList);
				m_SalesShiftsList = null;
			}
			if (m_SalesShiftBradetoSendQueriesList != null) {
				Module1.DestructSalesShiftBradetoSendQueriesList(m_SalesShiftBradetoSendQueriesList);
				Module1.delete(m_SalesShiftBradetoSendQueriesList);
				m_SalesShiftBradetoSendQueriesList = null;
			}
		}
	}
}
