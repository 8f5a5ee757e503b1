using System.Collections.Generic;
using CoreCli.Log;
using Selsavio;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Native2Managed;

namespace VelveTo.Configurator.impl
{
    internal partial class CAgentConfiguratorCli
    {
        public unsafe CAgentConfiguratorCli(Selsavio.IAgentConfigurator* Configurator, IGkLog Log)
            : base((IAgentCommonInterface*)Configurator, Log.Duplicate("CAgentConfiguratorCli"))
        {
            m_Configurator = Configurator;
            m_ValidatedConfigurator = Module1.GetValidatedConfigurator(Configurator);
            m_ConfiguratorUpdateListener = new ConfiguratorUpdateListener(Log.DuplicateAdd("Configurator.UpdateListener"));
            m_Listener = m_ConfiguratorUpdateListener;
            m_Configurators = new Dictionary<ConfigurationSections, IGkConfiguratorEvents>();
            CreateConfigurators();
        }
    }
}
