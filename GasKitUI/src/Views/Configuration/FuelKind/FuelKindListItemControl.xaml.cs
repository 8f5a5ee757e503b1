/*
 * Code-behind for one fuel kind list item: a Catel UserControl whose view model type,
 * FuelKindListItemViewModel, is set by the ViewModelType attribute; the constructor only loads its
 * XAML.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.FuelKind;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.FuelKind
{
    /// <summary>
    /// Логика взаимодействия для FuelKindListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(FuelKindListItemViewModel))]
    public partial class FuelKindListItemControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public FuelKindListItemControl()
        {
            InitializeComponent();
        }
    }
}
