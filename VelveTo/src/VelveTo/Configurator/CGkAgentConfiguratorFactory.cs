using Selsavio;
using VelveTo.Configurator.impl;
using CoreCli.Log;

namespace VelveTo.Configurator
{
    public class CGkAgentConfiguratorFactory
    {
        public unsafe IGkAgentConfigurator CreateGkAgentConfigurator(IAgentConfigurator* AgentConfigurator, IGkLog Log)
        {
            return new CAgentConfiguratorCli(AgentConfigurator, Log);
        }
    }
}
