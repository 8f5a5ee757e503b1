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
using VelveTo.Common;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.UnitController;

namespace VelveTo.Configurator.UnitController.impl
{
	unsafe partial class CSimplePumpHandlerParamsCli
	{
		public virtual IList<TUnitControllerSimplePumpHandlerKind> GetAppropriateSimplePumpHandlerKinds()
		{
			IList<TUnitControllerSimplePumpHandlerKind> List = new List<TUnitControllerSimplePumpHandlerKind>();
			uint Count = Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetAppropriateSimplePumpHandlerKindsCount(m_Configurator, m_Id.Value);
			for (uint Index = 0; Index < Count; Index++)
				List.Add((TUnitControllerSimplePumpHandlerKind)Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetAppropriateSimplePumpHandlerKindsAt(m_Configurator, m_Id.Value, Index));
			return List;
		}

		public virtual void GetSimplePumpHandlerKind(IUpdatableValue<TUnitControllerSimplePumpHandlerKind?> Value)
		{
			UpdateHelper.SetValue<TUnitControllerSimplePumpHandlerKind?>(Value, (TUnitControllerSimplePumpHandlerKind)Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetSimplePumpHandlerKind(m_Configurator, m_Id.Value));
		}

		public virtual void GetFPumpId(IUpdatableValue<Id<CPump>> Value)
		{
			UpdateHelper.SetValue<Id<CPump>>(Value, new Id<CPump>(Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetFPumpId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetTradeDisplayId(IUpdatableValue<Id<CTradeDisplay>> Value)
		{
			UpdateHelper.SetValue<Id<CTradeDisplay>>(Value, new Id<CTradeDisplay>(Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetTradeDisplayId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetDefaultPayModeId(IUpdatableValue<Id<CPayMode>> Value)
		{
			UpdateHelper.SetValue<Id<CPayMode>>(Value, new Id<CPayMode>(Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetDefaultPayModeId(m_Configurator, m_Id.Value)));
		}

		public virtual void GetfStartPumpOnlyByCard(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetfStartPumpOnlyByCard(m_Configurator, m_Id.Value));
		}

		public virtual void GetfProhibitScanAfterPumpStarted(IUpdatableValue<Boolean?> Value)
		{
			UpdateHelper.SetValue<Boolean?>(Value, Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetfProhibitScanAfterPumpStarted(m_Configurator, m_Id.Value));
		}

		public virtual void GetIdleTimeoutSec(IUpdatableValue<UInt32?> Value)
		{
			UpdateHelper.SetValue<UInt32?>(Value, Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetIdleTimeoutSec(m_Configurator, m_Id.Value));
		}

		public virtual void GetScannerIdsCount(IUpdatableValue<UInt32?> Value)
		{
			UpdateHelper.SetValue<UInt32?>(Value, Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetScannerIdsCount(m_Configurator, m_Id.Value));
		}

		public virtual Id<CScanner> GetScannerId(UInt32 Index)
		{
			return new Id<CScanner>(Module1.UnitControllerConfiguratorSimplePumpHandlerParamsGetScannerId(m_Configurator, m_Id.Value, Index));
		}
	}

}
