/*
 * Parameter accessor for one bank card terminal kind that also hands out fuel-kind-to-purse
 * bindings. The binding object is built once in the constructor from the same native pointer and
 * reused afterwards.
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
	internal partial class CPetrolPlusBankCardTerminalParamsCli : IGkPetrolPlusBankCardTerminalParams
	{
		private unsafe IBankCardTerminalConfigurator* m_Configurator;

		private Id<CBankCardTerminal> m_Id;

		private IList<Result> m_Errors;

		private CPetrolPlusBankCardTerminalFuelKindToPurseBindingCli m_FuelKindToPurseBinding;

		public unsafe CPetrolPlusBankCardTerminalParamsCli(IBankCardTerminalConfigurator* Configurator)
		{
			this.m_Configurator = Configurator;
			this.m_Errors = new List<Result>();
			this.m_FuelKindToPurseBinding = new CPetrolPlusBankCardTerminalFuelKindToPurseBindingCli(Configurator);
		}

		public void SetId(Id<CBankCardTerminal> Id)
		{
			this.m_Id = Id;
		}

		/// <summary>
		/// Passes both the stored terminal id and the requested fuel kind to the single reused
		/// binding object, then returns it. SetId must run first, which CBankCardTerminalCli does
		/// in its getter. A binding obtained earlier is switched to the new pair.
		/// </summary>
		public virtual IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding GetFuelKindPurseBindings(Id<CFuelKind> FuelKindId)
		{
			this.m_FuelKindToPurseBinding.SetFuelKind(this.m_Id, FuelKindId);
			return this.m_FuelKindToPurseBinding;
		}
	}
}
