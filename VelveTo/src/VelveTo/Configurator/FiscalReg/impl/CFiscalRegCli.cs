/*
 * One fiscal register of the configuration, seen through the native fiscal register configurator.
 * Like the other section items, one wrapper is kept per configurator and pointed at a register by
 * SetId; its pay types, tax sections, bindings and protocol parameters are child wrappers that it
 * points at the same register (and at their own key) before handing them out.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.FiscalReg.impl
{
	internal unsafe partial class CFiscalRegCli : ConfiguratorItemBase, IGkFiscalReg
	{
		private Id<CFiscalReg> m_Id;
		private CAgentConfiguratorCli m_Configurator;
		private IFiscalRegConfigurator* m_NativeConfigurator;
		private IList<Result> m_Errors;
		private CFiscalRegPayTypeCli m_PayType;
		private CFiscalRegTaxSectionCli m_TaxSection;
		private CFiscalRegPayModeToCashPayTypeBindingCli m_CashPayTypeBinding;
		private CFiscalRegPayModeToNonCashPayTypeBindingCli m_NonCashPayTypeBinding;
		private CFiscalRegFuelKindToTaxSectionBindingCli m_FuelKindTaxBinding;
		private CFiscalRegFuelKindToTaxSectionBindingCli m_FuelKindTaxBinding_Prepaid;
		private CFiscalRegDepartmentToTaxSectionBindingCli m_DepartmentTaxBinding;
		private CShtrichParamsCli m_ShtrichParams;
		private CRrElectroParamsCli m_RrElectroParams;
		private CPrimParamsCli m_PrimParams;
		private CFelixParamsCli m_FelixParams;
		private CFelix80FParamsCli m_Felix80FParams;
		private CAtolDto9ParamsCli m_AtolDto9Params;
		private CAtolDto10ParamsCli m_AtolDto10Params;
		private CDemoParamsCli m_DemoParams;
		private CReceiptPrinterParamsCli m_ReceiptPrinterParams;
		private CFarozParamsCli m_FarozParams;
		private CFiscalBoxParamsCli m_FiscalBoxParams;
		private CFiscatParamsCli m_FiscatParams;
		private CAzryParamsCli m_AzryParams;

		public CFiscalRegCli(CAgentConfiguratorCli Configurator)
		{
			m_Configurator = Configurator;
			m_NativeConfigurator = Module1.ValidatedConfiguratorGetFiscalRegConfigurator(Configurator.GetValidatedConfigurator());
			m_Errors = new List<Result>();
			m_PayType = new CFiscalRegPayTypeCli(m_NativeConfigurator);
			m_TaxSection = new CFiscalRegTaxSectionCli(m_NativeConfigurator);
			m_CashPayTypeBinding = new CFiscalRegPayModeToCashPayTypeBindingCli(m_NativeConfigurator);
			m_NonCashPayTypeBinding = new CFiscalRegPayModeToNonCashPayTypeBindingCli(m_NativeConfigurator);
			m_FuelKindTaxBinding = new CFiscalRegFuelKindToTaxSectionBindingCli(m_NativeConfigurator, false);
			m_FuelKindTaxBinding_Prepaid = new CFiscalRegFuelKindToTaxSectionBindingCli(m_NativeConfigurator, true);
			m_DepartmentTaxBinding = new CFiscalRegDepartmentToTaxSectionBindingCli(m_NativeConfigurator);
			m_ShtrichParams = new CShtrichParamsCli(m_NativeConfigurator);
			m_RrElectroParams = new CRrElectroParamsCli(m_NativeConfigurator);
			m_PrimParams = new CPrimParamsCli(m_NativeConfigurator);
			m_FelixParams = new CFelixParamsCli(m_NativeConfigurator);
			m_Felix80FParams = new CFelix80FParamsCli(m_NativeConfigurator);
			m_AtolDto9Params = new CAtolDto9ParamsCli(m_NativeConfigurator);
			m_AtolDto10Params = new CAtolDto10ParamsCli(m_NativeConfigurator);
			m_DemoParams = new CDemoParamsCli(m_NativeConfigurator);
			m_ReceiptPrinterParams = new CReceiptPrinterParamsCli(m_NativeConfigurator);
			m_FarozParams = new CFarozParamsCli(m_NativeConfigurator);
			m_FiscalBoxParams = new CFiscalBoxParamsCli(m_NativeConfigurator);
			m_FiscatParams = new CFiscatParamsCli(m_NativeConfigurator);
			m_AzryParams = new CAzryParamsCli(m_NativeConfigurator);
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}

		public virtual Id<CFiscalReg> GetId()
		{
			return m_Id;
		}

		public virtual IGkFiscalRegPayType GetPayType(Num<CFrPayType> PayTypeNum)
		{
			m_PayType.SetId(m_Id, PayTypeNum);
			return m_PayType;
		}

		public virtual IGkFiscalRegPayType GetPayType(uint Index)
		{
			return GetPayType(new Num<CFrPayType>(Module1.FiscalRegConfiguratorGetPayTypeNum(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual IGkFiscalRegPayModeToCashPayTypeBinding GetCashPayTypeBindings(Id<CPayMode> Id)
		{
			m_CashPayTypeBinding.SetId(m_Id, Id);
			return m_CashPayTypeBinding;
		}

		public virtual IGkFiscalRegPayModeToCashPayTypeBinding GetCashPayTypeBindings(uint Index)
		{
			return GetCashPayTypeBindings(new Id<CPayMode>(Module1.FiscalRegConfiguratorGetCashPayTypeBindingPayModeId(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual IGkFiscalRegPayModeToNonCashPayTypeBinding GetNonCashPayTypeBindings(Id<CPayMode> Id)
		{
			m_NonCashPayTypeBinding.SetId(m_Id, Id);
			return m_NonCashPayTypeBinding;
		}

		public virtual IGkFiscalRegPayModeToNonCashPayTypeBinding GetNonCashPayTypeBindings(uint Index)
		{
			return GetNonCashPayTypeBindings(new Id<CPayMode>(Module1.FiscalRegConfiguratorGetNonCashPayTypeBindingPayModeId(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual IGkFiscalRegTaxSection GetTaxSection(Num<CFrTaxSection> Num)
		{
			m_TaxSection.SetId(m_Id, Num);
			return m_TaxSection;
		}

		public virtual IGkFiscalRegTaxSection GetTaxSection(uint Index)
		{
			return GetTaxSection(new Num<CFrTaxSection>(Module1.FiscalRegConfiguratorGetTaxSectionNum(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual IGkFiscalRegFuelKindToTaxSectionBinding GetFuelKindTaxBindings(Id<CFuelKind> FuelKindId)
		{
			m_FuelKindTaxBinding.SetId(m_Id, FuelKindId);
			return m_FuelKindTaxBinding;
		}

		public virtual IGkFiscalRegFuelKindToTaxSectionBinding GetFuelKindTaxBindings(uint Index)
		{
			return GetFuelKindTaxBindings(new Id<CFuelKind>(Module1.FiscalRegConfiguratorGetFuelKindTaxBindingFuelKindId(m_NativeConfigurator, m_Id.Value, Index, false)));
		}

		public virtual IGkFiscalRegFuelKindToTaxSectionBinding GetFuelKindTaxBindings_Prepaid(Id<CFuelKind> FuelKindId)
		{
			m_FuelKindTaxBinding_Prepaid.SetId(m_Id, FuelKindId);
			return m_FuelKindTaxBinding_Prepaid;
		}

		public virtual IGkFiscalRegFuelKindToTaxSectionBinding GetFuelKindTaxBindings_Prepaid(uint Index)
		{
			return GetFuelKindTaxBindings_Prepaid(new Id<CFuelKind>(Module1.FiscalRegConfiguratorGetFuelKindTaxBindingFuelKindId(m_NativeConfigurator, m_Id.Value, Index, true)));
		}

		public virtual IGkFiscalRegDepartmentToTaxSectionBinding GetDepartmentTaxBindings(Id<CDepartmentCfg> DepartmentId)
		{
			m_DepartmentTaxBinding.SetId(m_Id, DepartmentId);
			return m_DepartmentTaxBinding;
		}

		public virtual IGkFiscalRegDepartmentToTaxSectionBinding GetDepartmentTaxBindings(uint Index)
		{
			return GetDepartmentTaxBindings(new Id<CDepartmentCfg>(Module1.FiscalRegConfiguratorGetDepartmentTaxBindingDepartmentId(m_NativeConfigurator, m_Id.Value, Index)));
		}

		public virtual IGkShtrichParams GetShtrichParams()
		{
			m_ShtrichParams.SetId(m_Id);
			return m_ShtrichParams;
		}

		public virtual IGkRrElectroParams GetRrElectroParams()
		{
			m_RrElectroParams.SetId(m_Id);
			return m_RrElectroParams;
		}

		public virtual IGkPrimParams GetPrimParams()
		{
			m_PrimParams.SetId(m_Id);
			return m_PrimParams;
		}

		public virtual IGkFelixParams GetFelixParams()
		{
			m_FelixParams.SetId(m_Id);
			return m_FelixParams;
		}

		public virtual IGkFelix80FParams GetFelix80FParams()
		{
			m_Felix80FParams.SetId(m_Id);
			return m_Felix80FParams;
		}

		public virtual IGkAtolDto9Params GetAtolDto9Params()
		{
			m_AtolDto9Params.SetId(m_Id);
			return m_AtolDto9Params;
		}

		public virtual IGkAtolDto10Params GetAtolDto10Params()
		{
			m_AtolDto10Params.SetId(m_Id);
			return m_AtolDto10Params;
		}

		public virtual IGkDemoParams GetDemoParams()
		{
			m_DemoParams.SetId(m_Id);
			return m_DemoParams;
		}

		public virtual IGkReceiptPrinterParams GetReceiptPrinterParams()
		{
			m_ReceiptPrinterParams.SetId(m_Id);
			return m_ReceiptPrinterParams;
		}

		public virtual IGkFarozParams GetFarozParams()
		{
			m_FarozParams.SetId(m_Id);
			return m_FarozParams;
		}

		public virtual IGkFiscalBoxParams GetFiscalBoxParams()
		{
			m_FiscalBoxParams.SetId(m_Id);
			return m_FiscalBoxParams;
		}

		public virtual IGkFiscatParams GetFiscatParams()
		{
			m_FiscatParams.SetId(m_Id);
			return m_FiscatParams;
		}

		public virtual IGkAzryParams GetAzryParams()
		{
			m_AzryParams.SetId(m_Id);
			return m_AzryParams;
		}
	}
}
