/*
 * Code-behind for a Catel user control that the attribute pairs with
 * FuelKindToTaxSectionBindingListItemViewModel, so each list item shows one binding.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FiscalReg;
using LibCsBaseControls;
using Catel.Windows.Controls;


namespace GasKitUI.Views.Configuration.FiscalReg
{
    [ViewModelType(typeof(FuelKindToTaxSectionBindingListItemViewModel))]
    public partial class FuelKindToTaxSectionBindingListItemControl : UserControl
    {
        /// <summary>
        /// The constructor only loads the markup, so coverage skips it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FuelKindToTaxSectionBindingListItemControl()
        {
            InitializeComponent();
        }
    }
}
