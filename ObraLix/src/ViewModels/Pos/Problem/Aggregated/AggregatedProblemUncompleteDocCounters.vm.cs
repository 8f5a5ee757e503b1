/*
 * Aggregates two PKUncompleteDocCounters problems. Unlike the fuel aggregates, its params and view
 * model add no members and rely fully on the document-based base classes, so no manager is
 * involved.
 */
using ObraLix.Models.Pos.Problem;
using Catel.Data;
using ObraLix.Models.Pos.Problem.Params.Aggregated;
using System.Xml.Serialization;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Aggregated
{
	public class AggregatedProblemUncompleteDocCounters : AggregatedProblemBase, IAggregatedProblemUncompleteDocCounters
	{
		public AggregatedProblemUncompleteDocCounters(
			IProblem Left,
			IProblem Right
			)
			: base(
			Kinds.PKUncompleteDocCounters,
			new AggregatedProblemUncompleteDocCountersParams(Left, Right),
			new[] { Left, Right }
			)
		{ 
		}
	}

	/// <summary>
	/// Hands the two problems to AggregatedDocumentParamsBase in Left, Right order.
	/// </summary>
	public class AggregatedProblemUncompleteDocCountersParams : AggregatedDocumentParamsBase, IAggregatedProblemUncompleteDocCountersParams
	{
		public AggregatedProblemUncompleteDocCountersParams(
			IProblem Left,
			IProblem Right
			)
			: base(new[] { Left, Right })
		{
		}
	}

	public class AggregatedProblemUncompleteDocCountersViewModel : AggregatedDocumentParamsViewModelBase
	{
		/// <summary>
		/// Takes only the params object and passes it unchanged to
		/// AggregatedDocumentParamsViewModelBase.
		/// </summary>
		public AggregatedProblemUncompleteDocCountersViewModel(
			IAggregatedProblemUncompleteDocCountersParams DocumentParams
			)
			: base(DocumentParams)
		{ 
		}
	}

}
