/*
 * Parameter accessor for one bank card terminal kind. It keeps the native terminal configurator
 * pointer, the id of the terminal it describes and an error list.
 */
using System.Collections.Generic;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo;
using VelveTo.Configurator;
using VelveTo.Configurator.impl;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs;
using CoreCs.BaseTypes;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	internal partial class CDushanbeCityBankCardTerminalParamsCli : IGkDushanbeCityBankCardTerminalParams
	{
		private unsafe IBankCardTerminalConfigurator* m_Configurator;

		private Id<CBankCardTerminal> m_Id;

		private IList<Result> m_Errors;

		public unsafe CDushanbeCityBankCardTerminalParamsCli(IBankCardTerminalConfigurator* Configurator)
		{
			this.m_Errors = new List<Result>();
			this.m_Configurator = Configurator;
		}

		/// <summary>
		/// Retargets this reused object. CBankCardTerminalCli calls it before each handout.
		/// </summary>
		public void SetId(Id<CBankCardTerminal> Id)
		{
			this.m_Id = Id;
		}
	}
}
