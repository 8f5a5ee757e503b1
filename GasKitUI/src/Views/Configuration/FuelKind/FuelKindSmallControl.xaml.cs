/*
 * Code-behind for a compact fuel kind display: a Catel UserControl tied to the read-only
 * FuelKindReadOnlyViewModel, not a list-item view model; the constructor only loads its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.FuelKind;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.FuelKind
{
    /// <summary>
    /// Логика взаимодействия для FuelKindSmallControl.xaml
    /// </summary>
    [ViewModelType(typeof(FuelKindReadOnlyViewModel))]
    public partial class FuelKindSmallControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public FuelKindSmallControl()
        {
            InitializeComponent();
        }
    }
}
