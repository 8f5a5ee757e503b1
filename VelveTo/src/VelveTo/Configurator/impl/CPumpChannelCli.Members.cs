// Members of the configurator wrappers in CPumpChannelCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCs;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;

namespace VelveTo.Configurator.impl
{
	partial class CPumpChannelCli
	{
		public override unsafe Result CanRemove(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.PumpChannelCanRemove(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe IList<Result> GetErrors()
		{
			m_Errors.Clear();
			uint count = Module1.PumpChannelGetErrorsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				m_Errors.Add(new Result(Module1.PumpChannelGetErrorsItem(m_NativeConfigurator, m_Id.Value, i)));
			return m_Errors;
		}

		public override unsafe Result IsAdded(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.PumpChannelIsAdded(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsChanged(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.PumpChannelIsChanged(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public override unsafe Result IsDeleted(IUpdatableValue<bool?> Value)
		{
			bool value;
			return UpdateHelper.SetIfOk(Value, Module1.PumpChannelIsDeleted(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCanStartFind(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCanStartFind(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCurrentFindState(IUpdatableValue<Result?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCurrentFindState(m_NativeConfigurator, m_Id.Value, &value), new Result(value));
		}

		public virtual unsafe void GetIsFindRunning(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetIsFindRunning(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<uint> GetAllowedBaudRates()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.PumpChannelGetAllowedBaudRatesCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.PumpChannelGetAllowedBaudRatesItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<Id<CModule>> GetAppropriateModuleIds()
		{
			List<Id<CModule>> items = new List<Id<CModule>>();
			uint count = Module1.PumpChannelGetAppropriateModuleIdsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(new Id<CModule>(Module1.PumpChannelGetAppropriateModuleIdsItem(m_NativeConfigurator, m_Id.Value, i)));
			return items;
		}

		public virtual unsafe IList<TPumpProtocols> GetAppropriateProtocols()
		{
			List<TPumpProtocols> items = new List<TPumpProtocols>();
			uint count = Module1.PumpChannelGetAppropriateProtocolsCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add((TPumpProtocols)Module1.PumpChannelGetAppropriateProtocolsItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetChannelType(IUpdatableValue<TChannelType?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetChannelType(m_NativeConfigurator, m_Id.Value, &value), (TChannelType)value);
		}

		public virtual unsafe void GetCheckAdvancedAddressCount(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckAdvancedAddressCount(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe IList<uint> GetCheckAdvancedComPortNumbers()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.PumpChannelGetCheckAdvancedComPortNumbersCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.PumpChannelGetCheckAdvancedComPortNumbersItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<uint> GetCheckAdvancedCurrentAddress()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.PumpChannelGetCheckAdvancedCurrentAddressCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.PumpChannelGetCheckAdvancedCurrentAddressItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe IList<uint> GetCheckAdvancedPumpsFound()
		{
			List<uint> items = new List<uint>();
			uint count = Module1.PumpChannelGetCheckAdvancedPumpsFoundCount(m_NativeConfigurator, m_Id.Value);
			for (uint i = 0; i < count; i++)
				items.Add(Module1.PumpChannelGetCheckAdvancedPumpsFoundItem(m_NativeConfigurator, m_Id.Value, i));
			return items;
		}

		public virtual unsafe void GetCheckCurrentAddress(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckCurrentAddress(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentAddressValue(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckCurrentAddressValue(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckCurrentBaudRate(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentBaudRateValue(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckCurrentBaudRateValue(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentPort(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckCurrentPort(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckCurrentPortValue(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckCurrentPortValue(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckIsAdvanced(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckIsAdvanced(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckPumpsFound(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckPumpsFound(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckTotalAddresses(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckTotalAddresses(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckTotalBaudRates(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckTotalBaudRates(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetCheckTotalPorts(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetCheckTotalPorts(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortBaudRate(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetComPortBaudRate(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortDataBits(IUpdatableValue<TComPortDataBits?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetComPortDataBits(m_NativeConfigurator, m_Id.Value, &value), (TComPortDataBits)value);
		}

		public virtual unsafe void GetComPortIsEcho(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetComPortIsEcho(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortIsNeedSetupTopazCmd(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetComPortIsNeedSetupTopazCmd(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortIsOnFailReopen(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetComPortIsOnFailReopen(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortNumber(IUpdatableValue<uint?> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetComPortNumber(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetComPortParity(IUpdatableValue<TComPortParity?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetComPortParity(m_NativeConfigurator, m_Id.Value, &value), (TComPortParity)value);
		}

		public virtual unsafe void GetComPortStopBits(IUpdatableValue<TComPortStopBits?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetComPortStopBits(m_NativeConfigurator, m_Id.Value, &value), (TComPortStopBits)value);
		}

		public virtual unsafe Id<CPumpChannel> GetId()
		{
			return new Id<CPumpChannel>(Module1.PumpChannelGetId(m_NativeConfigurator, m_Id.Value));
		}

		public virtual unsafe void GetIsExtendedComPortParams(IUpdatableValue<bool?> Value)
		{
			bool value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetIsExtendedComPortParams(m_NativeConfigurator, m_Id.Value, &value), value);
		}

		public virtual unsafe void GetModuleId(IUpdatableValue<Id<CModule>> Value)
		{
			uint value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetModuleId(m_NativeConfigurator, m_Id.Value, &value), new Id<CModule>(value));
		}

		public virtual unsafe void GetNetworkAddress(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetNetworkAddress(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}

		public virtual unsafe void GetProtocol(IUpdatableValue<TPumpProtocols?> Value)
		{
			int value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetProtocol(m_NativeConfigurator, m_Id.Value, &value), (TPumpProtocols)value);
		}

		public virtual unsafe void GetUserComment(IUpdatableValue<string> Value)
		{
			char* value;
			UpdateHelper.SetIfOk(Value, Module1.PumpChannelGetUserComment(m_NativeConfigurator, m_Id.Value, &value), UpdateHelper.ToManagedString(value));
		}
	}
}
