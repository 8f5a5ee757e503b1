/*
 * Code-behind linking a XAML user control to FuelPriceCorrectionEventInfoViewModel by attribute;
 * display and bindings come from the markup that the constructor loads.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Json.Events;

namespace GasKitUI.Views.Pos.Json.Events
{
    /// <summary>
    /// Interaction logic for FuelPriceCorrectionEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(FuelPriceCorrectionEventInfoViewModel))]
    public partial class FuelPriceCorrectionEventInfoView : UserControl
    {
        /// <summary>
        /// Coverage tools skip this constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FuelPriceCorrectionEventInfoView()
        {
            // Builds the control from its XAML.
            InitializeComponent();
        }
    }
}
