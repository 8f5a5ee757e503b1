using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Pos.Problem.Params;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Problem.Params
{
    /// <summary>
    /// Shows the parameters of a problem in the problems list (the views of the same kind derive from it).
    /// </summary>
    [ViewModelType(typeof(ProblemFiscalRegErrorParamsViewModel))]
    public partial class ProblemFiscalRegErrorParamsControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public ProblemFiscalRegErrorParamsControl()
        {
            InitializeComponent();
        }
    }
}
