// Members of the configurator wrappers in CLevelMeterConfiguratorCli.cs that read and change their item through the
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
	partial class CLevelMeterConfiguratorCli
	{
		public virtual unsafe Result AddItem(out Id<CLevelMeter> NewId)
		{
			uint NewIdNative;
			int result = Module1.LevelMeterConfiguratorAddItem(m_LevelMeterConfigurator, &NewIdNative);
			NewId = new Id<CLevelMeter>(NewIdNative);
			return new Result(result);
		}

		public virtual unsafe Result CanAccess()
		{
			return new Result(Module1.LevelMeterConfiguratorCanAccess(m_LevelMeterConfigurator));
		}

		public virtual unsafe IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint count = Module1.LevelMeterConfiguratorGetAllErrorsCount(m_LevelMeterConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.LevelMeterConfiguratorGetAllErrorsItem(m_LevelMeterConfigurator, i)));
			return DestList;
		}

		public virtual unsafe IList<Result> GetErrors(IList<Result> DestList)
		{
			uint count = Module1.LevelMeterConfiguratorGetErrorsCount(m_LevelMeterConfigurator);
			for (uint i = 0; i < count; i++)
				DestList.Add(new Result(Module1.LevelMeterConfiguratorGetErrorsItem(m_LevelMeterConfigurator, i)));
			return DestList;
		}

		public virtual unsafe Id<CLevelMeter> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			uint result = Module1.LevelMeterConfiguratorGetItemId(m_LevelMeterConfigurator, Index, &ResNative);
			Res = new Result(ResNative);
			return new Id<CLevelMeter>(result);
		}

		public virtual unsafe uint GetItemsCount()
		{
			return Module1.LevelMeterConfiguratorGetItemsCount(m_LevelMeterConfigurator);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool HasError()
		{
			return Module1.LevelMeterConfiguratorHasError(m_LevelMeterConfigurator);
		}

		public virtual unsafe Result RemoveItem(Id<CLevelMeter> Id)
		{
			return new Result(Module1.LevelMeterConfiguratorRemoveItem(m_LevelMeterConfigurator, Id.Value));
		}

		public virtual unsafe Result CheckDeviceState(Id<CLevelMeter> Id)
		{
			return new Result(Module1.LevelMeterConfiguratorCheckDeviceState(m_LevelMeterConfigurator, Id.Value));
		}

		public virtual unsafe Result SetDriverAddress(Id<CLevelMeter> Id, uint Address)
		{
			return new Result(Module1.LevelMeterConfiguratorSetDriverAddress(m_LevelMeterConfigurator, Id.Value, Address));
		}

		public virtual unsafe Result SetDriverChannel(Id<CLevelMeter> Id, Id<CLevelMeterChannel> ChannelId)
		{
			return new Result(Module1.LevelMeterConfiguratorSetDriverChannel(m_LevelMeterConfigurator, Id.Value, ChannelId.Value));
		}

		public virtual unsafe Result SetDriverTank(Id<CLevelMeter> Id, Id<CFuelTank> TankId)
		{
			return new Result(Module1.LevelMeterConfiguratorSetDriverTank(m_LevelMeterConfigurator, Id.Value, TankId.Value));
		}

		public virtual unsafe Result SetIsLocked(Id<CLevelMeter> Id, [MarshalAs(UnmanagedType.U1)] bool IsLocked)
		{
			return new Result(Module1.LevelMeterConfiguratorSetIsLocked(m_LevelMeterConfigurator, Id.Value, IsLocked));
		}

		public virtual unsafe Result SetNum(Id<CLevelMeter> Id, Num<CLevelMeter> Num)
		{
			return new Result(Module1.LevelMeterConfiguratorSetNum(m_LevelMeterConfigurator, Id.Value, Num.Value));
		}

		public virtual unsafe Result SetUseVolume(Id<CLevelMeter> Id, [MarshalAs(UnmanagedType.U1)] bool UseVolume)
		{
			return new Result(Module1.LevelMeterConfiguratorSetUseVolume(m_LevelMeterConfigurator, Id.Value, UseVolume));
		}

		public virtual unsafe Result SetWayneFusionFusionIp(Id<CLevelMeter> Id, string Value)
		{
			return new Result(Module1.LevelMeterConfiguratorSetWayneFusionFusionIp(m_LevelMeterConfigurator, Id.Value, Value));
		}

		public virtual unsafe Result StopCheckingDeviceState(Id<CLevelMeter> Id)
		{
			return new Result(Module1.LevelMeterConfiguratorStopCheckingDeviceState(m_LevelMeterConfigurator, Id.Value));
		}
	}
}
