/*
 * Code-behind for a screen control that the attribute pairs with DiscountCfgConfiguratorViewModel;
 * it holds no logic of its own.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.Views.Common.Scripts;
using ObraLix.ViewModels.Configuration.DiscountCfg;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls.ValidateableControls;
namespace GasKitUI.Views.Configuration.DiscountCfg
{
    [ViewModelType(typeof(DiscountCfgConfiguratorViewModel))]
    public partial class DiscountCfgConfiguratorView:GkScreenControl
    {
        /// <summary>
        /// The constructor only loads the markup, so it is left out of coverage figures.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public DiscountCfgConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
