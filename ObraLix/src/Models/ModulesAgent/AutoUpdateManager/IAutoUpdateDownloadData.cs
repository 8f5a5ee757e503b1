/*
 * Holds the state of an auto-update download as read-only updatable values. These are the Can...
 * results for each download action, for install and for version-info refresh, plus byte counts,
 * file version, download state, a downloading flag and the last result.
 */
using System;

using VelveTo.ModulesAgent;
using CoreCs.BaseTypes;
using CoreCli;
using ObraLix.Models.Common;
using CoreCs.Values.common;
using Value = CoreCs.Values.common.Value;

namespace ObraLix.Models.ModulesAgent.AutoUpdateManager {
  public interface IAutoUpdateDownloadData : IUpdatable {
    Value.IValue<Result> CanCancelDownload { get; }
    Value.IValue<Result> CanPauseDownload { get; }
    Value.IValue<Result> CanResumeDownload { get; }
    Value.IValue<Result> CanStartAutoUpdateInstall { get; }
    Value.IValue<Result> CanStartDownload { get; }
    Value.IValue<Result> CanUpdateGkVersionActualInfo { get; }
    /// <summary>
    /// Both byte counts are nullable UInt32 values, while the Can... results here are non-nullable.
    /// </summary>
    Value.IValue<UInt32?> DownloadedBytesCount { get; }
    Value.IValue<String> DownloadingFileVersion { get; }
    Value.IValue<TDownloadState> DownloadState { get; }
    Value.IValue<Boolean?> IsDownloading { get; }
    Value.IValue<Result> LastDownloadResult { get; }
    Value.IValue<UInt32?> TotalFileBytesCount { get; }
  }
}
