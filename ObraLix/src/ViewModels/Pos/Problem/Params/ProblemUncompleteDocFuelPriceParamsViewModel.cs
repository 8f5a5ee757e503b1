/*
 * Gives the view the document kind of an incomplete-document fuel-price problem, read straight
 * from the params object stored at construction.
 */
using VelveTo.SalesManager;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
public class ProblemUncompleteDocFuelPriceParamsViewModel : GkViewModelBase
{
	private readonly IProblemUncompleteDocFuelPriceParams m_ProblemUncompleteDocFuelPriceParams;
	
	public ProblemUncompleteDocFuelPriceParamsViewModel(IProblemUncompleteDocFuelPriceParams ProblemUncompleteDocFuelPriceParams)
	{
		Catel.Argument.IsNotNull("ProblemUncompleteDocFuelPriceParams", ProblemUncompleteDocFuelPriceParams);
		m_ProblemUncompleteDocFuelPriceParams = ProblemUncompleteDocFuelPriceParams;
	}
	
	/// <summary>
	/// Not a registered Catel property, so this view model raises no property-changed event for it.
	/// </summary>
	public IValue<TDocumentsKinds> DocumentKind { get { return m_ProblemUncompleteDocFuelPriceParams.DocumentKind; } }
}

}
