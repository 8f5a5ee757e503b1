/*
 * Code-behind for the aggregated problem baskets parameters view, tied to
 * AggregatedProblemBasketsParamsViewModel, which only loads its markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Problem.Aggregated;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
	[ViewModelType(typeof(AggregatedProblemBasketsParamsViewModel))]
	public partial class AggregatedProblemBasketParamsView
	{
		[ExcludeFromCodeCoverage]
		public AggregatedProblemBasketParamsView()
		{
			InitializeComponent();
		}
	}
}
