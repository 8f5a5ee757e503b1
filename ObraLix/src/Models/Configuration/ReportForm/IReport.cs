/*
 * Read-only contract for one report class from the configurator. It exposes the descriptive texts,
 * the period and range kinds, and the list of report elements, and declares no commands.
 */
using System;
using System.Collections.ObjectModel;

using CoreCli;
using CoreCs.Values.common;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.Report;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using LibCommonCs.Observable;

namespace ObraLix.Models.Configuration.ReportForm
{
	/// <summary>
	/// By contrast, IReportForm adds commands for changing its texts, its class and its own element
	/// list.
	/// </summary>
	public interface IReport : IConfiguratorModel<CReport>
	{
		#region Values

		IValidatableValue<string> Description { get; }
		IValidatableValue<string> Title { get; }
		IValidatableValue<string> Name { get; }
		IValidatableValue<ReportPeriodKinds?> Period { get; }
		IValidatableValue<ReportRangeKinds?> Range { get; }
		ObservableCollection<IReportElement> ReportElements { get; }

		#endregion
	}
}
