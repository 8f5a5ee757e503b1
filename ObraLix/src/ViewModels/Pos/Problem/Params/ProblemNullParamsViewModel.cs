/*
 * Empty view model for problems that carry no parameters to display.
 */
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
public class ProblemNullParamsViewModel : GkViewModelBase
{
	public ProblemNullParamsViewModel()
		: base()
	{
	}
}

}
