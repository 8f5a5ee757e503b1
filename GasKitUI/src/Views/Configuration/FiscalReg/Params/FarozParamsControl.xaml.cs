/*
 * Code-behind for a XAML user control whose attribute names FarozParamsViewModel as its view model
 * type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
    [ViewModelType(typeof(FarozParamsViewModel))]
    public partial class FarozParamsControl
    {
        [ExcludeFromCodeCoverage]
        public FarozParamsControl()
        {
            // Builds the content declared in the XAML; without it the control is empty.
            InitializeComponent();
        }
    }
}
