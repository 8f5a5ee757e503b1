/*
 * Code-behind for a XAML user control declared to use ChangeCoinFundIncomeEventInfoViewModel; all
 * layout and bindings live in the markup, which the constructor loads.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Json.Events;

namespace GasKitUI.Views.Pos.Json.Events
{
    /// <summary>
    /// Interaction logic for ChangeCoinFundIncomeEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(ChangeCoinFundIncomeEventInfoViewModel))]
    public partial class ChangeCoinFundIncomeEventInfoView : UserControl
    {
        /// <summary>
        /// Excluded from coverage, since it holds no logic.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ChangeCoinFundIncomeEventInfoView()
        {
            // Loads the markup.
            InitializeComponent();
        }
    }
}
