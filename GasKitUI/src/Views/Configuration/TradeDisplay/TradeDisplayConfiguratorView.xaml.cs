/*
 * Code-behind for the trade display configurator WPF view, tagged with ViewModelType naming
 * TradeDisplayConfiguratorViewModel; the constructor only loads the markup.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;

using ObraLix.ViewModels.Configuration.TradeDisplay;

#endregion

namespace GasKitUI.Views.Configuration.TradeDisplay
{
    /// <summary>
    /// Interaction logic for TradeDisplayConfiguratorView.xaml
    /// </summary>
    [ViewModelType(typeof(TradeDisplayConfiguratorViewModel))]
    public partial class TradeDisplayConfiguratorView
    {
        [ExcludeFromCodeCoverage]
        public TradeDisplayConfiguratorView()
        {
            // Builds the element tree declared in the XAML, which has to happen before any named
            // element is used.
            InitializeComponent();
        }
    }
}
