/*
 * Wraps one terminal entry and holds its id and a parameters object bound to it. The parameters
 * wrapper is a single reused instance, so GetTs002TsTerminalParams writes the current id into it
 * on every call.
 */
using System.Collections.Generic;

using LibCoreCli;
using VelveTo.Common;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.BaseTypes;
using CoreCs;
using CoreCli;

using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.TsTerminal.impl
{
    partial class CTsTerminalCli : ConfiguratorItemBase4, IGkTsTerminal
    {
        private IList<Result> m_Errors;
        private CTs002TsTerminalParamsCli m_Ts002TsTerminalParams;

        CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTsTerminal> m_Id;

        private unsafe Selsavio.Cfg.Configurator.Validated.ITsTerminalConfigurator* m_NativeConfigurator;

        CAgentConfiguratorCli m_Configurator;

        public void SetId(Id<CTsTerminal> Id)
        {
            m_Id = Id;
        }

        public virtual Id<CTsTerminal> GetId()
        {
            return m_Id;
        }

        public virtual IGkTs002TsTerminalParams GetTs002TsTerminalParams()
        {
            // Because the id is set here and not in SetId, the returned object always carries the
            // id current at the time of this call.
            m_Ts002TsTerminalParams.SetId(m_Id);
            return m_Ts002TsTerminalParams;
        }
    }
}
