/*
 * Describes one shift's entry in the Bradeto send queue. It exposes the shift id and the last
 * send's result, error code, response text and status, each read into an IUpdatableValue with a
 * Result code.
 */
using System;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using LibCoreCli;

namespace VelveTo.SalesManager.ShiftManager
{
  [Guid("A9A4A298-C127-42D8-987D-C21F2350F152")]
  public interface IGkShiftBradetoSendQuery
  {
    // Accessors

    Id<CShift> GetShiftId();

    Result GetLastSendResult(IUpdatableValue<Result?> Value);
    Result GetBradetoErrorCode(IUpdatableValue<TGkUploadErrorCodes?> Value);
    Result GetBradetoResponse(IUpdatableValue<string> Value);
    /// <summary>
    /// The three status flags are nullable bools, so a status may also be left unknown.
    /// </summary>
    Result IsSendStatusPending(IUpdatableValue<bool?> Value);
    Result IsSendStatusSendComplete(IUpdatableValue<bool?> Value);
    Result IsSendStatusAborted(IUpdatableValue<bool?> Value);
  }
}
