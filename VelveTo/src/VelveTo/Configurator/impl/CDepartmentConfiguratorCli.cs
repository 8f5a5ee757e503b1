// The Department section of the agent configurator: the configurator of the section, its item
// wrapper and the wrappers of the item's parameters, over the native IDepartmentConfigurator.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using LibCoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator.Department;

namespace VelveTo.Configurator.impl
{
	internal unsafe partial class CDepartmentConfiguratorCli : CConfiguratorBaseCli, IGkDepartmentConfigurator
	{
		IGkLog m_Log;
		CDepartmentCli m_Department;
		CAgentConfiguratorCli m_Configurator;
		IDepartmentConfigurator* m_DepartmentConfigurator;

		public CDepartmentConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_DepartmentConfigurator = Module1.ValidatedConfiguratorGetDepartmentConfigurator(Configurator.GetValidatedConfigurator());
			m_Department = new CDepartmentCli(Configurator);
		}

		public virtual Result AddItem()
		{
			Id<CDepartmentCfg> out_id;
			return AddItem(out out_id);
		}

		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			Result result;
			Id<CDepartmentCfg> out_id = GetItemId(Index, out result);
			if (!result)
			{
				return null;
			}
			m_Department.SetId(out_id);
			return m_Department;
		}

		public virtual IGkConfiguratorItem FetchItem(Id<CDepartmentCfg> Id)
		{
			m_Department.SetId(Id);
			return m_Department;
		}

		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (IBaseDeviceConfigurator*)m_DepartmentConfigurator;
		}
	}

	internal unsafe partial class CDepartmentCli : IGkDepartment
	{
		private IDepartmentConfigurator* m_NativeConfigurator;
		private Id<CDepartmentCfg> m_Id;
		private CAgentConfiguratorCli m_Configurator;
		private IList<Result> m_Errors;

		public CDepartmentCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetDepartmentConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CDepartmentCfg> Id)
		{
			m_Id = Id;
		}

		public virtual Id<CDepartmentCfg> GetId()
		{
			return m_Id;
		}
	}
}
