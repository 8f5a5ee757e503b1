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
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
using CoreCs;
using VelveTo.Common;
using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;
using TBankCardTerminalProtocols = VelveTo.Common.Enums.TBankCardTerminalProtocols;
using TChequeKind = VelveTo.Common.Enums.TChequeKind;
using TFuelOrderBySumEnable = VelveTo.Common.Enums.TFuelOrderBySumEnable;
using TModuleTypes = VelveTo.Common.Enums.TModuleTypes;
using TPayKind = VelveTo.Common.Enums.TPayKind;
using TStornoKind = VelveTo.Common.Enums.TStornoKind;

namespace VelveTo.Configurator.PayMode.impl
{
	unsafe partial class CFuelBusinessSberbankParamsCli
	{
		public virtual void GetUsedCardProcessing(IUpdatableValue<TCardTerminalProcessingKinds?> Value)
		{
			UpdateHelper.SetValue<TCardTerminalProcessingKinds?>(Value, (TCardTerminalProcessingKinds)Module1.PayModeConfiguratorFuelBusinessSberbankParamsGetUsedCardProcessing(m_Configurator, m_Id.Value));
		}

		public virtual IList<TCardTerminalProcessingKinds> GetAppropriateUsedCardProcessings()
		{
			IList<TCardTerminalProcessingKinds> List = new List<TCardTerminalProcessingKinds>();
			uint Count = Module1.PayModeConfiguratorFuelBusinessSberbankParamsGetAppropriateUsedCardProcessingsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TCardTerminalProcessingKinds)Module1.PayModeConfiguratorFuelBusinessSberbankParamsGetAppropriateUsedCardProcessingsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

	unsafe partial class CSolroZoCardsParamsCli
	{
		public virtual void GetGncProcessingUrl(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorSolroZoCardsParamsGetGncProcessingUrl(m_Configurator, m_Id.Value)));
		}

		public virtual void GetSslCertificate(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorSolroZoCardsParamsGetSslCertificate(m_Configurator, m_Id.Value)));
		}

		public virtual uint GetFuelKindsCount()
		{
			return Module1.PayModeConfiguratorSolroZoCardsParamsGetFuelKindsCount(m_Configurator, m_Id.Value);
		}

		public virtual IList<Id<CFuelKind>> GetAppropriateFuelKinds()
		{
			IList<Id<CFuelKind>> List = new List<Id<CFuelKind>>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsGetAppropriateFuelKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CFuelKind>(Module1.PayModeConfiguratorSolroZoCardsParamsGetAppropriateFuelKindsAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual void GetProcessingFuelKindName(uint Index, IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorSolroZoCardsParamsGetProcessingFuelKindName(m_Configurator, m_Id.Value, Index)));
		}

		public virtual void GetGasKitFuelKindId(uint Index, IUpdatableValue<Id<CFuelKind>> Value)
		{
			UpdateHelper.SetValue<Id<CFuelKind>>(Value, new Id<CFuelKind>(Module1.PayModeConfiguratorSolroZoCardsParamsGetGasKitFuelKindId(m_Configurator, m_Id.Value, Index)));
		}

		public virtual uint GetDepartmentsCount()
		{
			return Module1.PayModeConfiguratorSolroZoCardsParamsGetDepartmentsCount(m_Configurator, m_Id.Value);
		}

		public virtual IList<Id<CDepartmentCfg>> GetAppropriateDepartments()
		{
			IList<Id<CDepartmentCfg>> List = new List<Id<CDepartmentCfg>>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsGetAppropriateDepartmentsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add(new Id<CDepartmentCfg>(Module1.PayModeConfiguratorSolroZoCardsParamsGetAppropriateDepartmentsAt(m_Configurator, m_Id.Value, Index)));
			return List;
		}

		public virtual void GetProcessingDepartmentName(uint Index, IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorSolroZoCardsParamsGetProcessingDepartmentName(m_Configurator, m_Id.Value, Index)));
		}

		public virtual void GetProcessingDepartmentId(uint Index, IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorSolroZoCardsParamsGetProcessingDepartmentId(m_Configurator, m_Id.Value, Index)));
		}

		public virtual void GetGasKitDepartmentId(uint Index, IUpdatableValue<Id<CDepartmentCfg>> Value)
		{
			UpdateHelper.SetValue<Id<CDepartmentCfg>>(Value, new Id<CDepartmentCfg>(Module1.PayModeConfiguratorSolroZoCardsParamsGetGasKitDepartmentId(m_Configurator, m_Id.Value, Index)));
		}

		public virtual void GetLastCheckError(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorSolroZoCardsParamsGetLastCheckError(m_Configurator, m_Id.Value)));
		}

		public virtual void GetIsGotLastCheckError(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsGetIsGotLastCheckError(m_Configurator, m_Id.Value));
		}
	}

	unsafe partial class CSolroZoCardsParamsAccountCardsParamsCli
	{
		public virtual void GetIsFuelAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetIsFuelAllowed(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsGoodsAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetIsGoodsAllowed(m_Configurator, m_Id.Value));
		}

		public virtual void GetPriceSource(IUpdatableValue<TPayModePriceSource?> Value)
		{
			UpdateHelper.SetValue<TPayModePriceSource?>(Value, (TPayModePriceSource)Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPriceSource(m_Configurator, m_Id.Value));
		}

		public virtual void GetPricePayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPricePayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetChequeKind(IUpdatableValue<TChequeKind?> Value)
		{
			UpdateHelper.SetValue<TChequeKind?>(Value, (TChequeKind)Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetChequeKind(m_Configurator, m_Id.Value));
		}

		public virtual void GetFuelStornoKind(IUpdatableValue<TStornoKind?> Value)
		{
			UpdateHelper.SetValue<TStornoKind?>(Value, (TStornoKind)Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetFuelStornoKind(m_Configurator, m_Id.Value));
		}

		public virtual IList<TChequeKind> GetPossibleChequeKinds()
		{
			IList<TChequeKind> List = new List<TChequeKind>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleChequeKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TChequeKind)Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleChequeKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TStornoKind> GetPossibleFuelStornoKinds()
		{
			IList<TStornoKind> List = new List<TStornoKind>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleFuelStornoKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TStornoKind)Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossibleFuelStornoKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TPayModePriceSource> GetPossiblePriceSources()
		{
			IList<TPayModePriceSource> List = new List<TPayModePriceSource>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossiblePriceSourcesCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TPayModePriceSource)Module1.PayModeConfiguratorSolroZoCardsParamsAccountCardsParamsGetPossiblePriceSourcesAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

	unsafe partial class CSolroZoCardsParamsDiscountCardsParamsCli
	{
		public virtual void GetIsFuelAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetIsFuelAllowed(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsGoodsAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetIsGoodsAllowed(m_Configurator, m_Id.Value));
		}

		public virtual void GetPriceSource(IUpdatableValue<TPayModePriceSource?> Value)
		{
			UpdateHelper.SetValue<TPayModePriceSource?>(Value, (TPayModePriceSource)Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPriceSource(m_Configurator, m_Id.Value));
		}

		public virtual void GetPricePayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPricePayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetChequeKind(IUpdatableValue<TChequeKind?> Value)
		{
			UpdateHelper.SetValue<TChequeKind?>(Value, (TChequeKind)Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetChequeKind(m_Configurator, m_Id.Value));
		}

		public virtual void GetFuelStornoKind(IUpdatableValue<TStornoKind?> Value)
		{
			UpdateHelper.SetValue<TStornoKind?>(Value, (TStornoKind)Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetFuelStornoKind(m_Configurator, m_Id.Value));
		}

		public virtual IList<TChequeKind> GetPossibleChequeKinds()
		{
			IList<TChequeKind> List = new List<TChequeKind>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleChequeKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TChequeKind)Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleChequeKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TStornoKind> GetPossibleFuelStornoKinds()
		{
			IList<TStornoKind> List = new List<TStornoKind>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleFuelStornoKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TStornoKind)Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossibleFuelStornoKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TPayModePriceSource> GetPossiblePriceSources()
		{
			IList<TPayModePriceSource> List = new List<TPayModePriceSource>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossiblePriceSourcesCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TPayModePriceSource)Module1.PayModeConfiguratorSolroZoCardsParamsDiscountCardsParamsGetPossiblePriceSourcesAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

	unsafe partial class CSolroZoCardsParamsMoneyFundCardsParamsCli
	{
		public virtual void GetIsFuelAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetIsFuelAllowed(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsGoodsAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetIsGoodsAllowed(m_Configurator, m_Id.Value));
		}

		public virtual void GetPriceSource(IUpdatableValue<TPayModePriceSource?> Value)
		{
			UpdateHelper.SetValue<TPayModePriceSource?>(Value, (TPayModePriceSource)Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPriceSource(m_Configurator, m_Id.Value));
		}

		public virtual void GetPricePayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPricePayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetChequeKind(IUpdatableValue<TChequeKind?> Value)
		{
			UpdateHelper.SetValue<TChequeKind?>(Value, (TChequeKind)Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetChequeKind(m_Configurator, m_Id.Value));
		}

		public virtual void GetFuelStornoKind(IUpdatableValue<TStornoKind?> Value)
		{
			UpdateHelper.SetValue<TStornoKind?>(Value, (TStornoKind)Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetFuelStornoKind(m_Configurator, m_Id.Value));
		}

		public virtual IList<TChequeKind> GetPossibleChequeKinds()
		{
			IList<TChequeKind> List = new List<TChequeKind>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleChequeKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TChequeKind)Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleChequeKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TStornoKind> GetPossibleFuelStornoKinds()
		{
			IList<TStornoKind> List = new List<TStornoKind>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleFuelStornoKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TStornoKind)Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossibleFuelStornoKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TPayModePriceSource> GetPossiblePriceSources()
		{
			IList<TPayModePriceSource> List = new List<TPayModePriceSource>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossiblePriceSourcesCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TPayModePriceSource)Module1.PayModeConfiguratorSolroZoCardsParamsMoneyFundCardsParamsGetPossiblePriceSourcesAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

	unsafe partial class CSolroZoCardsParamsLiterFundCardsParamsCli
	{
		public virtual void GetIsFuelAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetIsFuelAllowed(m_Configurator, m_Id.Value));
		}

		public virtual void GetIsGoodsAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetIsGoodsAllowed(m_Configurator, m_Id.Value));
		}

		public virtual void GetPriceSource(IUpdatableValue<TPayModePriceSource?> Value)
		{
			UpdateHelper.SetValue<TPayModePriceSource?>(Value, (TPayModePriceSource)Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPriceSource(m_Configurator, m_Id.Value));
		}

		public virtual void GetPricePayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPricePayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetChequeKind(IUpdatableValue<TChequeKind?> Value)
		{
			UpdateHelper.SetValue<TChequeKind?>(Value, (TChequeKind)Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetChequeKind(m_Configurator, m_Id.Value));
		}

		public virtual void GetFuelStornoKind(IUpdatableValue<TStornoKind?> Value)
		{
			UpdateHelper.SetValue<TStornoKind?>(Value, (TStornoKind)Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetFuelStornoKind(m_Configurator, m_Id.Value));
		}

		public virtual IList<TChequeKind> GetPossibleChequeKinds()
		{
			IList<TChequeKind> List = new List<TChequeKind>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleChequeKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TChequeKind)Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleChequeKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TStornoKind> GetPossibleFuelStornoKinds()
		{
			IList<TStornoKind> List = new List<TStornoKind>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleFuelStornoKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TStornoKind)Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossibleFuelStornoKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual IList<TPayModePriceSource> GetPossiblePriceSources()
		{
			IList<TPayModePriceSource> List = new List<TPayModePriceSource>();
			uint Count = Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossiblePriceSourcesCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TPayModePriceSource)Module1.PayModeConfiguratorSolroZoCardsParamsLiterFundCardsParamsGetPossiblePriceSourcesAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

}
