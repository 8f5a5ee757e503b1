/*
 * Code-behind for a Catel user control that the attribute pairs with
 * FixedDiscountParamsItemViewModel; it presents a single fixed-discount parameter item.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.DiscountCfg.Params;
using LibCsBaseControls;
using Catel.Windows.Controls;

namespace GasKitUI.Views.Configuration.DiscountCfg.Params
{
    [ViewModelType(typeof(FixedDiscountParamsItemViewModel))]
    public partial class FixedDiscountParamsItemControl : UserControl
    {
        /// <summary>
        /// The constructor only loads the markup, so coverage skips it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FixedDiscountParamsItemControl()
        {
            InitializeComponent();
        }
    }
}
