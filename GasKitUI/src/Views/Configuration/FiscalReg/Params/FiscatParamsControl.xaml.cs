/*
 * Code-behind for a XAML user control whose attribute names FiscatParamsViewModel as its view
 * model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(FiscatParamsViewModel))]
    public partial class FiscatParamsControl
    {
        [ExcludeFromCodeCoverage]
        public FiscatParamsControl()
        {
            // Builds the content declared in the XAML; without it the control is empty.
            InitializeComponent();
        }
    }
}
