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
using VelveTo.Configurator.TradeDisplay;

namespace VelveTo.Configurator.TradeDisplay.impl
{
	unsafe partial class CTradeDisplayConfiguratorCli
	{
		public virtual Result SetNum( Id<CTradeDisplay> Id, Num<CTradeDisplay> Num )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetNum(m_TradeDisplayConfigurator, Id.Value, Num.Value));
		}

		public virtual Result SetProtocol( Id<CTradeDisplay> Id, TTradeDisplayProtocols Protocol )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetProtocol(m_TradeDisplayConfigurator, Id.Value, (int)Protocol));
		}

		public virtual Result SetComPortNumber( Id<CTradeDisplay> Id, UInt32 Port )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetComPortNumber(m_TradeDisplayConfigurator, Id.Value, Port));
		}

		public virtual Result SetComPortBaudRate( Id<CTradeDisplay> Id, UInt32 BaudRate )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetComPortBaudRate(m_TradeDisplayConfigurator, Id.Value, BaudRate));
		}

		public virtual Result SetUserComment( Id<CTradeDisplay> Id, String UserComment )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetUserComment(m_TradeDisplayConfigurator, Id.Value, UserComment));
		}

		public virtual Result SetTestString( Id<CTradeDisplay> Id, String TestString )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetTestString(m_TradeDisplayConfigurator, Id.Value, TestString));
		}

		public virtual Result SetModuleId( Id<CTradeDisplay> Id, Id<CModule> ModuleId )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetModuleId(m_TradeDisplayConfigurator, Id.Value, ModuleId.Value));
		}

		public virtual Result CheckDeviceState( Id<CTradeDisplay> Id )
		{
			return new Result(Module1.TradeDisplayConfiguratorCheckDeviceState(m_TradeDisplayConfigurator, Id.Value));
		}

		public virtual Result StopCheckingDeviceState( Id<CTradeDisplay> Id )
		{
			return new Result(Module1.TradeDisplayConfiguratorStopCheckingDeviceState(m_TradeDisplayConfigurator, Id.Value));
		}

		public virtual Result SetEpsonTradeDisplayHeightDisp( Id<CTradeDisplay> Id, UInt32 HeightDisp )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetEpsonTradeDisplayHeightDisp(m_TradeDisplayConfigurator, Id.Value, HeightDisp));
		}

		public virtual Result SetEpsonTradeDisplayWidthDisp( Id<CTradeDisplay> Id, UInt32 WidthDisp )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetEpsonTradeDisplayWidthDisp(m_TradeDisplayConfigurator, Id.Value, WidthDisp));
		}

		public virtual Result SetEpsonTradeDisplayIsUseAtolPage( Id<CTradeDisplay> Id, bool IsUseAtolPage )
		{
			return new Result(Module1.TradeDisplayConfiguratorSetEpsonTradeDisplayIsUseAtolPage(m_TradeDisplayConfigurator, Id.Value, IsUseAtolPage));
		}

		public virtual Id<CTradeDisplay> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CTradeDisplay> Value = new Id<CTradeDisplay>(Module1.TradeDisplayConfiguratorGetItemId(m_TradeDisplayConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CTradeDisplay> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.TradeDisplayConfiguratorAddItem(m_TradeDisplayConfigurator, &NewIdNative));
			NewId = new Id<CTradeDisplay>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CTradeDisplay> Id)
		{
			return new Result(Module1.TradeDisplayConfiguratorRemoveItem(m_TradeDisplayConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.TradeDisplayConfiguratorGetItemsCount(m_TradeDisplayConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.TradeDisplayConfiguratorHasError(m_TradeDisplayConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.TradeDisplayConfiguratorGetErrorsCount(m_TradeDisplayConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.TradeDisplayConfiguratorGetErrorsAt(m_TradeDisplayConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.TradeDisplayConfiguratorGetAllErrorsCount(m_TradeDisplayConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.TradeDisplayConfiguratorGetAllErrorsAt(m_TradeDisplayConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.TradeDisplayConfiguratorCanAccess(m_TradeDisplayConfigurator));
		}
	}

}
