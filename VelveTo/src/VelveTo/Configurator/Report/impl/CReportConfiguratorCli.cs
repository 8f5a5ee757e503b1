/*
 * Gives read and edit access to the report section while refusing structural changes. Both AddItem
 * overloads end in ReportAddItemUnsupported, and RemoveItem returns ReportRemoveItemUnsupported.
 * Items are reached by index or by Id<CReport> through one shared CReportCfgDataCli wrapper, which
 * SetId retargets on each fetch. An index fetch returns null when GetItemId fails. The native
 * report configurator is supplied to the base class through GetBaseConfigurator.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli;
using CoreCli.Log;


namespace VelveTo.Configurator.Report.impl
{
	/// <summary>
	/// Conifigurator wrapper.
	/// </summary>
	internal partial class CReportConfiguratorCli : VelveTo.Configurator.impl.CConfiguratorBaseCli, IGkReportConfigurator	
	{
		#region Private fields

		/// <summary>
		/// Log.
		/// </summary>
		private IGkLog m_Log;

		/// <summary>
		/// Report.
		/// </summary>
		private	CReportCfgDataCli m_QuateVelReport;

		/// <summary>
		/// Agent configurator.
		/// </summary>
		private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

		/// <summary>
		/// Native QuateVelReport configurator.
		/// </summary>
		unsafe private Selsavio.Cfg.Configurator.Validated.IReportConfigurator* m_QuateVelReportConfigurator;
		#endregion

		#region IGkReportConfigurator Members
		
 		/// <summary>
		/// Adding new items is not supported
		/// </summary>
		/// <param name="NewId">ID of added item</param>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem(out Id<CReport> NewId)
		{
			// The out id is set to a default value only because C# requires out parameters to be
			// assigned.
			NewId = new Id<CReport>();
			return (Result)ResCode.ReportAddItemUnsupported;
		}

		/// <summary>
		/// Adds new item to configuration
		/// </summary>
		/// <returns>Returns result of adding new item</returns>
		public virtual Result AddItem()
		{
			Id<CReport> newId = new Id<CReport>();
			// Routes to the overload above, so this also always yields ReportAddItemUnsupported.
			return AddItem(out  newId);
		}

		public virtual Result RemoveItem(Id<CReport> Id)
		{
			return (Result)ResCode.ReportRemoveItemUnsupported;
		}

		/// <summary>
		/// Fetches configuration item
		/// </summary>
		/// <param name="Index">Index of item</param>
		/// <returns>Returns configuration item on success or null otherwise</returns>
		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(uint Index)
		{
			Result res = new Result();
			// A failed lookup leaves res false, and null is returned instead of the shared
			// wrapper.
			Id<CReport> id = GetItemId(Index,out res);

			if(res == false)
			{
				return null;
			}
			// The single wrapper is retargeted, so earlier references to it now show this report.
			m_QuateVelReport.SetId(id);

			return m_QuateVelReport;
		}

		public virtual VelveTo.Configurator.IGkConfiguratorItem FetchItem(Id<CReport> Id)
		{
			// Applies the id without validation and always returns the shared wrapper.
			m_QuateVelReport.SetId(Id);
			return m_QuateVelReport;
		}
		#endregion

		#region Mathod for CConfiguratorBaseCli
		unsafe protected override Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator* GetBaseConfigurator()
		{
			// Lets the base class drive the report section through its base device interface.
			return (Selsavio.Cfg.Configurator.Validated.IBaseDeviceConfigurator*)m_QuateVelReportConfigurator;
		}
		#endregion
		unsafe private Selsavio.Cfg.Configurator.Validated.IReportConfigurator* GetConfigurator()
		{
			return m_QuateVelReportConfigurator;
		}
	}
}
