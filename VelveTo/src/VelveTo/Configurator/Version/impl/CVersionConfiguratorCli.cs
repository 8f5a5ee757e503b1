/*
 * Presents the version section as a fixed list of exactly one item that cannot be extended or
 * shortened. Every add and remove call returns a Version…Unsupported result code at once, and
 * GetItemsCount always reports 1. Fetching resolves an id and points the one shared CVersionCli
 * wrapper at it. The native versions configurator is handed to the base class through
 * GetBaseConfigurator.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.Version.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CVersionConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkVersionConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// Version.
		/// </summary>
		private	CVersionCli m_Version;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native Version configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* m_VersionConfigurator;

		#endregion
		#region IGkVersionConfigurator Members

		public virtual Result AddItem(out Id<CMisc> NewId)
		{
			// The out parameter must be assigned before returning, so it gets a fresh default id
			// alongside the unsupported code.
			NewId = new Id<CMisc>();
			return (Result)ResCode.VersionAddItemUnsupported;

		}

		public virtual Result AddItem()
		{
			return (Result)ResCode.VersionAddItemUnsupported;
		}

		public virtual Result RemoveItem(Id<CMisc> Id)
		{
			return (Result)ResCode.VersionRemoveItemUnsupported;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(uint Index)
		{
			Result res = new Result();
				// The lookup result is not consulted, so this overload returns the shared
				// m_Version for any index.
				Id<CMisc> id = GetItemId(Index,out res);
				m_Version.SetId(id);

				return m_Version;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CMisc> Id)
		{
			m_Version.SetId(Id);
			return m_Version;
		}

		public virtual uint GetItemsCount()
		{
			// Callers that iterate indices from 0 to the count minus 1 therefore visit only index
			// 0.
			return 1;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Supplies the native versions configurator to the base class as its base device
			// interface.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_VersionConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IVersionsConfigurator* GetConfigurator()
		{
			return m_VersionConfigurator;
		}
	}
}
