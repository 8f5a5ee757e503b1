/*
 * Code-behind for a Catel user control that the attribute pairs with
 * DepartmentToTaxSectionBindingListItemViewModel, so each list item shows one
 * department-to-tax-section binding.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FiscalReg;
using LibCsBaseControls;
using Catel.Windows.Controls;


namespace GasKitUI.Views.Configuration.FiscalReg
{
    [ViewModelType(typeof(DepartmentToTaxSectionBindingListItemViewModel))]
    public partial class DepartmentToTaxSectionBindingListItemControl : UserControl
    {
        /// <summary>
        /// Left out of coverage because it only loads the markup.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public DepartmentToTaxSectionBindingListItemControl()
        {
            InitializeComponent();
        }
    }
}
