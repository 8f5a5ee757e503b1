/*
 * Code-behind for a XAML view, tied through its attribute to NoSaleFiscalChequeEventInfoViewModel.
 */
using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events
{
    [ViewModelType(typeof (NoSaleFiscalChequeEventInfoViewModel))]
    public partial class NoSaleFiscalChequeEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public NoSaleFiscalChequeEventInfoView()
        {
            // Loads the markup-defined controls; the constructor holds no other logic, so coverage
            // tools skip it.
            InitializeComponent();
        }
    }
}
