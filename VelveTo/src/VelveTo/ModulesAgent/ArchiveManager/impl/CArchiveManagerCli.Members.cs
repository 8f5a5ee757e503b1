using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Types;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using Selsavio.GkModulesAgent;
using Selsavio;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using VelveTo.Common;
using VelveTo.ModulesAgent.ArchiveManager;
using VelveTo.ModulesAgent;
using VelveTo;

namespace VelveTo.ModulesAgent.ArchiveManager.impl
{
    // Members of CArchiveManagerCli over its native object.
    partial class CArchiveManagerCli
    {
        public virtual unsafe CoreCli.Result CanMakeGkArchive(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ArchiveManagerCanMakeGkArchive(GetNativeArchiveManager())));
        }

        public virtual unsafe CoreCli.Result CanRemoveGkArchive(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ArchiveManagerCanRemoveGkArchive(GetNativeArchiveManager())));
        }

        public virtual unsafe CoreCli.Result CanRestoreGasKitFromArchive(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ArchiveManagerCanRestoreGasKitFromArchive(GetNativeArchiveManager())));
        }

        public virtual unsafe CoreCli.Result GkRestoreFromArchive(Id<CGkArchive> GkArchiveId)
        {
            return new Result(Module1.ArchiveManagerGkRestoreFromArchive(GetNativeArchiveManager(), GkArchiveId.Value));
        }

        public virtual unsafe CoreCli.Result MakeArchive(string ArchiveName, string ArchiveComment, out Id<CGkArchive> GkArchiveId)
        {
            uint NewGkArchiveId = 0;
            Result Res = new Result(Module1.ArchiveManagerMakeArchive(GetNativeArchiveManager(), ArchiveName, ArchiveComment, &NewGkArchiveId));
            GkArchiveId = new Id<CGkArchive>(NewGkArchiveId);
            return Res;
        }

        public virtual unsafe CoreCli.Result RemoveArchive(Id<CGkArchive> GkArchiveId)
        {
            return new Result(Module1.ArchiveManagerRemoveArchive(GetNativeArchiveManager(), GkArchiveId.Value));
        }

        public virtual unsafe CoreCli.Result RemoveFailedArchives(bool fRemoveWithError, bool fRemoveUncomplete)
        {
            return new Result(Module1.ArchiveManagerRemoveFailedArchives(GetNativeArchiveManager(), fRemoveWithError, fRemoveUncomplete));
        }

        public virtual unsafe void BeginUpdate()
        {
            m_IsInUpdateModeFlag = true;
            Module1.ArchiveManagerGetArchivesList(GetNativeArchiveManager(), m_ArchivesList);
        }
    }
}
