/*
 * Parameter accessor for one bank card terminal kind. It keeps the native terminal configurator
 * pointer, the current terminal id and an error list.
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
	internal partial class CAzryBankCardTerminalParamsCli : IGkAzryBankCardTerminalParams
	{
		private unsafe IBankCardTerminalConfigurator* m_Configurator;

		private Id<CBankCardTerminal> m_Id;

		private IList<Result> m_Errors;

		public unsafe CAzryBankCardTerminalParamsCli(IBankCardTerminalConfigurator* Configurator)
		{
			this.m_Errors = new List<Result>();
			this.m_Configurator = Configurator;
		}

		/// <summary>
		/// Only the stored id changes. The native pointer and the error list stay the same across
		/// retargeting.
		/// </summary>
		public void SetId(Id<CBankCardTerminal> Id)
		{
			this.m_Id = Id;
		}
	}
}
