/*
 * Code-behind for a XAML user control whose attribute names Felix80FParamsViewModel as its view
 * model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(Felix80FParamsViewModel))]
    public partial class Felix80FParamsControl
    {
        [ExcludeFromCodeCoverage]
        public Felix80FParamsControl()
        {
            // Builds the content declared in the XAML; without it the control is empty.
            InitializeComponent();
        }
    }
}
