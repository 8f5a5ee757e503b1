/*
 * Declares the integer-backed enums the shift manager works with: results of checking a user
 * against the shift, the sales shift state that GetShiftState reports, and error codes for
 * uploads. Apart from the explicit zeros and SkvOk, each value follows declaration order, so
 * reordering members changes their numbers.
 */
using System;
using System.Runtime.InteropServices;

using CoreCs.BaseTypes;
using CoreCli;

using LibCoreCli;

namespace VelveTo.SalesManager.ShiftManager
{
  public enum TCheckResult : int
  {
    UserInShift = 0,
    UserNotInShift,
    UserNotActive,
    InvalidUser
  }

  /// <summary>
  /// Members run from 0 to 12 in declaration order; SSSShiftStatePrepareClose, for example, is 12.
  /// </summary>
  [Guid("91D2E8A7-CCD0-43D9-8626-7AF35B187258")]
  public enum TSalesShiftState : int
  {
    SSSUndefined = 0,

    SSSShiftStateOpening,
    SSSShiftStateOpened,
    SSSShiftStateClosing,
    SSSShiftStateFinalyClosed,

    SSSShiftOpenedButGkTerminalEnd,
    
    // Ошибка БД
    SSSShiftWasOpenedButDbInvalid,
    SSSShiftWasFinalyClosedButDbInvalid,

    // Terminal
    SSSShiftReadyForOpen,
    SSSShiftReadyForClose,

    SSSShiftStateClosedButNeedArch,
    SSSShiftWasCloseNeedArchButDbInvalid,

    SSSShiftStatePrepareClose
  };

  [Guid("DA92EBFB-D396-4723-8048-CE0345F6A42A")]
  public enum TGkUploadErrorCodes : int
  {
    GNFU_Success = 0,
    GNFU_UnknownError,
    /// <summary>
    /// Numeric suffixes match the implicit values: GNFU_FileNotFound2 is 2, GNFU_InvalidDateTime8
    /// is 8 and GNFU_Error19 is 19. Inserting a member before them would break that match.
    /// </summary>
    GNFU_FileNotFound2,
    GNFU_FileNotFound3,
    GNFU_FileNotFound4,
    GNFU_FileNotFound5,
    GNFU_InvalidFilename,
    GNFU_InvalidNodeId,
    GNFU_InvalidDateTime8,
    GNFU_InvalidDateTime9,
    GNFU_InvalidDateTime10,
    GNFU_InvalidDateTime11,
    GNFU_InvalidDateTime12,
    GNFU_InvalidDateTime13,
    GNFU_ReadFileError,
    GNFU_InvalidFileContent,
    GNFU_InvalidNodeDir,
    GNFU_InvalidNodeYear,
    GNFU_CopyFailed,
    GNFU_Error19,
    GNFU_Error20,
    GNFU_DashboardInvalidSqlList,
    /// <summary>
    /// This member is 22, the last sequential code. SkvOk, declared next, is set explicitly to
    /// 1000.
    /// </summary>
    GNFU_DashboardApplySqlListFail,
    // Names the ObraLix callers use.
    SkvOk = 1000,
  };
}
