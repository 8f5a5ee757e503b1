// The native data of one hot key entry: each entry kind reads its own list of the native hot-keys
// configurator (the legacy lists hold the entries of the former keyboard layout).
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.Cfg.CWorkPlaceDef;

namespace VelveTo.Configurator.HotKey.impl
{
	internal partial class CPumpHotKeyEntryCli
	{
		protected override unsafe NativePumpHotKeyData* GetNativeData(NativePumpHotKeyData* p0)
		{
			return Module1.HotKeysConfiguratorGetPumpHotKeyData(m_NativeConfigurator, m_HotKeyId.Value, m_Index, p0);
		}
	}

	internal partial class CLegacyPumpHotKeyEntryCli
	{
		protected override unsafe NativePumpHotKeyData* GetNativeData(NativePumpHotKeyData* p0)
		{
			return Module1.HotKeysConfiguratorGetLegacyPumpHotKeyData(m_NativeConfigurator, m_HotKeyId.Value, m_Index, p0);
		}
	}

	internal partial class CPayModeHotKeyEntryCli
	{
		protected override unsafe NativePayModeHotKeyData* GetNativeData(NativePayModeHotKeyData* p0)
		{
			return Module1.HotKeysConfiguratorGetPayModeHotKeyData(m_NativeConfigurator, m_HotKeyId.Value, m_Index, p0);
		}
	}

	internal partial class CLegacyPayModeHotKeyEntryCli
	{
		protected override unsafe NativePayModeHotKeyData* GetNativeData(NativePayModeHotKeyData* p0)
		{
			return Module1.HotKeysConfiguratorGetLegacyPayModeHotKeyData(m_NativeConfigurator, m_HotKeyId.Value, m_Index, p0);
		}
	}

	internal partial class CAdditionalPaymentPayModeHotKeyEntryCli
	{
		protected override unsafe NativePayModeHotKeyData* GetNativeData(NativePayModeHotKeyData* p0)
		{
			return Module1.HotKeysConfiguratorGetAdditionalPaymentPayModeHotKeyData(m_NativeConfigurator, m_HotKeyId.Value, m_Index, p0);
		}
	}

	internal partial class CLegacyAdditionalPaymentPayModeHotKeyEntryCli
	{
		protected override unsafe NativePayModeHotKeyData* GetNativeData(NativePayModeHotKeyData* p0)
		{
			return Module1.HotKeysConfiguratorGetLegacyAdditionalPaymentPayModeHotKeyData(m_NativeConfigurator, m_HotKeyId.Value, m_Index, p0);
		}
	}

	internal partial class CReportFormHotKeyEntryCli
	{
		protected override unsafe NativeReportFormHotKeyData* GetNativeData(NativeReportFormHotKeyData* p0)
		{
			return Module1.HotKeysConfiguratorGetReportFormHotKeyData(m_NativeConfigurator, m_HotKeyId.Value, m_Index, p0);
		}
	}

	internal partial class CActionHotKeyEntryCli
	{
		protected override unsafe NativeActionHotKeyData* GetNativeData(NativeActionHotKeyData* p0)
		{
			return Module1.HotKeysConfiguratorGetActionHotKeyData(m_NativeConfigurator, m_HotKeyId.Value, m_Index, p0);
		}
	}
}
