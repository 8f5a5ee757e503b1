using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using Selsavio.GkModulesAgent;
using Selsavio;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System;
using VelveTo.Authorization;
using VelveTo.Common.Enums;
using VelveTo.Common;
using VelveTo.ModulesAgent.ModuleStateData;
using VelveTo;

namespace VelveTo.ModulesAgent.ModuleStateData.impl
{
    // Members of CGkModuleStateDataManagerCli over its native object.
    partial class CGkModuleStateDataManagerCli
    {
        public virtual unsafe void BeginUpdate()
        {
            m_IsInUpdateModeFlag = true;
            Module1.ModulesAgentGetModulesStateList(m_NativeGkModuleStateDataManager, m_NativeModulesList);
        }
    }
}
