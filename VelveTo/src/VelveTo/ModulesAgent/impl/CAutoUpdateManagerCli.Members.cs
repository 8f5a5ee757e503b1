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
    // Members of CAutoUpdateManagerCli over its native object.
    partial class CAutoUpdateManagerCli
    {
        public virtual unsafe Result CancelAutoUpdateDownload()
        {
            return new Result(Module1.AutoUpdateManagerCancelAutoUpdateDownload(m_NativeManager));
        }

        public virtual unsafe Result PauseAutoUpdateDownload()
        {
            return new Result(Module1.AutoUpdateManagerPauseAutoUpdateDownload(m_NativeManager));
        }

        public virtual unsafe Result StartAutoUpdateInstall()
        {
            return new Result(Module1.AutoUpdateManagerStartAutoUpdateInstall(m_NativeManager));
        }

        public virtual unsafe Result StartResumeAutoUpdateDownload()
        {
            return new Result(Module1.AutoUpdateManagerStartResumeAutoUpdateDownload(m_NativeManager));
        }

        public virtual unsafe Result UpdateGkVersionActualInfo()
        {
            return new Result(Module1.AutoUpdateManagerUpdateGkVersionActualInfo(m_NativeManager));
        }
    }
}
