/*
 * Access-role configurator that adds item access to the shared base events and wraps a native
 * IAccessRoleConfigurator pointer. Items are reached by index or by id. Both paths end in one
 * reused CAccessRoleCli object that is retargeted to the requested id.
 */
using System;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo;
using VelveTo.Configurator;
using VelveTo.Configurator.impl;
using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.Configurator;

namespace VelveTo.Configurator.AccessRole.impl
{
	internal partial class CAccessRoleConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkAccessRoleConfigurator
	{
		private IGkLog m_Log;

		/// <summary>
		/// The single item object that every successful FetchItem returns. Each fetch changes its
		/// id, so references handed out earlier now refer to the latest id.
		/// </summary>
		private CAccessRoleCli m_AccessRole;

		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		private unsafe IAccessRoleConfigurator* m_NativeConfigurator;

		public virtual Result AddItem()
		{
			Id<CAccessRole> result = default(Id<CAccessRole>);
			return AddItem(out result);
		}

		public virtual IGkConfiguratorItem FetchItem(uint Index)
		{
			Id<CAccessRole> itemId = GetItemId(Index, out Result res);
			return FetchItem(itemId);
		}

		/// <summary>
		/// An id that tests false returns null and leaves the shared item on its previous id.
		/// </summary>
		public virtual IGkConfiguratorItem FetchItem(Id<CAccessRole> Id)
		{
			if (!Id)
			{
				return (IGkConfiguratorItem)null;
			}
			m_AccessRole.SetId(Id);
			return m_AccessRole;
		}

		protected override unsafe IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			return (IBaseDeviceConfigurator*)m_NativeConfigurator;
		}

		private unsafe IAccessRoleConfigurator* GetConfigurator()
		{
			return m_NativeConfigurator;
		}
	}
}
