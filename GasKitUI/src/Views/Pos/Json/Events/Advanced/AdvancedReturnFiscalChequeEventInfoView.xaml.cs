/*
 * Code-behind for the advanced XAML view of a fiscal cheque return event, tagged with
 * ReturnFiscalChequeEventInfoViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedReturnFiscalChequeEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(ReturnFiscalChequeEventInfoViewModel))]
    public partial class AdvancedReturnFiscalChequeEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public AdvancedReturnFiscalChequeEventInfoView()
        {
            // Without this call, the controls declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
