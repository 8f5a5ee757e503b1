/*
 * One element of a report: its id, title and name, plus the id of the report class it refers to.
 */
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using CoreCs.BaseTypes;
using CoreCli;

namespace ObraLix.Models.Configuration.ReportForm
{
	public interface IReportElement : IUpdatable
	{
		#region Values

		IValidatableValue<Id<CMisc>> Id { get; }
		IValidatableValue<string> Title { get; }
		IValidatableValue<string> Name { get; }
		Id<CReport> ReportClassId { get; }

		#endregion
	}
}
