/*
 * Code-behind for the advanced XAML view of a receipt event, tagged with ReceiptEventInfoViewModel
 * as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedReceiptEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(ReceiptEventInfoViewModel))]
    public partial class AdvancedReceiptEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public AdvancedReceiptEventInfoView()
        {
            // Loads the controls declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
