using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using Selsavio;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.ModulesAgent.ArchiveManager;
using VelveTo.ModulesAgent;

namespace VelveTo.ModulesAgent.ArchiveManager.impl
{
    // Members of CArchiveCli over its native object.
    partial class CArchiveCli
    {
        public virtual unsafe Result GetArchiveComment(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ArchivesListItemGetArchiveComment(m_ArchiveManager.GetArchivesList(), m_Id.Value)));
        }

        public virtual unsafe Result GetArchiveCreateTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            return UpdateHelper.SetValue(Value, Module1.ArchivesListItemGetArchiveCreateTime(m_ArchiveManager.GetArchivesList(), m_Id.Value, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe Result GetDisplayStatus(IUpdatableValue<Result?> Value)
        {
            return UpdateHelper.SetValue(Value, (Result?)new Result(Module1.ArchivesListItemGetDisplayStatus(m_ArchiveManager.GetArchivesList(), m_Id.Value)));
        }

        public virtual unsafe Result GetGkLicenceKey(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.ArchivesListItemGetGkLicenceKey(m_ArchiveManager.GetArchivesList(), m_Id.Value)));
        }
    }
}
