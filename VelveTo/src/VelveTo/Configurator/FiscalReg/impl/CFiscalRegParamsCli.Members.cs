// Members of the section configurator classes: each reads or writes its value through the
// native configurator of its section (LibCliConfigurator.dll; see Module1.SectionObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator.impl;
using VelveTo.Configurator.FiscalReg;
using CoreCs;
using CoreCs.Units.common;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.FiscalRegManager;
using VelveTo.Common;

namespace VelveTo.Configurator.FiscalReg.impl
{
	unsafe partial class CShtrichParamsCli
	{
		public virtual void GetPictureStart(IUpdatableValue<Nullable<Int32>> Value)
		{
			UpdateHelper.SetValue<Nullable<Int32>>(Value, Module1.FiscalRegConfiguratorShtrichParamsGetPictureStart(m_Configurator, m_Id.Value));
		}

		public virtual void GetPictureEnd(IUpdatableValue<Nullable<Int32>> Value)
		{
			UpdateHelper.SetValue<Nullable<Int32>>(Value, Module1.FiscalRegConfiguratorShtrichParamsGetPictureEnd(m_Configurator, m_Id.Value));
		}

		public virtual void GetPassword(IUpdatableValue<Nullable<Int32>> Value)
		{
			UpdateHelper.SetValue<Nullable<Int32>>(Value, Module1.FiscalRegConfiguratorShtrichParamsGetPassword(m_Configurator, m_Id.Value));
		}
	}

	unsafe partial class CRrElectroParamsCli
	{
		public virtual void GetPictureStart(IUpdatableValue<Nullable<Int32>> Value)
		{
			UpdateHelper.SetValue<Nullable<Int32>>(Value, Module1.FiscalRegConfiguratorRrElectroParamsGetPictureStart(m_Configurator, m_Id.Value));
		}

		public virtual void GetPictureEnd(IUpdatableValue<Nullable<Int32>> Value)
		{
			UpdateHelper.SetValue<Nullable<Int32>>(Value, Module1.FiscalRegConfiguratorRrElectroParamsGetPictureEnd(m_Configurator, m_Id.Value));
		}

		public virtual void GetPassword(IUpdatableValue<Nullable<Int32>> Value)
		{
			UpdateHelper.SetValue<Nullable<Int32>>(Value, Module1.FiscalRegConfiguratorRrElectroParamsGetPassword(m_Configurator, m_Id.Value));
		}
	}

	unsafe partial class CPrimParamsCli
	{
		public virtual void GetPassword(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorPrimParamsGetPassword(m_Configurator, m_Id.Value)));
		}

		public virtual void GetDoSetupRetractor(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.FiscalRegConfiguratorPrimParamsGetDoSetupRetractor(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsRetract(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.FiscalRegConfiguratorPrimParamsGetIsRetract(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsPrezent(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.FiscalRegConfiguratorPrimParamsGetIsPrezent(m_Configurator, m_Id.Value));
		}

		public virtual void GetDoNotPrintZReport(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.FiscalRegConfiguratorPrimParamsGetDoNotPrintZReport(m_Configurator, m_Id.Value));
		}
	}

	unsafe partial class CFelixParamsCli
	{
		public virtual void GetPassword( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFelixParamsGetPassword(m_Configurator, m_Id.Value)));
		}

		public virtual void GetAccessPassword( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFelixParamsGetAccessPassword(m_Configurator, m_Id.Value)));
		}

		public virtual void GetLeftMargin( IUpdatableValue<int?> Value )
		{
			UpdateHelper.SetValue<int?>(Value, Module1.FiscalRegConfiguratorFelixParamsGetLeftMargin(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsZBuffer( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorFelixParamsGetIsZBuffer(m_Configurator, m_Id.Value));
		}

		public virtual void GetNoCut( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorFelixParamsGetNoCut(m_Configurator, m_Id.Value));
		}
	}

	unsafe partial class CFelix80FParamsCli
	{
		public virtual void GetPassword( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFelix80FParamsGetPassword(m_Configurator, m_Id.Value)));
		}

		public virtual void GetAccessPassword( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFelix80FParamsGetAccessPassword(m_Configurator, m_Id.Value)));
		}
	}

	unsafe partial class CAtolDto9ParamsCli
	{
		public virtual void GetIsZBuffer( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorAtolDto9ParamsGetIsZBuffer(m_Configurator, m_Id.Value));
		}

		public virtual void GetNoCut( IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorAtolDto9ParamsGetNoCut(m_Configurator, m_Id.Value));
		}
	}

	unsafe partial class CAtolDto10ParamsCli
	{
		public virtual void GetExtDrvPath( IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorAtolDto10ParamsGetExtDrvPath(m_Configurator, m_Id.Value)));
		}
	}

	unsafe partial class CDemoParamsCli
	{
		public virtual void GetFailSum( LibCoreCli.IUpdatableValue<double?> Value )
		{
			UpdateHelper.SetValue<double?>(Value, Module1.FiscalRegConfiguratorDemoParamsGetFailSum(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsClearMoney( LibCoreCli.IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorDemoParamsGetIsClearMoney(m_Configurator, m_Id.Value));
		}

		public virtual void GetOfdFfdVersion( LibCoreCli.IUpdatableValue<TOfdFfdVersions?> Value )
		{
			UpdateHelper.SetValue<TOfdFfdVersions?>(Value, (TOfdFfdVersions)Module1.FiscalRegConfiguratorDemoParamsGetOfdFfdVersion(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsNonFiscalPrinter( LibCoreCli.IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorDemoParamsGetIsNonFiscalPrinter(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsForcedMarkedCodeFail( LibCoreCli.IUpdatableValue<bool?> Value )
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorDemoParamsGetIsForcedMarkedCodeFail(m_Configurator, m_Id.Value));
		}

		public virtual IList<TOfdFfdVersions> GetAppropriateOfdFfdVersions()
		{
			IList<TOfdFfdVersions> List = new List<TOfdFfdVersions>();
			uint Count = Module1.FiscalRegConfiguratorDemoParamsGetAppropriateOfdFfdVersionsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TOfdFfdVersions)Module1.FiscalRegConfiguratorDemoParamsGetAppropriateOfdFfdVersionsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

	unsafe partial class CReceiptPrinterParamsCli
	{
		public virtual void GetPrinterName(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorReceiptPrinterParamsGetPrinterName(m_Configurator, m_Id.Value)));
		}

		public virtual void GetUseEjectCommands(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.FiscalRegConfiguratorReceiptPrinterParamsGetUseEjectCommands(m_Configurator, m_Id.Value));
		}

		public virtual void GetConvertToCp866(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.FiscalRegConfiguratorReceiptPrinterParamsGetConvertToCp866(m_Configurator, m_Id.Value));
		}

		public virtual void GetPosCodePageIndex(IUpdatableValue<Nullable<UInt32>> Value)
		{
			UpdateHelper.SetValue<Nullable<UInt32>>(Value, Module1.FiscalRegConfiguratorReceiptPrinterParamsGetPosCodePageIndex(m_Configurator, m_Id.Value));
		}
	}

	unsafe partial class CFarozParamsCli
	{
		public virtual void GetURL( LibCoreCli.IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFarozParamsGetURL(m_Configurator, m_Id.Value)));
		}

		public virtual void GetDeviceID( LibCoreCli.IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFarozParamsGetDeviceID(m_Configurator, m_Id.Value)));
		}
	}

	unsafe partial class CFiscalBoxParamsCli
	{
		public virtual void GetURL( LibCoreCli.IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFiscalBoxParamsGetURL(m_Configurator, m_Id.Value)));
		}
	}

	unsafe partial class CFiscatParamsCli
	{
		public virtual void GetURL(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFiscatParamsGetURL(m_Configurator, m_Id.Value)));
		}
	}

	unsafe partial class CAzryParamsCli
	{
		public virtual void GetPort( LibCoreCli.IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorAzryParamsGetPort(m_Configurator, m_Id.Value)));
		}

		public virtual void GetTerminalNumber( LibCoreCli.IUpdatableValue<string> Value )
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorAzryParamsGetTerminalNumber(m_Configurator, m_Id.Value)));
		}
	}

	unsafe partial class CFiscalRegPayTypeCli
	{
		public virtual void GetNum(IUpdatableValue<Num<CFrPayType>> Value)
		{
			UpdateHelper.SetValue<Num<CFrPayType>>(Value, new Num<CFrPayType>(Module1.FiscalRegConfiguratorFiscalRegPayTypeGetNum(m_Configurator, m_Id.Value, m_Num.Value)));
		}

		public virtual void GetName(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFiscalRegPayTypeGetName(m_Configurator, m_Id.Value, m_Num.Value)));
		}

		public virtual void GetIsCash(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.FiscalRegConfiguratorFiscalRegPayTypeGetIsCash(m_Configurator, m_Id.Value, m_Num.Value));
		}

		public virtual IList<Result> GetErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.FiscalRegConfiguratorFiscalRegPayTypeGetErrorsCount(m_Configurator, m_Id.Value, m_Num.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.FiscalRegConfiguratorFiscalRegPayTypeGetErrorsAt(m_Configurator, m_Id.Value, m_Num.Value, Index)));
			return List;
		}

		public virtual Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			return UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorFiscalRegPayTypeIsDeleted(m_Configurator, m_Id.Value, m_Num.Value));
		}

		public virtual Result CanRemove(IUpdatableValue<bool?> Value)
		{
			return UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorFiscalRegPayTypeCanRemove(m_Configurator, m_Id.Value, m_Num.Value));
		}

		public virtual Result IsAdded(IUpdatableValue<bool?> Value)
		{
			return UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorFiscalRegPayTypeIsAdded(m_Configurator, m_Id.Value, m_Num.Value));
		}

		public virtual Result IsChanged(IUpdatableValue<bool?> Value)
		{
			return UpdateHelper.SetValue<bool?>(Value, Module1.FiscalRegConfiguratorFiscalRegPayTypeIsChanged(m_Configurator, m_Id.Value, m_Num.Value));
		}
	}

	unsafe partial class CFiscalRegTaxSectionCli
	{
		public virtual void GetNum(IUpdatableValue<Num<CFrTaxSection>> Value)
		{
			UpdateHelper.SetValue<Num<CFrTaxSection>>(Value, new Num<CFrTaxSection>(Module1.FiscalRegConfiguratorFiscalRegTaxSectionGetNum(m_Configurator, m_Id.Value, m_Num.Value)));
		}

		public virtual void GetName(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.FiscalRegConfiguratorFiscalRegTaxSectionGetName(m_Configurator, m_Id.Value, m_Num.Value)));
		}

		public virtual void GetTaxPercent(IUpdatableValue<Nullable<Double>> Value)
		{
			UpdateHelper.SetValue<Nullable<Double>>(Value, Module1.FiscalRegConfiguratorFiscalRegTaxSectionGetTaxPercent(m_Configurator, m_Id.Value, m_Num.Value));
		}

		public virtual IList<Result> GetErrors()
		{
			IList<Result> List = new List<Result>();
			uint Count = Module1.FiscalRegConfiguratorFiscalRegTaxSectionGetErrorsCount(m_Configurator, m_Id.Value, m_Num.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Result(Module1.FiscalRegConfiguratorFiscalRegTaxSectionGetErrorsAt(m_Configurator, m_Id.Value, m_Num.Value, Index)));
			return List;
		}
	}

	unsafe partial class CFiscalRegPayModeToCashPayTypeBindingCli
	{
		public virtual void GetPayType(IUpdatableValue<Num<CFrPayType>> Value)
		{
			UpdateHelper.SetValue<Num<CFrPayType>>(Value, new Num<CFrPayType>(Module1.FiscalRegConfiguratorFiscalRegPayModeToCashPayTypeBindingGetPayType(m_Configurator, m_Id.Value, m_PayMode.Value)));
		}
	}

	unsafe partial class CFiscalRegPayModeToNonCashPayTypeBindingCli
	{
		public virtual void GetPayType(IUpdatableValue<Num<CFrPayType>> Value)
		{
			UpdateHelper.SetValue<Num<CFrPayType>>(Value, new Num<CFrPayType>(Module1.FiscalRegConfiguratorFiscalRegPayModeToNonCashPayTypeBindingGetPayType(m_Configurator, m_Id.Value, m_PayMode.Value)));
		}
	}

	unsafe partial class CFiscalRegDepartmentToTaxSectionBindingCli
	{
		public virtual void GetTaxSection(IUpdatableValue<Num<CFrTaxSection>> Value)
		{
			UpdateHelper.SetValue<Num<CFrTaxSection>>(Value, new Num<CFrTaxSection>(Module1.FiscalRegConfiguratorFiscalRegDepartmentToTaxSectionBindingGetTaxSection(m_Configurator, m_Id.Value, m_Department.Value)));
		}
	}

}
