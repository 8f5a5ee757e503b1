/*
 * Partial code-behind for a XAML view whose attribute names MultyPayNoChequeEventInfoViewModel as
 * its view-model type.
 */
using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.Pos.Json.Events;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Json.Events
{
    [ViewModelType(typeof (MultyPayNoChequeEventInfoViewModel))]
    public partial class MultyPayNoChequeEventInfoView
    {
        [ExcludeFromCodeCoverage]
        public MultyPayNoChequeEventInfoView()
        {
            // Creates the content defined in the companion XAML file.
            InitializeComponent();
        }
    }
}
