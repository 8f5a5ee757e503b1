// The BarcodeCollector section of the agent configurator: the configurator of the section, its item
// wrapper and the wrappers of the item's parameters, over the native IBarcodeCollectorConfigurator.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using LibCoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator.BarcodeCollector;

namespace VelveTo.Configurator.impl
{
	internal unsafe partial class CBarcodeCollectorConfiguratorCli : CConfiguratorBaseCli, IGkBarcodeCollectorConfigurator
	{
		IGkLog m_Log;
		CBarcodeCollectorCli m_BarcodeCollector;
		CAgentConfiguratorCli m_Configurator;
		IBarcodeCollectorConfigurator* m_BarcodeCollectorConfigurator;

		public CBarcodeCollectorConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_BarcodeCollectorConfigurator = Module1.ValidatedConfiguratorGetBarcodeCollectorConfigurator(Configurator.GetValidatedConfigurator());
			m_BarcodeCollector = new CBarcodeCollectorCli(Configurator);
		}

		public virtual Result AddItem()
		{
			Id<CBarcodeCollector> out_id;
			return AddItem(out out_id);
		}

		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			Result result;
			Id<CBarcodeCollector> out_id = GetItemId(Index, out result);
			if (!result)
			{
				return null;
			}
			m_BarcodeCollector.SetId(out_id);
			return m_BarcodeCollector;
		}

		public virtual IGkConfiguratorItem FetchItem(Id<CBarcodeCollector> Id)
		{
			m_BarcodeCollector.SetId(Id);
			return m_BarcodeCollector;
		}

		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (IBaseDeviceConfigurator*)m_BarcodeCollectorConfigurator;
		}
	}

	internal unsafe partial class CBarcodeCollectorCli : IGkBarcodeCollector
	{
		private IBarcodeCollectorConfigurator* m_NativeConfigurator;
		private Id<CBarcodeCollector> m_Id;
		private CAgentConfiguratorCli m_Configurator;
		private IList<Result> m_Errors;
		private CBarcodeCollectorCipherLabParamsCli m_BarcodeCollectorCipherLabParams;
		private CBarcodeCollectorDemoParamsCli m_BarcodeCollectorDemoParams;
		private CBarcodeCollectorAtolParamsCli m_BarcodeCollectorAtolParams;
		private CBarcodeCollectorCleverenceParamsCli m_BarcodeCollectorCleverenceParams;

		public CBarcodeCollectorCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetBarcodeCollectorConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_BarcodeCollectorCipherLabParams = new CBarcodeCollectorCipherLabParamsCli(m_NativeConfigurator);
			m_BarcodeCollectorDemoParams = new CBarcodeCollectorDemoParamsCli(m_NativeConfigurator);
			m_BarcodeCollectorAtolParams = new CBarcodeCollectorAtolParamsCli(m_NativeConfigurator);
			m_BarcodeCollectorCleverenceParams = new CBarcodeCollectorCleverenceParamsCli(m_NativeConfigurator);
		}

		public void SetId(Id<CBarcodeCollector> Id)
		{
			m_Id = Id;
		}

		public virtual Id<CBarcodeCollector> GetId()
		{
			return m_Id;
		}

		public virtual IGkBarcodeCollectorCipherLabParams GetCipherLabParams()
		{
			m_BarcodeCollectorCipherLabParams.SetId(m_Id);
			return m_BarcodeCollectorCipherLabParams;
		}

		public virtual IGkBarcodeCollectorDemoParams GetDemoParams()
		{
			m_BarcodeCollectorDemoParams.SetId(m_Id);
			return m_BarcodeCollectorDemoParams;
		}

		public virtual IGkBarcodeCollectorAtolParams GetAtolParams()
		{
			m_BarcodeCollectorAtolParams.SetId(m_Id);
			return m_BarcodeCollectorAtolParams;
		}

		public virtual IGkBarcodeCollectorCleverenceParams GetCleverenceParams()
		{
			m_BarcodeCollectorCleverenceParams.SetId(m_Id);
			return m_BarcodeCollectorCleverenceParams;
		}
	}

	internal unsafe partial class CBarcodeCollectorCipherLabParamsCli : IGkBarcodeCollectorCipherLabParams
	{
		private IBarcodeCollectorConfigurator* m_Configurator;
		private Id<CBarcodeCollector> m_Id;

		public CBarcodeCollectorCipherLabParamsCli(IBarcodeCollectorConfigurator* Configurator)
		{
			m_Configurator = Configurator;
		}

		public void SetId(Id<CBarcodeCollector> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CBarcodeCollectorDemoParamsCli : IGkBarcodeCollectorDemoParams
	{
		private IBarcodeCollectorConfigurator* m_Configurator;
		private Id<CBarcodeCollector> m_Id;

		public CBarcodeCollectorDemoParamsCli(IBarcodeCollectorConfigurator* Configurator)
		{
			m_Configurator = Configurator;
		}

		public void SetId(Id<CBarcodeCollector> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CBarcodeCollectorAtolParamsCli : IGkBarcodeCollectorAtolParams
	{
		private IBarcodeCollectorConfigurator* m_Configurator;
		private Id<CBarcodeCollector> m_Id;

		public CBarcodeCollectorAtolParamsCli(IBarcodeCollectorConfigurator* Configurator)
		{
			m_Configurator = Configurator;
		}

		public void SetId(Id<CBarcodeCollector> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CBarcodeCollectorCleverenceParamsCli : IGkBarcodeCollectorCleverenceParams
	{
		private IBarcodeCollectorConfigurator* m_Configurator;
		private Id<CBarcodeCollector> m_Id;

		public CBarcodeCollectorCleverenceParamsCli(IBarcodeCollectorConfigurator* Configurator)
		{
			m_Configurator = Configurator;
		}

		public void SetId(Id<CBarcodeCollector> Id)
		{
			m_Id = Id;
		}
	}
}
