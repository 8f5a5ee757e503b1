/*
 * Exposes the document kind of an incomplete-document local-cards problem, delegating to the
 * params object held in a readonly field.
 */
using VelveTo.SalesManager;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
public class ProblemUncompleteDocLocalCardsParamsViewModel : GkViewModelBase
{
	private readonly IProblemUncompleteDocLocalCardsParams m_ProblemUncompleteDocLocalCardsParams;

	public ProblemUncompleteDocLocalCardsParamsViewModel(IProblemUncompleteDocLocalCardsParams ProblemUncompleteDocLocalCardsParams)
	{
		Catel.Argument.IsNotNull("ProblemUncompleteDocLocalCardsParams", ProblemUncompleteDocLocalCardsParams);
		m_ProblemUncompleteDocLocalCardsParams = ProblemUncompleteDocLocalCardsParams;
	}
	
	/// <summary>
	/// Evaluated on each access from the params. The view model keeps no copy and sends no change
	/// notification for it.
	/// </summary>
	public IValue<TDocumentsKinds> DocumentKind { get { return m_ProblemUncompleteDocLocalCardsParams.DocumentKind; } }
}

}
