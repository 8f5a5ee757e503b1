/*
 * Code-behind for the list control of available permitted work places. The attribute names
 * AvailablePermittedWorkPlaceListViewModel as its view model type, and the constructor only loads
 * the markup.
 */
namespace GasKitUI.Views.Configuration.User.PermittedWorkPlaces {
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Controls;
    using LibCsBaseControls;

    /// <summary>
    /// Логика взаимодействия для AvailablePermittedWorkPlaceListControl.xaml
    /// </summary>
    [ViewModelType(typeof(ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces.AvailablePermittedWorkPlaceListViewModel))]
    public partial class AvailablePermittedWorkPlaceListControl {
        [ExcludeFromCodeCoverage]
        public AvailablePermittedWorkPlaceListControl() {
            this.InitializeComponent();
        }
    }
}
