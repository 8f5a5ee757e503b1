/*
 * Code-behind for the advanced XAML view of a non-fiscal cheque return event, tagged with
 * ReturnNonFiscalChequeEventInfoViewModel as its view model type.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events.Advanced
{
    /// <summary>
    /// Interaction logic for AdvancedReturnNonFiscalChequeEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(ReturnNonFiscalChequeEventInfoViewModel))]
    public partial class AdvancedReturnNonFiscalChequeEventInfoView
    {
        /// <summary>
        /// Left out of coverage because the constructor only loads the XAML.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public AdvancedReturnNonFiscalChequeEventInfoView()
        {
            InitializeComponent();
        }
    }
}
