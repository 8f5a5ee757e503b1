/*
 * Updatable model, keyed by CShift, of one shift's send to Bradeto: the last result, the error
 * code, the response text and three status flags.
 */
using ObraLix.Models.Common;
using Catel.Data;
using CoreCli;
using LibCommonCs.Observable;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications;

namespace ObraLix.Models.Pos.Shift {
  public interface IBradetoSendQuery : IUpdatableModel<CShift> {
    IValue<Result?> LastSendResult { get; }
    IValue<VelveTo.SalesManager.ShiftManager.TGkUploadErrorCodes?> BradetoErrorCode { get; }
    IValue<string> BradetoResponse { get; }
    /// <summary>
    /// Pending, SendComplete and Aborted are separate nullable flags, not one state value.
    /// </summary>
    IValue<bool?> IsSendStatusPending { get; }
    IValue<bool?> IsSendStatusSendComplete { get; }
    IValue<bool?> IsSendStatusAborted { get; }
  }
}
