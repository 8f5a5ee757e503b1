/*
 * Code-behind for one fuel pump channel list item: a Catel UserControl whose view model type,
 * FuelPumpChannelListItemViewModel, is set by the ViewModelType attribute; the constructor only
 * loads its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.FuelPumpChannel;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.FuelPumpChannel
{
    /// <summary>
    /// Логика взаимодействия для FuelPumpChannelListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(FuelPumpChannelListItemViewModel))]
    public partial class FuelPumpChannelListItemControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public FuelPumpChannelListItemControl()
        {
            InitializeComponent();
        }
    }
}
