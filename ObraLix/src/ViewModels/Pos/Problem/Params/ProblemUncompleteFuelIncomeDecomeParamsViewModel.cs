/*
 * Exposes the document kind carried by IProblemUncompleteFuelIncomeDecomeParams, forwarding it
 * from the instance that the constructor checks for null and keeps.
 */
using VelveTo.SalesManager;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
public class ProblemUncompleteFuelIncomeDecomeParamsViewModel : GkViewModelBase
{
	private readonly IProblemUncompleteFuelIncomeDecomeParams m_ProblemUncompleteFuelIncomeDecomeParams;

	public ProblemUncompleteFuelIncomeDecomeParamsViewModel(IProblemUncompleteFuelIncomeDecomeParams ProblemUncompleteFuelIncomeDecomeParams)
	{
		Catel.Argument.IsNotNull("ProblemUncompleteFuelIncomeDecomeParams", ProblemUncompleteFuelIncomeDecomeParams);
		m_ProblemUncompleteFuelIncomeDecomeParams = ProblemUncompleteFuelIncomeDecomeParams;
	}
	
	/// <summary>
	/// Read through on each get. Unlike the Catel-registered properties, it triggers no
	/// property-changed event from this view model.
	/// </summary>
	public IValue<TDocumentsKinds> DocumentKind { get { return m_ProblemUncompleteFuelIncomeDecomeParams.DocumentKind; } }
}

}
