/*
 * Wraps the report form section around a native validated report-form configurator and one shared
 * CReportFormCli item object. Unlike the other sections, the index overload does not test the
 * lookup Result itself. It forwards the resolved id to FetchItem(Id), which rejects an id that
 * tests false and returns null. Both fetch paths therefore share one validity rule, and both
 * return the same reused wrapper when they succeed.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.ReportForm.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CReportFormConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkReportFormConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// ReportForm.
		/// </summary>
		private	CReportFormCli m_ReportForm;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native ReportForm configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* m_ReportFormConfigurator;

		#endregion
		#region IGkReportFormConfigurator Members
		
 		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
			Id<CReportForm> newId = new Id<CReportForm>();
			// Delegates to the out-id overload and returns only its Result.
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
            Id<CReportForm> id = GetItemId(Index, out res);
			// An index that cannot be resolved is expected to produce an id that fails the check
			// in the id overload, which then yields null.
			return FetchItem(id);
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CReportForm> Id)
		{
			// Uses the id's own ! operator, so any id that tests false gets null rather than the
			// shared wrapper.
			if(!Id)
			{
				return null;
			}
			// The single wrapper is retargeted, so earlier references to it follow this id.
			m_ReportForm.SetId(Id);

			return m_ReportForm;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Gives the base class the report-form native object as its base device interface.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_ReportFormConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IReportFormConfigurator* GetConfigurator()
		{
			return m_ReportFormConfigurator;
		}
	}
}
