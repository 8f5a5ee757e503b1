/*
 * Code-behind for one fiscal register list item: a Catel UserControl whose view model type,
 * FiscalRegListItemViewModel, is set by the ViewModelType attribute; the constructor only loads
 * its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Configuration.FiscalReg;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.FiscalReg
{
    /// <summary>
    /// Логика взаимодействия для FiscalRegListItemControl.xaml
    /// </summary>
    [ViewModelType(typeof(FiscalRegListItemViewModel))]
    public partial class FiscalRegListItemControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public FiscalRegListItemControl()
        {
            InitializeComponent();
        }
    }
}
