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
using VelveTo.Configurator.HotKey;

namespace VelveTo.Configurator.HotKey.impl
{
	unsafe partial class CHotKeyConfiguratorCli
	{
		public virtual CoreCli.Result SetPumpHotKey(Id<CPump> Id, UInt32 VirtualKey, bool Ctrl, bool Alt, bool Shift, bool Win)
		{
			return new Result(Module1.HotKeysConfiguratorSetPumpHotKey(m_HotKeyConfigurator, Id.Value, VirtualKey, Ctrl, Alt, Shift, Win));
		}

		public virtual CoreCli.Result SetPumpHotKeyHint(Id<CPump> Id, string Hint)
		{
			return new Result(Module1.HotKeysConfiguratorSetPumpHotKeyHint(m_HotKeyConfigurator, Id.Value, Hint));
		}

		public virtual CoreCli.Result SetLegacyPumpHotKey(Id<CPump> Id, UInt32 VirtualKey, bool Ctrl, bool Alt, bool Shift, bool Win)
		{
			return new Result(Module1.HotKeysConfiguratorSetLegacyPumpHotKey(m_HotKeyConfigurator, Id.Value, VirtualKey, Ctrl, Alt, Shift, Win));
		}

		public virtual CoreCli.Result SetLegacyPumpHotKeyHint(Id<CPump> Id, string Hint)
		{
			return new Result(Module1.HotKeysConfiguratorSetLegacyPumpHotKeyHint(m_HotKeyConfigurator, Id.Value, Hint));
		}

		public virtual CoreCli.Result SetPayModeHotKey(Id<CPayMode> Id, UInt32 VirtualKey, bool Ctrl, bool Alt, bool Shift, bool Win)
		{
			return new Result(Module1.HotKeysConfiguratorSetPayModeHotKey(m_HotKeyConfigurator, Id.Value, VirtualKey, Ctrl, Alt, Shift, Win));
		}

		public virtual CoreCli.Result SetPayModeHotKeyHint(Id<CPayMode> Id, string Hint)
		{
			return new Result(Module1.HotKeysConfiguratorSetPayModeHotKeyHint(m_HotKeyConfigurator, Id.Value, Hint));
		}

		public virtual CoreCli.Result SetLegacyPayModeHotKey(Id<CPayMode> Id, UInt32 VirtualKey, bool Ctrl, bool Alt, bool Shift, bool Win)
		{
			return new Result(Module1.HotKeysConfiguratorSetLegacyPayModeHotKey(m_HotKeyConfigurator, Id.Value, VirtualKey, Ctrl, Alt, Shift, Win));
		}

		public virtual CoreCli.Result SetLegacyPayModeHotKeyHint(Id<CPayMode> Id, string Hint)
		{
			return new Result(Module1.HotKeysConfiguratorSetLegacyPayModeHotKeyHint(m_HotKeyConfigurator, Id.Value, Hint));
		}

		public virtual CoreCli.Result SetAdditionalPaymentPayModeHotKey(Id<CPayMode> Id, UInt32 VirtualKey, bool Ctrl, bool Alt, bool Shift, bool Win)
		{
			return new Result(Module1.HotKeysConfiguratorSetAdditionalPaymentPayModeHotKey(m_HotKeyConfigurator, Id.Value, VirtualKey, Ctrl, Alt, Shift, Win));
		}

		public virtual CoreCli.Result SetAdditionalPaymentPayModeHotKeyHint(Id<CPayMode> Id, string Hint)
		{
			return new Result(Module1.HotKeysConfiguratorSetAdditionalPaymentPayModeHotKeyHint(m_HotKeyConfigurator, Id.Value, Hint));
		}

		public virtual CoreCli.Result SetLegacyAdditionalPaymentPayModeHotKey(Id<CPayMode> Id, UInt32 VirtualKey, bool Ctrl, bool Alt, bool Shift, bool Win)
		{
			return new Result(Module1.HotKeysConfiguratorSetLegacyAdditionalPaymentPayModeHotKey(m_HotKeyConfigurator, Id.Value, VirtualKey, Ctrl, Alt, Shift, Win));
		}

		public virtual CoreCli.Result SetLegacyAdditionalPaymentPayModeHotKeyHint(Id<CPayMode> Id, string Hint)
		{
			return new Result(Module1.HotKeysConfiguratorSetLegacyAdditionalPaymentPayModeHotKeyHint(m_HotKeyConfigurator, Id.Value, Hint));
		}

		public virtual CoreCli.Result SetReportFormHotKey(Id<CReportForm> Id, UInt32 VirtualKey, bool Ctrl, bool Alt, bool Shift, bool Win)
		{
			return new Result(Module1.HotKeysConfiguratorSetReportFormHotKey(m_HotKeyConfigurator, Id.Value, VirtualKey, Ctrl, Alt, Shift, Win));
		}

		public virtual CoreCli.Result SetReportFormHotKeyHint(Id<CReportForm> Id, string Hint)
		{
			return new Result(Module1.HotKeysConfiguratorSetReportFormHotKeyHint(m_HotKeyConfigurator, Id.Value, Hint));
		}

		public virtual CoreCli.Result SetActionHotKey(TUserActions Id, UInt32 VirtualKey, bool Ctrl, bool Alt, bool Shift, bool Win)
		{
			return new Result(Module1.HotKeysConfiguratorSetActionHotKey(m_HotKeyConfigurator, (int)Id, VirtualKey, Ctrl, Alt, Shift, Win));
		}

		public virtual CoreCli.Result SetActionHotKeyHint(TUserActions Id, string Hint)
		{
			return new Result(Module1.HotKeysConfiguratorSetActionHotKeyHint(m_HotKeyConfigurator, (int)Id, Hint));
		}

		public virtual Id<CMisc> GetItemId(uint Index, out Result Res)
		{
			int ResNative;
			Id<CMisc> Value = new Id<CMisc>(Module1.HotKeysConfiguratorGetItemId(m_HotKeyConfigurator, Index, &ResNative));
			Res = new Result(ResNative);
			return Value;
		}

		public virtual bool HasError()
		{
			return Module1.HotKeysConfiguratorHasError(m_HotKeyConfigurator);
		}

		public virtual IList<Result> GetErrors(IList<Result> DestList)
		{
			uint Count = Module1.HotKeysConfiguratorGetErrorsCount(m_HotKeyConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.HotKeysConfiguratorGetErrorsAt(m_HotKeyConfigurator, Index)));
			return DestList;
		}

		public virtual IList<Result> GetAllErrors(IList<Result> DestList)
		{
			uint Count = Module1.HotKeysConfiguratorGetAllErrorsCount(m_HotKeyConfigurator);
			for (uint Index = 0; Index < Count; Index++)
				DestList.Add(new Result(Module1.HotKeysConfiguratorGetAllErrorsAt(m_HotKeyConfigurator, Index)));
			return DestList;
		}

		public virtual Result CanAccess()
		{
			return new Result(Module1.HotKeysConfiguratorCanAccess(m_HotKeyConfigurator));
		}
	}

}
