/*
 * Code-behind for a XAML view that the ViewModelType attribute pairs with
 * MultyPayFiscalChequeEventInfoViewModel.
 */
using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events
{
    [ViewModelType(typeof (MultyPayFiscalChequeEventInfoViewModel))]
    public partial class MultyPayFiscalChequeEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public MultyPayFiscalChequeEventInfoView()
        {
            // Builds the elements declared in the XAML markup; without this call they are not
            // created.
            InitializeComponent();
        }
    }
}
