/*
 * Code-behind for a XAML user control whose view model type is set by the attribute; the only work
 * done here is loading the markup.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Json.Events;

namespace GasKitUI.Views.Pos.Json.Events
{
    /// <summary>
    /// Interaction logic for FuelFillingСorrectionEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(FuelFillingСorrectionEventInfoViewModel))]
    public partial class FuelFillingСorrectionEventInfoView : UserControl
    {
        /// <summary>
        /// This constructor is ignored by coverage tools.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FuelFillingСorrectionEventInfoView()
        {
            // Loads the markup that defines the layout and bindings.
            InitializeComponent();
        }
    }
}
