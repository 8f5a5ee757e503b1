/*
 * Code-behind for the fuel kind configurator view: the ViewModelType attribute ties it to
 * FuelKindConfiguratorViewModel, and the constructor only builds the view from its XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelKind;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FuelKind
{
    /// <summary>
    /// Логика взаимодействия для FuelKindConfiguratorView.xaml
    /// </summary>
    [ViewModelType(typeof(FuelKindConfiguratorViewModel))]
    public partial class FuelKindConfiguratorView
    {
        [ExcludeFromCodeCoverage]
        public FuelKindConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
