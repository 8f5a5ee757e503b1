/*
 * Code-behind for a XAML user control associated by attribute with GoodsRepriceEventInfoViewModel;
 * its constructor only loads the markup.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Json.Events;

namespace GasKitUI.Views.Pos.Json.Events
{
    /// <summary>
    /// Interaction logic for GoodsRepriceEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(GoodsRepriceEventInfoViewModel))]
    public partial class GoodsRepriceEventInfoView : UserControl
    {
        /// <summary>
        /// Coverage tools skip this constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public GoodsRepriceEventInfoView()
        {
            // Loads the layout and bindings declared in the XAML.
            InitializeComponent();
        }
    }
}
