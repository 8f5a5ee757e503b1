/*
 * Controls auto-updates by exposing the download and version-info data and by offering
 * start-or-resume, pause, cancel, version-info refresh and install, each returning a Result. It is
 * IDisposable, so its owner must dispose it.
 */
using System;

using CoreCli;

namespace ObraLix.Models.ModulesAgent.AutoUpdateManager
{
  public interface IAutoUpdateManager : IDisposable {
    IAutoUpdateDownloadData AutoUpdateDownloadData { get; }
    IVersionActualInfoData VersionActualInfoData { get; }

    Result StartResumeAutoUpdateDownload();
    Result PauseAutoUpdateDownload();
    Result CancelAutoUpdateDownload();
    Result UpdateGkVersionActualInfo();
    Result StartAutoUpdateInstall();
  }
}
