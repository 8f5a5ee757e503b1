/*
 * Code-behind for a XAML user control whose attribute names AzryParamsViewModel as its view model
 * type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(AzryParamsViewModel))]
    public partial class AzryParamsControl
    {
        [ExcludeFromCodeCoverage]
        public AzryParamsControl()
        {
            // Builds the content declared in the XAML; without it the control is empty.
            InitializeComponent();
        }
    }
}
