/*
 * Connects the managed bank card terminal configurator interface to the native bank card terminal
 * configurator, in the manner of the other section configurators: one CBankCardTerminalCli wrapper
 * is pointed at the requested terminal and returned, index lookups go through GetItemId.
 */
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.BankCardTerminal.impl
{
	internal unsafe partial class CBankCardTerminalConfiguratorCli : CConfiguratorBaseCli, IGkBankCardTerminalConfigurator
	{
		private IGkLog m_Log;

		private CBankCardTerminalCli m_BankCardTerminal;

		private CAgentConfiguratorCli m_Configurator;

		private global::IBankCardTerminalConfigurator* m_BankCardTerminalConfigurator;

		public CBankCardTerminalConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_BankCardTerminalConfigurator = Module1.ValidatedConfiguratorGetBankCardTerminalConfigurator(Configurator.GetValidatedConfigurator());
			m_BankCardTerminal = new CBankCardTerminalCli(Configurator);
		}

		public virtual Result AddItem()
		{
			Id<CBankCardTerminal> NewId = new Id<CBankCardTerminal>();
			return AddItem(out NewId);
		}

		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			Result Res;
			Id<CBankCardTerminal> Id = GetItemId(Index, out Res);
			return FetchItem(Id);
		}

		public virtual IGkConfiguratorItem FetchItem(Id<CBankCardTerminal> Id)
		{
			if (!Id)
			{
				return null;
			}
			m_BankCardTerminal.SetId(Id);
			return m_BankCardTerminal;
		}

		// FuelId is the boxed processing fuel number (an int?); an empty one clears the binding.
		public virtual Result SetDushanbeCityBankCardTerminalFuelBinding(Id<CBankCardTerminal> Id, uint Index, ValueType FuelId)
		{
			int? Fuel = (int?)FuelId;
			return new Result(Module1.BankCardTerminalConfiguratorSetDushanbeCityBankCardTerminalFuelBinding(m_BankCardTerminalConfigurator, Id.Value, Index, Fuel.HasValue, Fuel.GetValueOrDefault()));
		}

		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (IBaseDeviceConfigurator*)m_BankCardTerminalConfigurator;
		}

		private global::IBankCardTerminalConfigurator* GetConfigurator()
		{
			return m_BankCardTerminalConfigurator;
		}
	}
}
