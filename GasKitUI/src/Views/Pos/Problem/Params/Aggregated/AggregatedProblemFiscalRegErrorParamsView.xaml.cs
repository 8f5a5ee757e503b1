using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Pos.Problem.Aggregated;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
    /// <summary>
    /// Shows the parameters of a problem kind that several problems share in the problems list (the other aggregated views without markup of their own derive from it).
    /// </summary>
    [ViewModelType(typeof(AggregatedProblemFiscalRegErrorParamsViewModel))]
    public partial class AggregatedProblemFiscalRegErrorParamsView : UserControl
    {
        [ExcludeFromCodeCoverage]
        public AggregatedProblemFiscalRegErrorParamsView()
        {
            InitializeComponent();
        }
    }
}
