// Members of CShiftBradetoSendQueryCli that the class lacked: getters read the native object of the sales agent
// through Module1 natives (Module1.SalesObjects.cs), commands forward to it.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using LibCoreCli;
using VelveTo.SalesManager.ShiftManager;

namespace VelveTo.SalesManager.ShiftManager.impl
{
	unsafe partial class CShiftBradetoSendQueryCli
	{
		public virtual unsafe Result GetBradetoErrorCode(IUpdatableValue<TGkUploadErrorCodes?> Value) {
			return UpdateHelper.SetNullableUploadErrorCode(Value, (TGkUploadErrorCodes)Module1.SalesShiftBradetoSendQueriesListGetBradetoErrorCode(m_SalesShiftManager.GetSalesShiftBradetoSendQueriesList(), m_Id.Value));
		}

		public virtual unsafe Result GetBradetoResponse(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesShiftBradetoSendQueriesListGetBradetoResponse(m_SalesShiftManager.GetSalesShiftBradetoSendQueriesList(), m_Id.Value)));
		}

		public virtual unsafe Result GetLastSendResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesShiftBradetoSendQueriesListGetLastSendResult(m_SalesShiftManager.GetSalesShiftBradetoSendQueriesList(), m_Id.Value)));
		}

		public virtual unsafe Result IsSendStatusAborted(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesShiftBradetoSendQueriesListIsSendStatusAborted(m_SalesShiftManager.GetSalesShiftBradetoSendQueriesList(), m_Id.Value));
		}

		public virtual unsafe Result IsSendStatusPending(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesShiftBradetoSendQueriesListIsSendStatusPending(m_SalesShiftManager.GetSalesShiftBradetoSendQueriesList(), m_Id.Value));
		}

		public virtual unsafe Result IsSendStatusSendComplete(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesShiftBradetoSendQueriesListIsSendStatusSendComplete(m_SalesShiftManager.GetSalesShiftBradetoSendQueriesList(), m_Id.Value));
		}
	}
}
