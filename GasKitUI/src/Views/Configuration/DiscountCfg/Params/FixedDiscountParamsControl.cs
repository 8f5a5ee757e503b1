/*
 * Code-behind for an editable element that the attribute pairs with FixedDiscountParamsViewModel,
 * so it shows and edits fixed-discount parameters.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.Views.Common.Scripts;
using ObraLix.ViewModels.Configuration.DiscountCfg.Params;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.DiscountCfg.Params
{
    [ViewModelType(typeof(FixedDiscountParamsViewModel))]
    public partial class FixedDiscountParamsControl:GkEditableElement
    {
        /// <summary>
        /// Left out of coverage because it only loads the markup.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public FixedDiscountParamsControl()
        {
            InitializeComponent();
        }
    }
}
