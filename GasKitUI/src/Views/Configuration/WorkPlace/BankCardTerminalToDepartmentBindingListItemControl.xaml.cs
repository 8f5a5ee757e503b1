/*
 * Code-behind for a WPF list item control tied by attribute to
 * BankCardTerminalToDepartmentBindingListItemViewModel and excluded from coverage.
 */
namespace GasKitUI.Views.Configuration.WorkPlace
{
    using System.Diagnostics.CodeAnalysis;

    using LibCsBaseControls;

    using ObraLix.ViewModels.Configuration.WorkPlace;

    [ExcludeFromCodeCoverage]
    [ViewModelType(typeof(BankCardTerminalToDepartmentBindingListItemViewModel))]
    public partial class BankCardTerminalToDepartmentBindingListItemControl
    {
        public BankCardTerminalToDepartmentBindingListItemControl()
        {
            // Builds the item's elements from its paired XAML markup; the constructor does nothing
            // else.
            this.InitializeComponent();
        }
    }
}
