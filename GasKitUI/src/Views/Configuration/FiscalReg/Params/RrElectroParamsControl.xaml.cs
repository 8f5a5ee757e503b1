/*
 * Code-behind for a XAML user control whose attribute names RrElectroParamsViewModel as its view
 * model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(RrElectroParamsViewModel))]
    public partial class RrElectroParamsControl
    {
        [ExcludeFromCodeCoverage]
        public RrElectroParamsControl()
        {
            // Builds the content declared in the XAML; without it the control is empty.
            InitializeComponent();
        }
    }
}
