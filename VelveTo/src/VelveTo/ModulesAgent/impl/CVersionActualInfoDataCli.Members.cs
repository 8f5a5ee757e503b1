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
    // Members of CVersionActualInfoDataCli over its native object.
    partial class CVersionActualInfoDataCli
    {
        public virtual unsafe void GetDescription(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.AutoUpdateVersionActualInfoGetDescription(m_NativeManager)));
        }

        public virtual unsafe void GetGkVersionActual(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.AutoUpdateVersionActualInfoGetGkVersionActual(m_NativeManager)));
        }

        public virtual unsafe void GetReceivedTime(IUpdatableValue<DateTime?> Value)
        {
            double Time;
            UpdateHelper.SetValue(Value, Module1.AutoUpdateVersionActualInfoGetReceivedTime(m_NativeManager, &Time) ? DateTime.FromOADate(Time) : (DateTime?)null);
        }

        public virtual unsafe void IsActualVersionNewer(IUpdatableValue<bool> Value)
        {
            UpdateHelper.SetValue(Value, Module1.AutoUpdateVersionActualInfoIsActualVersionNewer(m_NativeManager));
        }
    }
}
