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
	unsafe partial class CBankCardParamsCli
	{
		public virtual void GetUsedCardProcessing(IUpdatableValue<Nullable<TCardTerminalProcessingKinds>> Value)
		{
			UpdateHelper.SetValue<Nullable<TCardTerminalProcessingKinds>>(Value, (TCardTerminalProcessingKinds)Module1.PayModeConfiguratorBankCardParamsGetUsedCardProcessing(m_Configurator, m_Id.Value));
		}

		public virtual IList<TCardTerminalProcessingKinds> GetAppropriateUsedCardProcessings()
		{
			IList<TCardTerminalProcessingKinds> List = new List<TCardTerminalProcessingKinds>();
			uint Count = Module1.PayModeConfiguratorBankCardParamsGetAppropriateUsedCardProcessingsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TCardTerminalProcessingKinds)Module1.PayModeConfiguratorBankCardParamsGetAppropriateUsedCardProcessingsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}
	}

}
