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
using VelveTo.Configurator.PinPad;

namespace VelveTo.Configurator.PinPad.impl
{
	unsafe partial class CPinPadConfiguratorCli
	{
		public virtual Result SetNum(Id<CPinPad> PinPadId, Num<CPinPad> Num)
		{
			return new Result(Module1.PinPadConfiguratorSetNum(m_PinPadConfigurator, PinPadId.Value, Num.Value));
		}

		public virtual Result SetUserComment(Id<CPinPad> PinPadId, string UserComment)
		{
			return new Result(Module1.PinPadConfiguratorSetUserComment(m_PinPadConfigurator, PinPadId.Value, UserComment));
		}

		public virtual Result SetModuleId(Id<CPinPad> PinPadId, Id<CModule> ModuleId)
		{
			return new Result(Module1.PinPadConfiguratorSetModuleId(m_PinPadConfigurator, PinPadId.Value, ModuleId.Value));
		}

		public virtual Result SetDriverProtocol(Id<CPinPad> PinPadId, TPinPadProtocols DriverProtocol)
		{
			return new Result(Module1.PinPadConfiguratorSetDriverProtocol(m_PinPadConfigurator, PinPadId.Value, (int)DriverProtocol));
		}

		public virtual Id<CPinPad> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CPinPad> Value = new Id<CPinPad>(Module1.PinPadConfiguratorGetItemId(m_PinPadConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual Result AddItem(out Id<CPinPad> NewId)
		{
			uint NewIdNative;
			Result Res = new Result(Module1.PinPadConfiguratorAddItem(m_PinPadConfigurator, &NewIdNative));
			NewId = new Id<CPinPad>(NewIdNative);
			return Res;
		}

		public virtual Result RemoveItem(Id<CPinPad> Id)
		{
			return new Result(Module1.PinPadConfiguratorRemoveItem(m_PinPadConfigurator, Id.Value));
		}

		public virtual uint GetItemsCount()
		{
			return Module1.PinPadConfiguratorGetItemsCount(m_PinPadConfigurator);
		}

		public virtual bool HasError()
		{
			return Module1.PinPadConfiguratorHasError(m_PinPadConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.PinPadConfiguratorGetErrorsCount(m_PinPadConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.PinPadConfiguratorGetErrorsAt(m_PinPadConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.PinPadConfiguratorGetAllErrorsCount(m_PinPadConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.PinPadConfiguratorGetAllErrorsAt(m_PinPadConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.PinPadConfiguratorCanAccess(m_PinPadConfigurator));
		}
	}

}
