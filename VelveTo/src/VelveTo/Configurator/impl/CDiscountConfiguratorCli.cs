// The Discount section of the agent configurator: the configurator of the section, its item
// wrapper and the wrappers of the item's parameters, over the native IDiscountConfigurator.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using LibCoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator.Discount;

namespace VelveTo.Configurator.impl
{
	internal unsafe partial class CDiscountConfiguratorCli : CConfiguratorBaseCli, IGkDiscountConfigurator
	{
		IGkLog m_Log;
		CDiscountCli m_Discount;
		CAgentConfiguratorCli m_Configurator;
		IDiscountConfigurator* m_DiscountConfigurator;

		public CDiscountConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_DiscountConfigurator = Module1.ValidatedConfiguratorGetDiscountConfigurator(Configurator.GetValidatedConfigurator());
			m_Discount = new CDiscountCli(Configurator);
		}

		public virtual Result AddItem()
		{
			Id<CDiscount> out_id;
			return AddItem(out out_id);
		}

		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			Result result;
			Id<CDiscount> out_id = GetItemId(Index, out result);
			if (!result)
			{
				return null;
			}
			m_Discount.SetId(out_id);
			return m_Discount;
		}

		public virtual IGkConfiguratorItem FetchItem(Id<CDiscount> Id)
		{
			m_Discount.SetId(Id);
			return m_Discount;
		}

		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (IBaseDeviceConfigurator*)m_DiscountConfigurator;
		}
	}

	internal unsafe partial class CDiscountCli : IGkDiscount
	{
		private IDiscountConfigurator* m_NativeConfigurator;
		private Id<CDiscount> m_Id;
		private CAgentConfiguratorCli m_Configurator;
		private IList<Result> m_Errors;
		private CFixedDiscountParamsCli m_FixedDiscountParams;

		public CDiscountCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetDiscountConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_FixedDiscountParams = new CFixedDiscountParamsCli(m_NativeConfigurator);
		}

		public void SetId(Id<CDiscount> Id)
		{
			m_Id = Id;
		}

		public virtual Id<CDiscount> GetId()
		{
			return m_Id;
		}

		public virtual IGkFixedDiscountParams GetFixedDiscountParams()
		{
			m_FixedDiscountParams.SetId(m_Id);
			return m_FixedDiscountParams;
		}
	}

	internal unsafe partial class CFixedDiscountParamsCli : IGkFixedDiscountParams
	{
		private IDiscountConfigurator* m_Configurator;
		private Id<CDiscount> m_Id;

		public CFixedDiscountParamsCli(IDiscountConfigurator* Configurator)
		{
			m_Configurator = Configurator;
		}

		public void SetId(Id<CDiscount> Id)
		{
			m_Id = Id;
		}
	}
}
