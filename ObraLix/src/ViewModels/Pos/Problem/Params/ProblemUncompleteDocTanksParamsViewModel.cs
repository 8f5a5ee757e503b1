/*
 * Makes the document kind of an incomplete-document tanks problem available to the view by
 * forwarding it from the required params object.
 */
using VelveTo.SalesManager;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
public class ProblemUncompleteDocTanksParamsViewModel : GkViewModelBase
{
	private readonly IProblemUncompleteDocTanksParams m_ProblemUncompleteDocTanksParams;

	public ProblemUncompleteDocTanksParamsViewModel(IProblemUncompleteDocTanksParams ProblemUncompleteDocTanksParams)
	{
		Catel.Argument.IsNotNull("ProblemUncompleteDocTanksParams", ProblemUncompleteDocTanksParams);
		m_ProblemUncompleteDocTanksParams = ProblemUncompleteDocTanksParams;
	}
	
	/// <summary>
	/// Pass-through getter with no setter and no registered property data behind it.
	/// </summary>
	public IValue<TDocumentsKinds> DocumentKind { get { return m_ProblemUncompleteDocTanksParams.DocumentKind; } }
}

}
