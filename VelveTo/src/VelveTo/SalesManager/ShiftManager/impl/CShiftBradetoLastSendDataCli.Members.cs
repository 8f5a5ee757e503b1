// Members of CShiftBradetoLastSendDataCli that the class lacked: getters read the native object of the sales agent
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
	unsafe partial class CShiftBradetoLastSendDataCli
	{
		public virtual unsafe Result GetBradetoErrorCode(IUpdatableValue<TGkUploadErrorCodes?> Value) {
			return UpdateHelper.SetNullableUploadErrorCode(Value, (TGkUploadErrorCodes)Module1.SalesCurrentShiftBradetoLastSendDataGetBradetoErrorCode(m_SalesShiftManager.GetShiftState()));
		}

		public virtual unsafe Result GetBradetoResponse(IUpdatableValue<string> Value) {
			return UpdateHelper.SetString(Value, new string(Module1.SalesCurrentShiftBradetoLastSendDataGetBradetoResponse(m_SalesShiftManager.GetShiftState())));
		}

		public virtual unsafe Result GetLastSendResult(IUpdatableValue<Result?> Value) {
			return UpdateHelper.SetOptionalResult(Value, new Result(Module1.SalesCurrentShiftBradetoLastSendDataGetLastSendResult(m_SalesShiftManager.GetShiftState())));
		}

		public virtual unsafe Id<CShift> GetShiftId() {
			return new Id<CShift>(Module1.SalesCurrentShiftBradetoLastSendDataGetShiftId(m_SalesShiftManager.GetShiftState()));
		}

		public virtual unsafe Result IsSendStatusAborted(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesCurrentShiftBradetoLastSendDataIsSendStatusAborted(m_SalesShiftManager.GetShiftState()));
		}

		public virtual unsafe Result IsSendStatusPending(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesCurrentShiftBradetoLastSendDataIsSendStatusPending(m_SalesShiftManager.GetShiftState()));
		}

		public virtual unsafe Result IsSendStatusSendComplete(IUpdatableValue<bool?> Value) {
			return UpdateHelper.SetOptionalBool(Value, Module1.SalesCurrentShiftBradetoLastSendDataIsSendStatusSendComplete(m_SalesShiftManager.GetShiftState()));
		}
	}
}
