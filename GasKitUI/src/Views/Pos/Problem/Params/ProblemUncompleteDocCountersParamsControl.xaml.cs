using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Pos.Problem.Params;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Problem.Params
{
    /// <summary>
    /// Shows the parameters of a problem in the problems list (the views of the same kind derive from it).
    /// </summary>
    [ViewModelType(typeof(ProblemUncompleteDocCountersParamsViewModel))]
    public partial class ProblemUncompleteDocCountersParamsControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public ProblemUncompleteDocCountersParamsControl()
        {
            InitializeComponent();
        }
    }
}
