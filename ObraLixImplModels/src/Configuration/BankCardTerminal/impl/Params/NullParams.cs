/*
 * Supplies the parameter object for a bank card terminal kind that has no settings: it passes the
 * terminal id and gateway configurator to ParamsBase, and its update override reads nothing from
 * the gateway terminal.
 */
using CoreCs.BaseTypes;
using CoreCli;
using CoreCs.Values.common.Value;

using Catel;
using Catel.Data;

using LibCoreCli;

using ObraLix.Models.Configuration.BankCardTerminal.Params;

using VelveTo.Configurator.BankCardTerminal;

namespace ObraLixImpl.Models.Configuration.BankCardTerminal.impl.Params
{
	public class NullParams : ParamsBase
	{
		public NullParams(Id<CBankCardTerminal> BankCardTerminalId, IGkBankCardTerminalConfigurator GkBankCardTerminalConfigurator) :
			base(BankCardTerminalId, GkBankCardTerminalConfigurator)
		{
		}

		protected override void UpdateBankCardTerminalParams(IGkBankCardTerminal GkBankCardTerminal)
		{
			// Параметров нет
		}
	}
}
