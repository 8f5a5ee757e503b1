using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Pos.Problem.Params;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Problem.Params
{
    /// <summary>
    /// Shows the parameters of a problem in the problems list (the views of the same kind derive from it).
    /// </summary>
    [ViewModelType(typeof(ProblemFuelPumpErrorParamsViewModel))]
    public partial class ProblemFuelPumpErrorParamsControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public ProblemFuelPumpErrorParamsControl()
        {
            InitializeComponent();
        }
    }
}
