/*
 * Presents the hot-key section as a single fixed item: add and remove requests return
 * HotKey…Unsupported codes, and the item count is always 1. Fetching by index or id points the one
 * shared CHotKeyCli wrapper at the resolved id and returns it. The individual key entries are
 * modelled separately, in the entry classes that share IHotKeysConfigurator. GetBaseConfigurator
 * exposes the native hot-keys configurator to the base class.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.HotKey.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CHotKeyConfiguratorCli :VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkHotKeyConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// HotKey.
		/// </summary>
		private	CHotKeyCli m_HotKey;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native HotKey configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* m_HotKeyConfigurator;

		#endregion
		#region IGkHotKeyConfigurator Members

		public virtual Result AddItem(out Id<CMisc> NewId)
		{
			// A default id satisfies the out parameter; no item is created.
			NewId = new Id<CMisc>();
			return (Result)ResCode.HotKeyAddItemUnsupported;
		}

		public virtual Result AddItem()
		{
			return (Result)ResCode.HotKeyAddItemUnsupported;
		}

		public virtual Result RemoveItem(Id<CMisc> Id)
		{
			return (Result)ResCode.HotKeyRemoveItemUnsupported;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(uint Index)
		{
			Result res = new Result();
			// The Result from GetItemId is not looked at, so this method never returns null.
			Id<CMisc> id = GetItemId(Index,out res);

				m_HotKey.SetId(id);

				return m_HotKey;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CMisc> Id)
		{
			m_HotKey.SetId(Id);
			return m_HotKey;
		}

		public virtual uint GetItemsCount()
		{
			// With one reported item, index 0 is the only position callers are expected to fetch.
			return 1;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Gives the base class the native hot-keys configurator as its base device interface.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_HotKeyConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IHotKeysConfigurator* GetConfigurator()
		{
			return m_HotKeyConfigurator;
		}
	}
}
