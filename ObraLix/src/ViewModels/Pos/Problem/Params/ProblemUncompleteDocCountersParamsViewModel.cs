/*
 * Exposes the document kind of an incomplete-document counters problem by forwarding it from the
 * params object, which the constructor requires to be non-null.
 */
using VelveTo.SalesManager;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
public class ProblemUncompleteDocCountersParamsViewModel : GkViewModelBase
{
	private readonly IProblemUncompleteDocCountersParams m_ProblemUncompleteDocCountersParams;
	
	public ProblemUncompleteDocCountersParamsViewModel(IProblemUncompleteDocCountersParams ProblemUncompleteDocCountersParams)
	{
		Catel.Argument.IsNotNull("ProblemUncompleteDocCountersParams", ProblemUncompleteDocCountersParams);
		m_ProblemUncompleteDocCountersParams = ProblemUncompleteDocCountersParams;
	}
	
	/// <summary>
	/// Plain pass-through; the view model itself raises no change notification for it.
	/// </summary>
	public IValue<TDocumentsKinds> DocumentKind { get { return m_ProblemUncompleteDocCountersParams.DocumentKind; } }
}

}
