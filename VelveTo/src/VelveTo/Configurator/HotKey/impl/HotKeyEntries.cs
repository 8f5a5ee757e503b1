/*
 * Declares managed hot key entry wrappers, one abstract base for each kind of target a key can
 * point to: a pump id, a pay-mode id, a report-form id, or a user action. Each base keeps the
 * owning hot key id and the entry's position in m_Index, set together through SetIndex. It also
 * keeps the agent configurator, the native hot-keys configurator pointer and an error list.
 * Concrete and legacy variants differ only in their GetNativeData implementation and pass the
 * agent configurator up to their base. Additional-payment entries reuse the pay-mode base, so they
 * also target Id<CPayMode>.
 */
using System;
using Selsavio.Cfg.Configurator.Validated;


namespace VelveTo.Configurator.HotKey.impl
{
	using Selsavio.Cfg.Configurator.Validated;
	using CoreCs.BaseTypes;
	using Selsavio.Cfg.CWorkPlaceDef;
	using CoreCli;
	using VelveTo.Configurator.impl;

	internal abstract partial class PumpHotKeyEntryBase : IGkHotKeyEntry<Id<CPump>>
	{
		// Methods
		protected unsafe abstract NativePumpHotKeyData* GetNativeData(NativePumpHotKeyData* p0);


		// Fields
		protected Id<CMisc> m_HotKeyId;
		/// <summary>
		/// Position of this entry within the hot key identified by m_HotKeyId.
		/// </summary>
		protected uint m_Index;
		protected CAgentConfiguratorCli m_Configurator;
		/// <summary>
		/// Pointer to the native hot-keys configurator that GetNativeData implementations read
		/// entry data from.
		/// </summary>
		protected unsafe IHotKeysConfigurator* m_NativeConfigurator;
		/// <summary>
		/// Results collected for this entry, typed as a list of Result values.
		/// </summary>
		protected System.Collections.Generic.IList<Result> m_Errors;

		public void SetIndex(Id<CMisc> HotKeyId, uint Index)
		{
			// Sets the hot key and the entry position together so the two always refer to the same
			// entry; call this before reading or writing entry data.
			m_HotKeyId = HotKeyId;
			m_Index = Index;
		}
	}

	internal partial class CPumpHotKeyEntryCli : PumpHotKeyEntryBase
	{
		/// <summary>
		/// The only work done here is passing the agent configurator to the PumpHotKeyEntryBase
		/// constructor.
		/// </summary>
		public CPumpHotKeyEntryCli(CAgentConfiguratorCli Configurator) : base(Configurator)
		{
		}
	}

	internal partial class CLegacyPumpHotKeyEntryCli : PumpHotKeyEntryBase
	{
		/// <summary>
		/// Same base and target type as the pump entry, but with its own GetNativeData
		/// implementation for the legacy layout.
		/// </summary>
		public CLegacyPumpHotKeyEntryCli(CAgentConfiguratorCli Configurator) : base(Configurator)
		{
		}
	}

	internal abstract partial class PayModeHotKeyEntryBase : IGkHotKeyEntry<Id<CPayMode>>
	{
		// Methods
		protected unsafe abstract NativePayModeHotKeyData* GetNativeData(NativePayModeHotKeyData* p0);


		// Fields
		protected Id<CMisc> m_HotKeyId;
		protected uint m_Index;
		protected CAgentConfiguratorCli m_Configurator;
		protected unsafe IHotKeysConfigurator* m_NativeConfigurator;
		protected System.Collections.Generic.IList<Result> m_Errors;

		public void SetIndex(Id<CMisc> HotKeyId, uint Index)
		{
			// Assigned together so the entry never mixes one hot key's id with another hot key's
			// position.
			m_HotKeyId = HotKeyId;
			m_Index = Index;
		}
	}

	internal partial class CPayModeHotKeyEntryCli : PayModeHotKeyEntryBase
	{
		/// <summary>
		/// Pay-mode entry whose target is an Id&lt;CPayMode&gt;; its native data comes from its own
		/// GetNativeData.
		/// </summary>
		public CPayModeHotKeyEntryCli(CAgentConfiguratorCli Configurator) : base(Configurator)
		{
		}
	}

	internal partial class CLegacyPayModeHotKeyEntryCli : PayModeHotKeyEntryBase
	{
		/// <summary>
		/// Legacy counterpart of the pay-mode entry, sharing the same base fields.
		/// </summary>
		public CLegacyPayModeHotKeyEntryCli(CAgentConfiguratorCli Configurator) : base(Configurator)
		{
		}
	}

	internal abstract partial class ReportFormHotKeyEntryBase : IGkHotKeyEntry<Id<CReportForm>>
	{
		// Methods
		protected unsafe abstract NativeReportFormHotKeyData* GetNativeData(NativeReportFormHotKeyData* p0);


		// Fields
		protected Id<CMisc> m_HotKeyId;
		protected uint m_Index;
		protected CAgentConfiguratorCli m_Configurator;
		protected unsafe IHotKeysConfigurator* m_NativeConfigurator;
		protected System.Collections.Generic.IList<Result> m_Errors;

		public void SetIndex(Id<CMisc> HotKeyId, uint Index)
		{
			// Repoints this report-form entry at a hot key and a position within it.
			m_HotKeyId = HotKeyId;
			m_Index = Index;
		}
	}

	internal partial class CReportFormHotKeyEntryCli : ReportFormHotKeyEntryBase
	{
		/// <summary>
		/// Report-form entry whose target is an Id&lt;CReportForm&gt;.
		/// </summary>
		public CReportFormHotKeyEntryCli(CAgentConfiguratorCli Configurator) : base(Configurator)
		{
		}
	}

	internal abstract partial class ActionHotKeyEntryBase : IGkHotKeyEntry<VelveTo.Configurator.TUserActions>
	{
		// Methods
		private unsafe static VelveTo.Configurator.TUserActions ToUserAction (Selsavio.Cfg.CWorkPlaceDef.TUserActions* Val, ref VelveTo.Configurator.TUserActions Out)
		{
			// Reads the native enum's storage as an int and casts it to the managed enum. This
			// relies on both enums using the same numeric values; for example, a stored 3 becomes
			// the managed member whose value is 3.
			return (VelveTo.Configurator.TUserActions)(*((int*)Val));
		}

		protected unsafe abstract NativeActionHotKeyData* GetNativeData(NativeActionHotKeyData* p0);


		// Fields
		protected Id<CMisc> m_HotKeyId;
		protected uint m_Index;
		protected CAgentConfiguratorCli m_Configurator;
		protected unsafe IHotKeysConfigurator* m_NativeConfigurator;
		protected System.Collections.Generic.IList<Result> m_Errors;

		public void SetIndex(Id<CMisc> HotKeyId, uint Index)
		{
			// Sets both indexing fields at once, as in the other entry bases.
			m_HotKeyId = HotKeyId;
			m_Index = Index;
		}
	}

	internal partial class CActionHotKeyEntryCli : ActionHotKeyEntryBase
	{
		/// <summary>
		/// Action entry whose target is a managed TUserActions value rather than an id.
		/// </summary>
		public CActionHotKeyEntryCli(CAgentConfiguratorCli Configurator) : base(Configurator)
		{
		}
	}

	internal partial class CAdditionalPaymentPayModeHotKeyEntryCli : PayModeHotKeyEntryBase
	{
		/// <summary>
		/// Additional-payment entry that reuses the pay-mode base, so its target is also an
		/// Id&lt;CPayMode&gt;.
		/// </summary>
		public CAdditionalPaymentPayModeHotKeyEntryCli(CAgentConfiguratorCli Configurator) : base(Configurator)
		{
		}
	}

	internal partial class CLegacyAdditionalPaymentPayModeHotKeyEntryCli : PayModeHotKeyEntryBase
	{
		/// <summary>
		/// Legacy counterpart of the additional-payment entry on the same pay-mode base.
		/// </summary>
		public CLegacyAdditionalPaymentPayModeHotKeyEntryCli(CAgentConfiguratorCli Configurator) : base(Configurator)
		{
		}
	}
}
