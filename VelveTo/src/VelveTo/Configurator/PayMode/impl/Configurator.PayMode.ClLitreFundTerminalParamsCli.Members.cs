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
	unsafe partial class CLitreFundTerminalParamsCli
	{
		public virtual void GetUsedCardProcessing(IUpdatableValue<TCardTerminalProcessingKinds?> Value)
		{
			UpdateHelper.SetValue<TCardTerminalProcessingKinds?>(Value, (TCardTerminalProcessingKinds)Module1.PayModeConfiguratorLitreFundTerminalParamsGetUsedCardProcessing(m_Configurator, m_Id.Value));
		}

		public virtual IList<TCardTerminalProcessingKinds> GetAppropriateUsedCardProcessings()
		{
			IList<TCardTerminalProcessingKinds> List = new List<TCardTerminalProcessingKinds>();
			uint Count = Module1.PayModeConfiguratorLitreFundTerminalParamsGetAppropriateUsedCardProcessingsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TCardTerminalProcessingKinds)Module1.PayModeConfiguratorLitreFundTerminalParamsGetAppropriateUsedCardProcessingsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

	unsafe partial class CLocalCardsPayModeParamsCli
	{
		public virtual void GetCardGroupsWhiteList(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorLocalCardsPayModeParamsGetCardGroupsWhiteList(m_Configurator, m_Id.Value)));
		}

		public virtual void GetCardGroupsBlackList(IUpdatableValue<string> Value)
		{
			UpdateHelper.SetValue<string>(Value, Module1.ConvertNativeStringToString(Module1.PayModeConfiguratorLocalCardsPayModeParamsGetCardGroupsBlackList(m_Configurator, m_Id.Value)));
		}
	}

	unsafe partial class CPetrolPlusParamsCli
	{
		public virtual void GetUsedCardProcessing(IUpdatableValue<TCardTerminalProcessingKinds?> Value)
		{
			UpdateHelper.SetValue<TCardTerminalProcessingKinds?>(Value, (TCardTerminalProcessingKinds)Module1.PayModeConfiguratorPetrolPlusParamsGetUsedCardProcessing(m_Configurator, m_Id.Value));
		}

		public virtual IList<TCardTerminalProcessingKinds> GetAppropriateUsedCardProcessings()
		{
			IList<TCardTerminalProcessingKinds> List = new List<TCardTerminalProcessingKinds>();
			uint Count = Module1.PayModeConfiguratorPetrolPlusParamsGetAppropriateUsedCardProcessingsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TCardTerminalProcessingKinds)Module1.PayModeConfiguratorPetrolPlusParamsGetAppropriateUsedCardProcessingsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

}
