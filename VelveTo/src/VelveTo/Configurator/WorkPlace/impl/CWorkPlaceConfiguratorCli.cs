/*
 * Wraps the workplace section: a native validated workplace configurator does the work, and a
 * single CWorkPlaceCli instance serves as the item view for whichever workplace was fetched last.
 * FetchItem by index turns the position into an id through GetItemId, stops with null on failure,
 * and otherwise retargets the shared wrapper. Because the wrapper is reused, callers should read
 * or change one fetched item before fetching the next. The base class drives common operations
 * through the pointer returned by GetBaseConfigurator.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.WorkPlace.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CWorkPlaceConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkWorkPlaceConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// WorkPlace.
		/// </summary>
		private	CWorkPlaceCli m_WorkPlace;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native WorkPlace configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* m_WorkPlaceConfigurator;
		#endregion

		#region IGkWorkPlaceConfigurator Members
		
		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
			Id<CWorkPlace> newId = new Id<CWorkPlace>();
			// Delegates to the out-id overload and discards the new id.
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
            // A false res, for example from an index outside the section, yields null, so callers
            // must test the result.
            Id<CWorkPlace> id = GetItemId(Index, out res);

			if(res == false)
			{
				return null;
			}
			m_WorkPlace.SetId(id);

			return m_WorkPlace;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CoreCs.BaseTypes.CWorkPlace> Id)
		{
			// Unlike the index overload, this path does no lookup and never returns null.
			m_WorkPlace.SetId(Id);
			return m_WorkPlace;
		}

		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Overrides the base-class hook so shared configurator logic acts on this section's
			// native object.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_WorkPlaceConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IWorkPlaceConfigurator* GetConfigurator()
		{
			return m_WorkPlaceConfigurator;
		}
	}
}
