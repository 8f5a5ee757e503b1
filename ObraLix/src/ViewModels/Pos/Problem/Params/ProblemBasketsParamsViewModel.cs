/*
 * Gives a basket problem's parameters a view model. The class declares no properties and stores no
 * field, so its only work is the null check in the constructor.
 */
using System.Windows.Threading;
using Catel;
using Catel.Data;
using Catel.Logging;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.ViewModels.Pos;
using ObraLix.ViewModels.Pos.Problem;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.Problem.Params;

namespace ObraLix.ViewModels.Pos.Problem.Params
{
    public class ProblemBasketsParamsViewModel : GkViewModelBase
    {
		#region Constructors

		public ProblemBasketsParamsViewModel(IProblemBasketParamsBase ProblemBasketParamsBase)
        {
			// Catel's Argument.IsNotNull throws ArgumentNullException when the parameters are
			// null, so construction fails at once.
			Argument.IsNotNull("ProblemBasketParamsBase", ProblemBasketParamsBase);
		}

		#endregion //Constructors
	}
}
