/*
 * Code-behind for a XAML user control tied by attribute to CashMoneyOutcomeEventInfoViewModel; the
 * constructor only loads the control's markup.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using LibCsBaseControls;
using ObraLix.ViewModels.Pos.Json.Events;

namespace GasKitUI.Views.Pos.Json.Events
{
    /// <summary>
    /// Interaction logic for CashMoneyOutcomeEventInfoView.xaml
    /// </summary>
    [ViewModelType(typeof(CashMoneyOutcomeEventInfoViewModel))]
    public partial class CashMoneyOutcomeEventInfoView : UserControl
    {
        /// <summary>
        /// Coverage tools skip this constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public CashMoneyOutcomeEventInfoView()
        {
            // Builds the visual tree declared in the XAML.
            InitializeComponent();
        }
    }
}
