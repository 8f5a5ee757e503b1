// The Computer section of the agent configurator: the configurator of the section, its item
// wrapper and the wrappers of the item's parameters, over the native IComputerConfigurator.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using LibCoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator.impl
{
	internal unsafe partial class CComputerConfiguratorCli : CConfiguratorBaseCli, IGkComputerConfigurator
	{
		IGkLog m_Log;
		CComputerCli m_Computer;
		CAgentConfiguratorCli m_Configurator;
		IComputerConfigurator* m_ComputerConfigurator;

		public CComputerConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_ComputerConfigurator = Module1.ValidatedConfiguratorGetComputerConfigurator(Configurator.GetValidatedConfigurator());
			m_Computer = new CComputerCli(Configurator);
		}

		public virtual Result AddItem()
		{
			Id<CComputer> out_id;
			return AddItem(out out_id);
		}

		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			Result result;
			Id<CComputer> out_id = GetItemId(Index, out result);
			if (!result)
			{
				return null;
			}
			m_Computer.SetId(out_id);
			return m_Computer;
		}

		public virtual IGkConfiguratorItem FetchItem(Id<CComputer> Id)
		{
			m_Computer.SetId(Id);
			return m_Computer;
		}

		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (IBaseDeviceConfigurator*)m_ComputerConfigurator;
		}
	}

	internal unsafe partial class CComputerCli : IGkComputer
	{
		private IComputerConfigurator* m_NativeConfigurator;
		private Id<CComputer> m_Id;
		private CAgentConfiguratorCli m_Configurator;
		private IList<Result> m_Errors;

		public CComputerCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetComputerConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CComputer> Id)
		{
			m_Id = Id;
		}

		public virtual Id<CComputer> GetId()
		{
			return m_Id;
		}
	}
}
