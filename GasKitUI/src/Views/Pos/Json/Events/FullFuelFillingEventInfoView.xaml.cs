/*
 * Code-behind for a XAML user control marked to use FullFuelFillingEventInfoViewModel; the
 * constructor loads the markup and does nothing else.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Json.Events;

namespace GasKitUI.Views.Pos.Json.Events
{
    /// <summary>
    /// Interaction logic for FullFuelFillingEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(FullFuelFillingEventInfoViewModel))]
    public partial class FullFuelFillingEventInfoView : UserControl
    {
        /// <summary>
        /// Excluded from coverage, since it holds no logic.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FullFuelFillingEventInfoView()
        {
            // Builds the declared visual tree.
            InitializeComponent();
        }
    }
}
