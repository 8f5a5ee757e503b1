/*
 * Declares a Catel user control for the fiscal cheque event, paired with
 * AddFiscalChequeEventInfoViewModel through the ViewModelType attribute.
 */
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.Json.Events;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Json.Events
{
    [ViewModelType(typeof(AddFiscalChequeEventInfoViewModel))]
    public partial class AddFiscalChequeEventInfoView : UserControl
    {
        [ExcludeFromCodeCoverage]
        public AddFiscalChequeEventInfoView()
        {
            // Loads the layout defined in this partial class's XAML markup.
            InitializeComponent();
        }
    }
}
