/*
 * Code-behind for the fuel pump channel configurator view: the ViewModelType attribute ties it to
 * FuelPumpChannelConfiguratorViewModel, and the constructor only builds the view from its XAML
 * markup, nothing more.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelPumpChannel;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FuelPumpChannel
{
    /// <summary>
    /// Логика взаимодействия для FuelPumpChannelConfiguratorView.xaml
    /// </summary>
    [ViewModelType(typeof(FuelPumpChannelConfiguratorViewModel))]
    public partial class FuelPumpChannelConfiguratorView
    {
        [ExcludeFromCodeCoverage]
        public FuelPumpChannelConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
