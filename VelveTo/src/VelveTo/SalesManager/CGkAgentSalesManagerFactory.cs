/*
 * Wraps a native agent sales manager pointer, together with module configuration and log, in a
 * managed CAgentSalesManagerCli returned as IGkAgentSalesManager.
 */
using Selsavio;
using VelveTo.Authorization;
using VelveTo.SalesManager.impl;
using CoreCli.Log;

namespace VelveTo.SalesManager
{
    public class CGkAgentSalesManagerFactory
    {
        public unsafe IGkAgentSalesManager CreateGkAgentSalesManager(IAgentSalesManager* AgentSalesManager, IGkModuleConfiguration ModuleConfiguration, IGkLog Log)
        {
            return new CAgentSalesManagerCli(AgentSalesManager, ModuleConfiguration, Log);
        }
    }
}
