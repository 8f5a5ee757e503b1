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
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.Cfg.CWorkPlaceDef;
using VelveTo.Configurator.impl;
using VelveTo.Configurator.HotKey;

namespace VelveTo.Configurator.HotKey.impl
{
	unsafe partial class PumpHotKeyEntryBase
	{
		public virtual Id<CPump> GetKey()
		{
			return new Id<CPump>(Module1.NativePumpHotKeyDataGetKey(GetNativeData(null)));
		}

		public virtual void GetIsCtrl(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativePumpHotKeyDataGetIsCtrl(GetNativeData(null)));
		}

		public virtual void GetIsAlt(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativePumpHotKeyDataGetIsAlt(GetNativeData(null)));
		}

		public virtual void GetIsShift(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativePumpHotKeyDataGetIsShift(GetNativeData(null)));
		}

		public virtual void GetIsWin(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativePumpHotKeyDataGetIsWin(GetNativeData(null)));
		}

		public virtual void GetVirtualKeyCode(IUpdatableValue<Nullable<UInt32>> Value)
		{
			UpdateHelper.SetValue<Nullable<UInt32>>(Value, Module1.NativePumpHotKeyDataGetVirtualKeyCode(GetNativeData(null)));
		}

		public virtual void GetHint(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.NativePumpHotKeyDataGetHint(GetNativeData(null))));
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.NativePumpHotKeyDataGetErrorsCount(GetNativeData(null));
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.NativePumpHotKeyDataGetErrorsAt(GetNativeData(null), Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.NativePumpHotKeyDataGetAllErrorsCount(GetNativeData(null));
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.NativePumpHotKeyDataGetAllErrorsAt(GetNativeData(null), Index)));
			return DestList;
		}
	}

	unsafe partial class PayModeHotKeyEntryBase
	{
		public virtual Id<CPayMode> GetKey()
		{
			return new Id<CPayMode>(Module1.NativePayModeHotKeyDataGetKey(GetNativeData(null)));
		}

		public virtual void GetIsCtrl(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativePayModeHotKeyDataGetIsCtrl(GetNativeData(null)));
		}

		public virtual void GetIsAlt(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativePayModeHotKeyDataGetIsAlt(GetNativeData(null)));
		}

		public virtual void GetIsShift(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativePayModeHotKeyDataGetIsShift(GetNativeData(null)));
		}

		public virtual void GetIsWin(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativePayModeHotKeyDataGetIsWin(GetNativeData(null)));
		}

		public virtual void GetVirtualKeyCode(IUpdatableValue<Nullable<UInt32>> Value)
		{
			UpdateHelper.SetValue<Nullable<UInt32>>(Value, Module1.NativePayModeHotKeyDataGetVirtualKeyCode(GetNativeData(null)));
		}

		public virtual void GetHint(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.NativePayModeHotKeyDataGetHint(GetNativeData(null))));
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.NativePayModeHotKeyDataGetErrorsCount(GetNativeData(null));
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.NativePayModeHotKeyDataGetErrorsAt(GetNativeData(null), Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.NativePayModeHotKeyDataGetAllErrorsCount(GetNativeData(null));
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.NativePayModeHotKeyDataGetAllErrorsAt(GetNativeData(null), Index)));
			return DestList;
		}
	}

	unsafe partial class ReportFormHotKeyEntryBase
	{
		public virtual Id<CReportForm> GetKey()
		{
			return new Id<CReportForm>(Module1.NativeReportFormHotKeyDataGetKey(GetNativeData(null)));
		}

		public virtual void GetIsCtrl(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativeReportFormHotKeyDataGetIsCtrl(GetNativeData(null)));
		}

		public virtual void GetIsAlt(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativeReportFormHotKeyDataGetIsAlt(GetNativeData(null)));
		}

		public virtual void GetIsShift(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativeReportFormHotKeyDataGetIsShift(GetNativeData(null)));
		}

		public virtual void GetIsWin(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativeReportFormHotKeyDataGetIsWin(GetNativeData(null)));
		}

		public virtual void GetVirtualKeyCode(IUpdatableValue<Nullable<UInt32>> Value)
		{
			UpdateHelper.SetValue<Nullable<UInt32>>(Value, Module1.NativeReportFormHotKeyDataGetVirtualKeyCode(GetNativeData(null)));
		}

		public virtual void GetHint(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.NativeReportFormHotKeyDataGetHint(GetNativeData(null))));
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.NativeReportFormHotKeyDataGetErrorsCount(GetNativeData(null));
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.NativeReportFormHotKeyDataGetErrorsAt(GetNativeData(null), Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.NativeReportFormHotKeyDataGetAllErrorsCount(GetNativeData(null));
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.NativeReportFormHotKeyDataGetAllErrorsAt(GetNativeData(null), Index)));
			return DestList;
		}
	}

	unsafe partial class ActionHotKeyEntryBase
	{
		public virtual TUserActions GetKey()
		{
			return (TUserActions)Module1.NativeActionHotKeyDataGetKey(GetNativeData(null));
		}

		public virtual void GetIsCtrl(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativeActionHotKeyDataGetIsCtrl(GetNativeData(null)));
		}

		public virtual void GetIsAlt(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativeActionHotKeyDataGetIsAlt(GetNativeData(null)));
		}

		public virtual void GetIsShift(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativeActionHotKeyDataGetIsShift(GetNativeData(null)));
		}

		public virtual void GetIsWin(IUpdatableValue<Nullable<Boolean>> Value)
		{
			UpdateHelper.SetValue<Nullable<Boolean>>(Value, Module1.NativeActionHotKeyDataGetIsWin(GetNativeData(null)));
		}

		public virtual void GetVirtualKeyCode(IUpdatableValue<Nullable<UInt32>> Value)
		{
			UpdateHelper.SetValue<Nullable<UInt32>>(Value, Module1.NativeActionHotKeyDataGetVirtualKeyCode(GetNativeData(null)));
		}

		public virtual void GetHint(IUpdatableValue<String> Value)
		{
			UpdateHelper.SetValue<String>(Value, Module1.ConvertNativeStringToString(Module1.NativeActionHotKeyDataGetHint(GetNativeData(null))));
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.NativeActionHotKeyDataGetErrorsCount(GetNativeData(null));
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.NativeActionHotKeyDataGetErrorsAt(GetNativeData(null), Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.NativeActionHotKeyDataGetAllErrorsCount(GetNativeData(null));
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.NativeActionHotKeyDataGetAllErrorsAt(GetNativeData(null), Index)));
			return DestList;
		}
	}

}
