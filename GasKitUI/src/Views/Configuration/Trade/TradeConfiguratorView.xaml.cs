/*
 * Code-behind for a WPF view whose only logic is the constructor; the class carries a
 * ViewModelType attribute naming TradeConfiguratorViewModel.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.Trade;

using LibCsBaseControls;

#endregion

namespace GasKitUI.Views.Configuration.Trade
{
    /// <summary>
    /// Interaction logic for TradeConfiguratorView.xaml
    /// </summary>
    [ViewModelType(typeof(TradeConfiguratorViewModel))]
    public partial class TradeConfiguratorView
    {
        [ExcludeFromCodeCoverage]
        public TradeConfiguratorView()
        {
            // Builds the element tree declared in the XAML, which has to happen before any named
            // element is used.
            InitializeComponent();
        }
    }
}
