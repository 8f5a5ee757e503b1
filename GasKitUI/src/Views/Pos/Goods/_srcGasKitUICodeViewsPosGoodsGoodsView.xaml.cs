/*
 * Code-behind for a Catel UserControl linked by attribute to HelpViewModel; its constructor only
 * builds the XAML content.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using GasKitUI.Views.Pos.Goods;
using ObraLix.ViewModels.Sys;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Goods
{
    /// <summary>
    /// Interaction logic for GoodsView.xaml
    /// </summary>
    [ViewModelType(typeof(HelpViewModel))]
    public partial class GoodsView : UserControl
    {
        /// <summary>
        /// Left out of code coverage measurement.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public GoodsView()
        {
            InitializeComponent();
        }
    }
}
