using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Types;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using Selsavio.GkModulesAgent;
using Selsavio;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.ModulesAgent;

namespace VelveTo.ModulesAgent.impl
{
    // Members of CAutoUpdateDownloadDataCli over its native object.
    partial class CAutoUpdateDownloadDataCli
    {
        public virtual unsafe void CanCancelDownload(IUpdatableValue<Result> Value)
        {
            UpdateHelper.SetValue(Value, new Result(Module1.AutoUpdateDownloadCanCancelDownload(m_NativeManager)));
        }

        public virtual unsafe void CanPauseDownload(IUpdatableValue<Result> Value)
        {
            UpdateHelper.SetValue(Value, new Result(Module1.AutoUpdateDownloadCanPauseDownload(m_NativeManager)));
        }

        public virtual unsafe void CanResumeDownload(IUpdatableValue<Result> Value)
        {
            UpdateHelper.SetValue(Value, new Result(Module1.AutoUpdateDownloadCanResumeDownload(m_NativeManager)));
        }

        public virtual unsafe void CanStartAutoUpdateInstall(IUpdatableValue<Result> Value)
        {
            UpdateHelper.SetValue(Value, new Result(Module1.AutoUpdateDownloadCanStartAutoUpdateInstall(m_NativeManager)));
        }

        public virtual unsafe void CanStartDownload(IUpdatableValue<Result> Value)
        {
            UpdateHelper.SetValue(Value, new Result(Module1.AutoUpdateDownloadCanStartDownload(m_NativeManager)));
        }

        public virtual unsafe void CanUpdateGkVersionActualInfo(IUpdatableValue<Result> Value)
        {
            UpdateHelper.SetValue(Value, new Result(Module1.AutoUpdateDownloadCanUpdateGkVersionActualInfo(m_NativeManager)));
        }

        public virtual unsafe void GetDownloadState(IUpdatableValue<TDownloadState> Value)
        {
            UpdateHelper.SetValue(Value, (TDownloadState)Module1.AutoUpdateDownloadGetDownloadState(m_NativeManager));
        }

        public virtual unsafe void GetDownloadedBytesCount(IUpdatableValue<uint?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.AutoUpdateDownloadGetDownloadedBytesCount(m_NativeManager));
        }

        public virtual unsafe void GetDownloadingFileVersion(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.AutoUpdateDownloadGetDownloadingFileVersion(m_NativeManager)));
        }

        public virtual unsafe void GetIsDownloading(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.AutoUpdateDownloadGetIsDownloading(m_NativeManager));
        }

        public virtual unsafe void GetLastDownloadResult(IUpdatableValue<Result> Value)
        {
            UpdateHelper.SetValue(Value, new Result(Module1.AutoUpdateDownloadGetLastDownloadResult(m_NativeManager)));
        }

        public virtual unsafe void GetTotalFileBytesCount(IUpdatableValue<uint?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.AutoUpdateDownloadGetTotalFileBytesCount(m_NativeManager));
        }
    }
}
