/*
 * Fuel kind to purse binding of a PetrolPlus bank card terminal: one reused wrapper that the
 * terminal's parameters point at a terminal and a fuel kind before handing it out.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	internal unsafe partial class CPetrolPlusBankCardTerminalFuelKindToPurseBindingCli : IGkPetrolPlusBankCardTerminalFuelKindToPurseBinding
	{
		private global::IBankCardTerminalConfigurator* m_Configurator;

		private Id<CBankCardTerminal> m_Id;

		private Id<CFuelKind> m_FuelKind;

		private IList<Result> m_Errors;

		public CPetrolPlusBankCardTerminalFuelKindToPurseBindingCli(global::IBankCardTerminalConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetFuelKind(Id<CBankCardTerminal> Id, Id<CFuelKind> FuelKind)
		{
			m_Id = Id;
			m_FuelKind = FuelKind;
		}

		public virtual void GetId(IUpdatableValue<Id<CFuelKind>> Value)
		{
			UpdateHelper.SetValue<Id<CFuelKind>>(Value, m_FuelKind);
		}
	}
}
