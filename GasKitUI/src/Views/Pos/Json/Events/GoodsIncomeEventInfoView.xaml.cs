/*
 * Code-behind binding a XAML user control to GoodsIncomeEventInfoViewModel through the attribute;
 * its constructor only loads the control's markup.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Json.Events;

namespace GasKitUI.Views.Pos.Json.Events
{
    /// <summary>
    /// Interaction logic for GoodsIncomeEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(GoodsIncomeEventInfoViewModel))]
    public partial class GoodsIncomeEventInfoView : UserControl
    {
        /// <summary>
        /// Not counted in code coverage.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public GoodsIncomeEventInfoView()
        {
            // Builds the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
