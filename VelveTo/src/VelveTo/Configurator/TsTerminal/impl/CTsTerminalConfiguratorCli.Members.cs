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
using CoreCli.Log;
using CoreCs;
using VelveTo.Configurator.TsTerminal;

namespace VelveTo.Configurator.TsTerminal.impl
{
	unsafe partial class CTsTerminalConfiguratorCli
	{
		public virtual Result SetDriverProtocol(Id<CTsTerminal> Id, TTsTerminalProtocols Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetDriverProtocol(m_TsTerminalConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetModuleId(Id<CTsTerminal> Id, Id<CModule> Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetModuleId(m_TsTerminalConfigurator, Id.Value, Value.Value));
		}

		public virtual Result SetNum(Id<CTsTerminal> TsTerminalId, Num<CTsTerminal> Num)
		{
			return new Result(Module1.TsTerminalConfiguratorSetNum(m_TsTerminalConfigurator, TsTerminalId.Value, Num.Value));
		}

		public virtual Result SetUserComment(Id<CTsTerminal> TsTerminalId, String UserComment)
		{
			return new Result(Module1.TsTerminalConfiguratorSetUserComment(m_TsTerminalConfigurator, TsTerminalId.Value, UserComment));
		}

		public virtual Result SetTs002TsTerminalComPortNumber(Id<CTsTerminal> Id, UInt32 Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalComPortNumber(m_TsTerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetTs002TsTerminalComPortBaudRate(Id<CTsTerminal> Id, UInt32 Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalComPortBaudRate(m_TsTerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetTs002TsTerminalComPortIsOnFailReopen(Id<CTsTerminal> Id, Boolean Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalComPortIsOnFailReopen(m_TsTerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetTs002TsTerminalIsExtendedComPortParams(Id<CTsTerminal> Id, Boolean Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalIsExtendedComPortParams(m_TsTerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetTs002TsTerminalComPortParity(Id<CTsTerminal> Id, TComPortParity Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalComPortParity(m_TsTerminalConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetTs002TsTerminalComPortStopBits(Id<CTsTerminal> Id, TComPortStopBits Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalComPortStopBits(m_TsTerminalConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetTs002TsTerminalComPortDataBits(Id<CTsTerminal> Id, TComPortDataBits Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalComPortDataBits(m_TsTerminalConfigurator, Id.Value, (int)Value));
		}

		public virtual Result SetTs002TsTerminalDeviceAddress(Id<CTsTerminal> Id, UInt32 Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalDeviceAddress(m_TsTerminalConfigurator, Id.Value, Value));
		}

		public virtual Result SetTs002TsTerminalIsAutoDecreaseBrightness(Id<CTsTerminal> Id, Boolean Value)
		{
			return new Result(Module1.TsTerminalConfiguratorSetTs002TsTerminalIsAutoDecreaseBrightness(m_TsTerminalConfigurator, Id.Value, Value));
		}

		public virtual Id<CTsTerminal> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CTsTerminal> Value = new Id<CTsTerminal>(Module1.TsTerminalConfiguratorGetItemId(m_TsTerminalConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CTsTerminal> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.TsTerminalConfiguratorAddItem(m_TsTerminalConfigurator, &NewIdNative));
			NewId = new Id<CTsTerminal>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CTsTerminal> Id)
		{
			return new Result(Module1.TsTerminalConfiguratorRemoveItem(m_TsTerminalConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.TsTerminalConfiguratorGetItemsCount(m_TsTerminalConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.TsTerminalConfiguratorHasError(m_TsTerminalConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.TsTerminalConfiguratorGetErrorsCount(m_TsTerminalConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.TsTerminalConfiguratorGetErrorsAt(m_TsTerminalConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.TsTerminalConfiguratorGetAllErrorsCount(m_TsTerminalConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.TsTerminalConfiguratorGetAllErrorsAt(m_TsTerminalConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.TsTerminalConfiguratorCanAccess(m_TsTerminalConfigurator));
		}
	}

}
