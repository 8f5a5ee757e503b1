/*
 * Wraps the service fueler workplace section, whose items are keyed by workplace ids
 * (Id<CWorkPlace>) rather than by an id type of their own. A native validated
 * service-fueler-workplace configurator holds the data, and one CServiceFuelerWpCli wrapper is
 * repointed with SetId on each fetch. An index fetch goes through GetItemId and returns null when
 * the lookup fails. The base class works on the section through the pointer from
 * GetBaseConfigurator.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.ServiceFuelerWp.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CServiceFuelerWpConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkServiceFuelerWpConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// ServiceFuelerWp.
		/// </summary>
		private	CServiceFuelerWpCli m_ServiceFuelerWp;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native ServiceFuelerWp configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* m_ServiceFuelerWpConfigurator;

		#endregion
		#region IGkServiceFuelerWpConfigurator Members
		
 		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
			// The new id comes back typed as a workplace id and is discarded here, leaving just
			// the Result.
			Id<CWorkPlace> newId = new Id<CWorkPlace>();
			return AddItem(out  newId);
		}

		/// <summary>
		/// Fetches configuration item
		/// </summary>
		/// <param name="Index">Index of item</param>
		/// <returns>Returns configuration item on success or null otherwise</returns>
		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(uint Index)
		{
			Result res = new Result();
            // Index resolution may fail; in that case res is false and null is returned before the
            // wrapper is touched.
            Id<CWorkPlace> id = GetItemId(Index, out res);

			if(res == false)
			{
				return null;
			}
			// The same wrapper object is returned on every successful fetch, now describing this
			// id.
			m_ServiceFuelerWp.SetId(id);

			return m_ServiceFuelerWp;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CoreCs.BaseTypes.CWorkPlace> Id)
		{
			// Accepts any workplace id without checking that it belongs to this section.
			m_ServiceFuelerWp.SetId(Id);
			return m_ServiceFuelerWp;
		}

		public virtual List<String> GetServiceFuelerWpSectionErrors(out Result Res)
		{
			// Res is assigned a default Result and the list comes back null, so callers must
			// handle a null list.
			Res = new Result();
			return null;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Passes this section's native configurator to the base class typed as the base device
			// interface.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_ServiceFuelerWpConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IServiceFuelerWpConfigurator* GetConfigurator()
		{
			return m_ServiceFuelerWpConfigurator;
		}
	}
}
