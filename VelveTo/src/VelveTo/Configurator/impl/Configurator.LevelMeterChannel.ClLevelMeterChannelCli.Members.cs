// Members of the configurator wrappers in Configurator.LevelMeterChannel.ClLevelMeterChannelCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;

namespace VelveTo.Configurator.impl
{
	partial class CLevelMeterChannelCli
	{
		public override unsafe CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<CoreCli.Result> GetErrors()
		{
			IList<Result> errors = new List<Result>();
			uint count = Module1.LevelMeterChannelGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				errors.Add(new Result(Module1.LevelMeterChannelGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return errors;
		}

		public override unsafe CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanStartFind(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCanStartFind(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentFindState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCurrentFindState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsFindRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetIsFindRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<uint> GetAllowedBaudRates()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.LevelMeterChannelGetAllowedBaudRatesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.LevelMeterChannelGetAllowedBaudRatesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<Id<CModule>> GetAppropriateModuleIds()
		{
			List<Id<CModule>> items = new List<Id<CModule>>();
			uint count = Module1.LevelMeterChannelGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CModule>(Module1.LevelMeterChannelGetAppropriateModuleIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<TLevelMeterProtocols> GetAppropriateProtocols()
		{
			List<TLevelMeterProtocols> items = new List<TLevelMeterProtocols>();
			uint count = Module1.LevelMeterChannelGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TLevelMeterProtocols)Module1.LevelMeterChannelGetAppropriateProtocolsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetChannelType(IUpdatableValue<TChannelType?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetChannelType(m_NativeConfigurator, m_Id.Value, &value), (TChannelType)value);
		}

		public virtual unsafe void GetCheckCurrentAddress(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckCurrentAddress(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentAddressValue(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckCurrentAddressValue(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckCurrentBaudRate(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentBaudRateValue(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckCurrentBaudRateValue(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentPort(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckCurrentPort(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentPortValue(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckCurrentPortValue(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckTanksFound(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckTanksFound(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckTotalAddresses(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckTotalAddresses(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckTotalBaudRates(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckTotalBaudRates(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckTotalPorts(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetCheckTotalPorts(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetComPortBaudRate(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortDataBits(IUpdatableValue<TComPortDataBits?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetComPortDataBits(m_NativeConfigurator, m_Id.Value, &value), (TComPortDataBits)value);
		}

		public virtual unsafe void GetComPortIsOnFailReopen(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetComPortIsOnFailReopen(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortNumber(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetComPortNumber(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortParity(IUpdatableValue<TComPortParity?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetComPortParity(m_NativeConfigurator, m_Id.Value, &value), (TComPortParity)value);
		}

		public virtual unsafe void GetComPortStopBits(IUpdatableValue<TComPortStopBits?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetComPortStopBits(m_NativeConfigurator, m_Id.Value, &value), (TComPortStopBits)value);
		}

		public virtual unsafe void GetIsExtendedComPortParams(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetIsExtendedComPortParams(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetIsReceiveDataFromPumps(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetIsReceiveDataFromPumps(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetModuleId(m_NativeConfigurator, m_Id.Value, &value), new Id<CModule>(value));
		}

		public virtual unsafe void GetNetworkAddress(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetNetworkAddress(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetProtocol(IUpdatableValue<TLevelMeterProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetProtocol(m_NativeConfigurator, m_Id.Value, &value), (TLevelMeterProtocols)value);
		}

		public virtual unsafe void GetUserComment(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.LevelMeterChannelGetUserComment(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
