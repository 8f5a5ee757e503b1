// The BillAcceptor section of the agent configurator: the configurator of the section, its item
// wrapper and the wrappers of the item's parameters, over the native IBillAcceptorConfigurator.
using System;
using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using LibCoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator.BillAcceptor;

namespace VelveTo.Configurator.impl
{
	internal unsafe partial class CBillAcceptorConfiguratorCli : CConfiguratorBaseCli, IGkBillAcceptorConfigurator
	{
		IGkLog m_Log;
		CBillAcceptorCli m_BillAcceptor;
		CAgentConfiguratorCli m_Configurator;
		IBillAcceptorConfigurator* m_BillAcceptorConfigurator;

		public CBillAcceptorConfiguratorCli(CAgentConfiguratorCli Configurator, IGkLog Log)
		{
			m_Configurator = Configurator;
			m_Log = Log;
			m_BillAcceptorConfigurator = Module1.ValidatedConfiguratorGetBillAcceptorConfigurator(Configurator.GetValidatedConfigurator());
			m_BillAcceptor = new CBillAcceptorCli(Configurator);
		}

		public virtual Result AddItem()
		{
			Id<CBillAcceptor> out_id;
			return AddItem(out out_id);
		}

		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			Result result;
			Id<CBillAcceptor> out_id = GetItemId(Index, out result);
			if (!result)
			{
				return null;
			}
			m_BillAcceptor.SetId(out_id);
			return m_BillAcceptor;
		}

		public virtual IGkConfiguratorItem FetchItem(Id<CBillAcceptor> Id)
		{
			m_BillAcceptor.SetId(Id);
			return m_BillAcceptor;
		}

		protected override IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (IBaseDeviceConfigurator*)m_BillAcceptorConfigurator;
		}
	}

	internal unsafe partial class CBillAcceptorCli : IGkBillAcceptor
	{
		private IBillAcceptorConfigurator* m_NativeConfigurator;
		private Id<CBillAcceptor> m_Id;
		private CAgentConfiguratorCli m_Configurator;
		private IList<Result> m_Errors;
		private CCashCodeBillAcceptorParamsCli m_CashCodeBillAcceptorParams;
		private CJcmId003BillAcceptorParamsCli m_JcmId003BillAcceptorParams;

		public CBillAcceptorCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetBillAcceptorConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_CashCodeBillAcceptorParams = new CCashCodeBillAcceptorParamsCli(m_NativeConfigurator);
			m_JcmId003BillAcceptorParams = new CJcmId003BillAcceptorParamsCli(m_NativeConfigurator);
		}

		public void SetId(Id<CBillAcceptor> Id)
		{
			m_Id = Id;
		}

		public virtual Id<CBillAcceptor> GetId()
		{
			return m_Id;
		}

		public virtual IGkCashCodeBillAcceptorParams GetCashCodeBillAcceptorParams()
		{
			m_CashCodeBillAcceptorParams.SetId(m_Id);
			return m_CashCodeBillAcceptorParams;
		}

		public virtual IGkJcmId003BillAcceptorParams GetJcmId003BillAcceptorParams()
		{
			m_JcmId003BillAcceptorParams.SetId(m_Id);
			return m_JcmId003BillAcceptorParams;
		}
	}

	internal unsafe partial class CCashCodeBillAcceptorParamsCli : IGkCashCodeBillAcceptorParams
	{
		private IBillAcceptorConfigurator* m_Configurator;
		private Id<CBillAcceptor> m_Id;
		private CCashCodeBillParamsCli m_Bill;

		public CCashCodeBillAcceptorParamsCli(IBillAcceptorConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Bill = new CCashCodeBillParamsCli(Configurator);
		}

		public void SetId(Id<CBillAcceptor> Id)
		{
			m_Id = Id;
		}

		public virtual IGkCashCodeBillParams GetBillConfig(Num<CBill> BillNum)
		{
			m_Bill.SetId(m_Id, BillNum);
			return m_Bill;
		}

		public virtual IGkCashCodeBillParams GetBillConfig(uint Index)
		{
			return GetBillConfig(new Num<CBill>(Module1.CashCodeBillAcceptorParamsGetBillNum(m_Configurator, m_Id.Value, Index)));
		}
	}

	internal unsafe partial class CCashCodeBillParamsCli : IGkCashCodeBillParams
	{
		private IBillAcceptorConfigurator* m_Configurator;
		private Id<CBillAcceptor> m_Id;
		private Num<CBill> m_Num;

		public CCashCodeBillParamsCli(IBillAcceptorConfigurator* Configurator)
		{
			m_Configurator = Configurator;
		}

		public void SetId(Id<CBillAcceptor> Id, Num<CBill> BillNum)
		{
			m_Id = Id;
			m_Num = BillNum;
		}

		public virtual Num<CBill> GetNum()
		{
			return m_Num;
		}
	}

	internal unsafe partial class CJcmId003BillAcceptorParamsCli : IGkJcmId003BillAcceptorParams
	{
		private IBillAcceptorConfigurator* m_Configurator;
		private Id<CBillAcceptor> m_Id;
		private CJcmId003BillParamsCli m_Bill;

		public CJcmId003BillAcceptorParamsCli(IBillAcceptorConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Bill = new CJcmId003BillParamsCli(Configurator);
		}

		public void SetId(Id<CBillAcceptor> Id)
		{
			m_Id = Id;
		}

		public virtual IGkJcmId003BillParams GetBillConfig(Num<CBill> BillNum)
		{
			m_Bill.SetId(m_Id, BillNum);
			return m_Bill;
		}

		public virtual IGkJcmId003BillParams GetBillConfig(uint Index)
		{
			return GetBillConfig(new Num<CBill>(Module1.JcmId003BillAcceptorParamsGetBillNum(m_Configurator, m_Id.Value, Index)));
		}
	}

	internal unsafe partial class CJcmId003BillParamsCli : IGkJcmId003BillParams
	{
		private IBillAcceptorConfigurator* m_Configurator;
		private Id<CBillAcceptor> m_Id;
		private Num<CBill> m_Num;

		public CJcmId003BillParamsCli(IBillAcceptorConfigurator* Configurator)
		{
			m_Configurator = Configurator;
		}

		public void SetId(Id<CBillAcceptor> Id, Num<CBill> BillNum)
		{
			m_Id = Id;
			m_Num = BillNum;
		}

		public virtual Num<CBill> GetNum()
		{
			return m_Num;
		}
	}
}
