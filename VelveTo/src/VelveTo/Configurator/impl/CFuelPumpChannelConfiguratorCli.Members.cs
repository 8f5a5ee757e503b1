// Members of the configurator wrappers in CFuelPumpChannelConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using CoreCli.Log;
using Selsavio.Cfg.Configurator.Validated;
using CoreCs;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CFuelPumpChannelConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CPumpChannel> NewId)
		{
			uint NewIdNative;
			int result = Module1.FuelPumpChannelConfiguratorAddItem(m_PumpChannelConfigurator, &NewIdNative);
			NewId = new Id<CPumpChannel>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.FuelPumpChannelConfiguratorCanAccess(m_PumpChannelConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.FuelPumpChannelConfiguratorGetAllErrorsCount(m_PumpChannelConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.FuelPumpChannelConfiguratorGetAllErrorsItem(m_PumpChannelConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.FuelPumpChannelConfiguratorGetErrorsCount(m_PumpChannelConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.FuelPumpChannelConfiguratorGetErrorsItem(m_PumpChannelConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CPumpChannel> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.FuelPumpChannelConfiguratorGetItemId(m_PumpChannelConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CPumpChannel>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.FuelPumpChannelConfiguratorGetItemsCount(m_PumpChannelConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.FuelPumpChannelConfiguratorHasError(m_PumpChannelConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CPumpChannel> Id)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorRemoveItem(m_PumpChannelConfigurator, Id.Value));
		}

		public virtual unsafe Result FindDevice(Id<CPumpChannel> Id)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorFindDevice(m_PumpChannelConfigurator, Id.Value));
		}

		public virtual unsafe Result SetChannelComPortBaudRate(Id<CPumpChannel> Id, uint BaudRate)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelComPortBaudRate(m_PumpChannelConfigurator, Id.Value, BaudRate));
		}

		public virtual unsafe Result SetChannelComPortDataBits(Id<CPumpChannel> Id, TComPortDataBits ComPortDataBits)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelComPortDataBits(m_PumpChannelConfigurator, Id.Value, (int)ComPortDataBits));
		}

		public virtual unsafe Result SetChannelComPortEcho(Id<CPumpChannel> Id, [MarshalAs(UnmanagedType.U1)] bool Echo)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelComPortEcho(m_PumpChannelConfigurator, Id.Value, Echo));
		}

		public virtual unsafe Result SetChannelComPortIsOnFailReopen(Id<CPumpChannel> Id, [MarshalAs(UnmanagedType.U1)] bool ComPortIsOnFailReopen)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelComPortIsOnFailReopen(m_PumpChannelConfigurator, Id.Value, ComPortIsOnFailReopen));
		}

		public virtual unsafe Result SetChannelComPortNumber(Id<CPumpChannel> Id, uint Port)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelComPortNumber(m_PumpChannelConfigurator, Id.Value, Port));
		}

		public virtual unsafe Result SetChannelComPortParity(Id<CPumpChannel> Id, TComPortParity ComPortParity)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelComPortParity(m_PumpChannelConfigurator, Id.Value, (int)ComPortParity));
		}

		public virtual unsafe Result SetChannelComPortSetupTOPAZ(Id<CPumpChannel> Id, [MarshalAs(UnmanagedType.U1)] bool ComPortSetupTOPAZ)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelComPortSetupTOPAZ(m_PumpChannelConfigurator, Id.Value, ComPortSetupTOPAZ));
		}

		public virtual unsafe Result SetChannelComPortStopBits(Id<CPumpChannel> Id, TComPortStopBits ComPortStopBits)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelComPortStopBits(m_PumpChannelConfigurator, Id.Value, (int)ComPortStopBits));
		}

		public virtual unsafe Result SetChannelIsExtendedComPortParams(Id<CPumpChannel> Id, [MarshalAs(UnmanagedType.U1)] bool IsExtendedComPortParams)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelIsExtendedComPortParams(m_PumpChannelConfigurator, Id.Value, IsExtendedComPortParams));
		}

		public virtual unsafe Result SetChannelNetworkAddress(Id<CPumpChannel> Id, string NetworkAddress)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelNetworkAddress(m_PumpChannelConfigurator, Id.Value, NetworkAddress));
		}

		public virtual unsafe Result SetChannelProtocol(Id<CPumpChannel> Id, TPumpProtocols Protocol)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelProtocol(m_PumpChannelConfigurator, Id.Value, (int)Protocol));
		}

		public virtual unsafe Result SetChannelUserComment(Id<CPumpChannel> Id, string UserComment)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetChannelUserComment(m_PumpChannelConfigurator, Id.Value, UserComment));
		}

		public virtual unsafe Result SetModuleId(Id<CPumpChannel> Id, Id<CModule> ModuleId)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorSetModuleId(m_PumpChannelConfigurator, Id.Value, ModuleId.Value));
		}

		public virtual unsafe Result StopFindingDevice(Id<CPumpChannel> Id)
		{
			return new Result(Module1.FuelPumpChannelConfiguratorStopFindingDevice(m_PumpChannelConfigurator, Id.Value));
		}
	}
}
