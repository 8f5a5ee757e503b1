/*
 * Code-behind for a screen control that the attribute pairs with DiscountCfgEditorViewModel; all
 * of its behaviour lives outside this class.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.Views.Common.Scripts;
using ObraLix.ViewModels.Configuration.DiscountCfg;
using LibCsBaseControls;
using LibCsBaseControls.Common;
namespace GasKitUI.Views.Configuration.DiscountCfg
{
    [ViewModelType(typeof(DiscountCfgEditorViewModel))]
    public partial class DiscountCfgEditorView:GkScreenControl
    {
        /// <summary>
        /// The constructor only loads the markup, so coverage skips it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public DiscountCfgEditorView()
        {
            InitializeComponent();
        }

    }
}
