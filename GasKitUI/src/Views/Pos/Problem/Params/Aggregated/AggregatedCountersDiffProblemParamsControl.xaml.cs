/*
 * Code-behind for the aggregated counters difference problem parameters control, tied to
 * AggregatedCountersDiffProblemParamsViewModel, which only loads its markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Problem.Aggregated;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
	[ViewModelType(typeof(AggregatedCountersDiffProblemParamsViewModel))]
	public partial class AggregatedCountersDiffProblemParamsControl
	{
		[ExcludeFromCodeCoverage]
		public AggregatedCountersDiffProblemParamsControl()
		{
			InitializeComponent();
		}
	}
}
