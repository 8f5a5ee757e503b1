// Members of the configurator wrappers in CLevelMeterChannelConfiguratorCli.cs that read and change their item through the
// native configurator of the section (LibCliConfigurator.dll, Module1.ConfiguratorObjects.cs).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CoreCli;
using LibCoreCli;
using CoreCs.BaseTypes;
using VelveTo;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using VelveTo.ConfiguratorV2;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	partial class CLevelMeterChannelConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CLevelMeterChannel> NewId)
		{
			uint NewIdNative;
			int result = Module1.LevelMeterChannelConfiguratorAddItem(m_LmChannelConfigurator, &NewIdNative);
			NewId = new Id<CLevelMeterChannel>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.LevelMeterChannelConfiguratorCanAccess(m_LmChannelConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.LevelMeterChannelConfiguratorGetAllErrorsCount(m_LmChannelConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.LevelMeterChannelConfiguratorGetAllErrorsItem(m_LmChannelConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.LevelMeterChannelConfiguratorGetErrorsCount(m_LmChannelConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.LevelMeterChannelConfiguratorGetErrorsItem(m_LmChannelConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CLevelMeterChannel> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.LevelMeterChannelConfiguratorGetItemId(m_LmChannelConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CLevelMeterChannel>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.LevelMeterChannelConfiguratorGetItemsCount(m_LmChannelConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.LevelMeterChannelConfiguratorHasError(m_LmChannelConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CLevelMeterChannel> Id)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorRemoveItem(m_LmChannelConfigurator, Id.Value));
		}

		public virtual unsafe Result FindDevice(Id<CLevelMeterChannel> LMId)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorFindDevice(m_LmChannelConfigurator, LMId.Value));
		}

		public virtual unsafe Result SetChannelComPortBaudRate(Id<CLevelMeterChannel> Id, uint BaudRate)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelComPortBaudRate(m_LmChannelConfigurator, Id.Value, BaudRate));
		}

		public virtual unsafe Result SetChannelComPortDataBits(Id<CLevelMeterChannel> Id, TComPortDataBits ComPortDataBits)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelComPortDataBits(m_LmChannelConfigurator, Id.Value, (int)ComPortDataBits));
		}

		public virtual unsafe Result SetChannelComPortIsOnFailReopen(Id<CLevelMeterChannel> Id, [MarshalAs(UnmanagedType.U1)] bool ComPortIsOnFailReopen)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelComPortIsOnFailReopen(m_LmChannelConfigurator, Id.Value, ComPortIsOnFailReopen));
		}

		public virtual unsafe Result SetChannelComPortNumber(Id<CLevelMeterChannel> Id, uint Port)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelComPortNumber(m_LmChannelConfigurator, Id.Value, Port));
		}

		public virtual unsafe Result SetChannelComPortParity(Id<CLevelMeterChannel> Id, TComPortParity ComPortParity)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelComPortParity(m_LmChannelConfigurator, Id.Value, (int)ComPortParity));
		}

		public virtual unsafe Result SetChannelComPortStopBits(Id<CLevelMeterChannel> Id, TComPortStopBits ComPortStopBits)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelComPortStopBits(m_LmChannelConfigurator, Id.Value, (int)ComPortStopBits));
		}

		public virtual unsafe Result SetChannelIsExtendedComPortParams(Id<CLevelMeterChannel> Id, [MarshalAs(UnmanagedType.U1)] bool IsExtendedComPortParams)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelIsExtendedComPortParams(m_LmChannelConfigurator, Id.Value, IsExtendedComPortParams));
		}

		public virtual unsafe Result SetChannelNetworkAddress(Id<CLevelMeterChannel> Id, string NetworkAddress)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelNetworkAddress(m_LmChannelConfigurator, Id.Value, NetworkAddress));
		}

		public virtual unsafe Result SetChannelProtocol(Id<CLevelMeterChannel> Id, TLevelMeterProtocols Protocol)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelProtocol(m_LmChannelConfigurator, Id.Value, (int)Protocol));
		}

		public virtual unsafe Result SetChannelReceiveDataFromPumps(Id<CLevelMeterChannel> Id, [MarshalAs(UnmanagedType.U1)] bool ReceiveDataFromPumps)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelReceiveDataFromPumps(m_LmChannelConfigurator, Id.Value, ReceiveDataFromPumps));
		}

		public virtual unsafe Result SetChannelUserComment(Id<CLevelMeterChannel> Id, string UserComment)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetChannelUserComment(m_LmChannelConfigurator, Id.Value, UserComment));
		}

		public virtual unsafe Result SetModuleId(Id<CLevelMeterChannel> Id, Id<CModule> ModuleId)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorSetModuleId(m_LmChannelConfigurator, Id.Value, ModuleId.Value));
		}

		public virtual unsafe Result StopFindingDevice(Id<CLevelMeterChannel> LMId)
		{
			return new Result(Module1.LevelMeterChannelConfiguratorStopFindingDevice(m_LmChannelConfigurator, LMId.Value));
		}
	}
}
