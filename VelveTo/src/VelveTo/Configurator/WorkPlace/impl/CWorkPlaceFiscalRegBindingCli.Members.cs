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
using VelveTo.Configurator.impl;
using VelveTo.Configurator.WorkPlace;

namespace VelveTo.Configurator.WorkPlace.impl
{
	unsafe partial class CWorkPlaceFiscalRegToFuelKindBindingCli
	{
		public virtual void GetFiscalReg(IUpdatableValue<Id<CFiscalReg>> Value)
		{
			UpdateHelper.SetValue<Id<CFiscalReg>>(Value, new Id<CFiscalReg>(Module1.WorkPlaceConfiguratorWorkPlaceFiscalRegToFuelKindBindingGetFiscalReg(m_NativeConfigurator, m_WorkPlaceId.Value, m_FuelKind.Value)));
		}

		public virtual void GetId(IUpdatableValue<Id<CFuelKind>> Value)
		{
			UpdateHelper.SetValue<Id<CFuelKind>>(Value, m_FuelKind);
		}

		public virtual void GetIsAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.WorkPlaceConfiguratorWorkPlaceFiscalRegToFuelKindBindingGetIsAllowed(m_NativeConfigurator, m_WorkPlaceId.Value, m_FuelKind.Value));
		}
	}

	unsafe partial class CWorkPlaceFiscalRegToDepartmentBindingCli
	{
		public virtual void GetFiscalReg(IUpdatableValue<Id<CFiscalReg>> Value)
		{
			UpdateHelper.SetValue<Id<CFiscalReg>>(Value, new Id<CFiscalReg>(Module1.WorkPlaceConfiguratorWorkPlaceFiscalRegToDepartmentBindingGetFiscalReg(m_NativeConfigurator, m_WorkPlaceId.Value, m_Department.Value)));
		}

		public virtual void GetId(IUpdatableValue<Id<CDepartmentCfg>> Value)
		{
			UpdateHelper.SetValue<Id<CDepartmentCfg>>(Value, m_Department);
		}

		public virtual void GetIsAllowed(IUpdatableValue<bool?> Value)
		{
			UpdateHelper.SetValue<bool?>(Value, Module1.WorkPlaceConfiguratorWorkPlaceFiscalRegToDepartmentBindingGetIsAllowed(m_NativeConfigurator, m_WorkPlaceId.Value, m_Department.Value));
		}
	}

}
