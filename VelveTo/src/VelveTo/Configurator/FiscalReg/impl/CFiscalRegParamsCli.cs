/*
 * The parts of a fiscal register that the register wrapper hands out: the parameters of each register
 * protocol, its pay types and tax sections, and its bindings of pay modes, fuel kinds and departments.
 * Each is one reused wrapper that the register points at its register (and key) before handing it out.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using LibCoreCli;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.FiscalReg.impl
{
	// The parameters of one register protocol.
	internal unsafe partial class CShtrichParamsCli : IGkShtrichParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CShtrichParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CRrElectroParamsCli : IGkRrElectroParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CRrElectroParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CPrimParamsCli : IGkPrimParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CPrimParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CFelixParamsCli : IGkFelixParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CFelixParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CFelix80FParamsCli : IGkFelix80FParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CFelix80FParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CAtolDto9ParamsCli : IGkAtolDto9Params
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CAtolDto9ParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CAtolDto10ParamsCli : IGkAtolDto10Params
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CAtolDto10ParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CDemoParamsCli : IGkDemoParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CDemoParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CReceiptPrinterParamsCli : IGkReceiptPrinterParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CReceiptPrinterParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CFarozParamsCli : IGkFarozParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CFarozParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CFiscalBoxParamsCli : IGkFiscalBoxParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CFiscalBoxParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CFiscatParamsCli : IGkFiscatParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CFiscatParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CAzryParamsCli : IGkAzryParams
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private IList<Result> m_Errors;

		public CAzryParamsCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id)
		{
			m_Id = Id;
		}
	}

	internal unsafe partial class CFiscalRegPayTypeCli : IGkFiscalRegPayType
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private Num<CFrPayType> m_Num;
		private IList<Result> m_Errors;

		public CFiscalRegPayTypeCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id, Num<CFrPayType> Key)
		{
			m_Id = Id;
			m_Num = Key;
		}

		public virtual Num<CFrPayType> GetId()
		{
			return m_Num;
		}
	}

	internal unsafe partial class CFiscalRegTaxSectionCli : IGkFiscalRegTaxSection
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private Num<CFrTaxSection> m_Num;
		private IList<Result> m_Errors;

		public CFiscalRegTaxSectionCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id, Num<CFrTaxSection> Key)
		{
			m_Id = Id;
			m_Num = Key;
		}

		public virtual Num<CFrTaxSection> GetId()
		{
			return m_Num;
		}
	}

	internal unsafe partial class CFiscalRegPayModeToCashPayTypeBindingCli : IGkFiscalRegPayModeToCashPayTypeBinding
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private Id<CPayMode> m_PayMode;
		private IList<Result> m_Errors;

		public CFiscalRegPayModeToCashPayTypeBindingCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id, Id<CPayMode> Key)
		{
			m_Id = Id;
			m_PayMode = Key;
		}

		public virtual void GetId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, m_PayMode);
		}
	}

	internal unsafe partial class CFiscalRegPayModeToNonCashPayTypeBindingCli : IGkFiscalRegPayModeToNonCashPayTypeBinding
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private Id<CPayMode> m_PayMode;
		private IList<Result> m_Errors;

		public CFiscalRegPayModeToNonCashPayTypeBindingCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id, Id<CPayMode> Key)
		{
			m_Id = Id;
			m_PayMode = Key;
		}

		public virtual void GetId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, m_PayMode);
		}
	}

	internal unsafe partial class CFiscalRegDepartmentToTaxSectionBindingCli : IGkFiscalRegDepartmentToTaxSectionBinding
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private Id<CDepartmentCfg> m_Department;
		private IList<Result> m_Errors;

		public CFiscalRegDepartmentToTaxSectionBindingCli(IFiscalRegConfigurator* Configurator)
		{
			m_Configurator = Configurator;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id, Id<CDepartmentCfg> Key)
		{
			m_Id = Id;
			m_Department = Key;
		}

		public virtual void GetId(IUpdatableValue<Id<CDepartmentCfg>> Value)
		{
			UpdateHelper.SetValue<Id<CDepartmentCfg>>(Value, m_Department);
		}
	}

	// Fuel kind to tax section binding; one wrapper serves the ordinary bindings, another the
	// bindings for prepaid sales.
	internal unsafe partial class CFiscalRegFuelKindToTaxSectionBindingCli : IGkFiscalRegFuelKindToTaxSectionBinding
	{
		private IFiscalRegConfigurator* m_Configurator;
		private Id<CFiscalReg> m_Id;
		private Id<CFuelKind> m_FuelKind;
		private bool m_IsPrepaid;
		private IList<Result> m_Errors;

		public CFiscalRegFuelKindToTaxSectionBindingCli(IFiscalRegConfigurator* Configurator, bool IsPrepaid)
		{
			m_Configurator = Configurator;
			m_IsPrepaid = IsPrepaid;
			m_Errors = new List<Result>();
		}

		public void SetId(Id<CFiscalReg> Id, Id<CFuelKind> Key)
		{
			m_Id = Id;
			m_FuelKind = Key;
		}

		public virtual void GetId(IUpdatableValue<Id<CFuelKind>> Value)
		{
			UpdateHelper.SetValue<Id<CFuelKind>>(Value, m_FuelKind);
		}

		public virtual void GetTaxSection(IUpdatableValue<Num<CFrTaxSection>> Value)
		{
			UpdateHelper.SetValue<Num<CFrTaxSection>>(Value, new Num<CFrTaxSection>(Module1.FiscalRegConfiguratorGetFuelKindTaxSection(m_Configurator, m_Id.Value, m_FuelKind.Value, m_IsPrepaid)));
		}
	}
}
