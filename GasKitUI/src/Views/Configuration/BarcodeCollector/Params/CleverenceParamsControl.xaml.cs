/*
 * Code-behind for a XAML user control whose attribute names CleverenceParamsViewModel as its view
 * model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.BarcodeCollector.Params;

namespace GasKitUI.Views.Configuration.BarcodeCollector.Params
{
    [ViewModelType(typeof(CleverenceParamsViewModel))]
    public partial class CleverenceParamsControl
    {
        [ExcludeFromCodeCoverage]
        public CleverenceParamsControl()
        {
            // Builds the content declared in the XAML; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
