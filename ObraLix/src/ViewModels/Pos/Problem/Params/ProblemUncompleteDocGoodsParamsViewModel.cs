/*
 * Forwards the document kind of an incomplete-document goods problem from its params object, which
 * must not be null because Catel's Argument.IsNotNull throws otherwise.
 */
using VelveTo.SalesManager;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
public class ProblemUncompleteDocGoodsParamsViewModel : GkViewModelBase
{
	private readonly IProblemUncompleteDocGoodsParams m_ProblemUncompleteDocGoodsParams;

	public ProblemUncompleteDocGoodsParamsViewModel(IProblemUncompleteDocGoodsParams ProblemUncompleteDocGoodsParams)
	{
		Catel.Argument.IsNotNull("ProblemUncompleteDocGoodsParams", ProblemUncompleteDocGoodsParams);
		m_ProblemUncompleteDocGoodsParams = ProblemUncompleteDocGoodsParams;
	}
	
	/// <summary>
	/// Read on every get rather than copied, so it returns whatever the params object's
	/// DocumentKind getter gives at that moment.
	/// </summary>
	public IValue<TDocumentsKinds> DocumentKind { get { return m_ProblemUncompleteDocGoodsParams.DocumentKind; } }
}

}
