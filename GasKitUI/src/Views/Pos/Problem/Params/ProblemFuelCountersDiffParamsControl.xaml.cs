using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Pos.Problem.Params;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Problem.Params
{
    /// <summary>
    /// Shows the parameters of a problem in the problems list.
    /// </summary>
    [ViewModelType(typeof(ProblemFuelCountersDiffParamsViewModel))]
    public partial class ProblemFuelCountersDiffParamsControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public ProblemFuelCountersDiffParamsControl()
        {
            InitializeComponent();
        }
    }
}
