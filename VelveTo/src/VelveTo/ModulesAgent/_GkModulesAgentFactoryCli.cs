/*
 * Creates a modules agent by passing a native agent pointer and a log to CModulesAgentCli.
 */
using VelveTo.ModulesAgent.impl;
using CoreCli.Log;
using Selsavio;

namespace VelveTo.ModulesAgent
{
	public class СGkModulesAgentFactoryCli
	{
		/// <summary>
		/// Virtual, so a derived factory can return a different agent.
		/// </summary>
		public virtual unsafe IGkModulesAgent CreateGkModulesAgent( IAgentGkModules *Agent, IGkLog Log )
		{
			return new CModulesAgentCli( Agent, Log );
		}
	}
}
