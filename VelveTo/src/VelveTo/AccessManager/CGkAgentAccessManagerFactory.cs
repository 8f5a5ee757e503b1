using Selsavio;
using VelveTo.AccessManager.impl;
using CoreCli.Log;

namespace VelveTo.AccessManager
{
    public class CGkAgentAccessManagerFactory
    {
        public unsafe IGkAgentAccessManager CreateGkAgentAccessManager(IAgentAccessManager* AgentAccessManager, IGkLog Log)
        {
            return new CAgentAccessManagerCli(AgentAccessManager, Log);
        }
    }
}
