/*
 * Code-behind for a XAML user control whose attribute names FiscalBoxParamsViewModel as its view
 * model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(FiscalBoxParamsViewModel))]
    public partial class FiscalBoxParamsControl
    {
        [ExcludeFromCodeCoverage]
        public FiscalBoxParamsControl()
        {
            // Builds the content declared in the XAML; without it the control is empty.
            InitializeComponent();
        }
    }
}
