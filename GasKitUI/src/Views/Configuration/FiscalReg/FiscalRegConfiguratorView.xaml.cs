/*
 * Code-behind for the fiscal register configurator view: the ViewModelType attribute ties it to
 * FiscalRegConfiguratorViewModel, and the constructor only builds the view from its XAML markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FiscalReg;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FiscalReg
{
    /// <summary>
    /// Логика взаимодействия для FiscalRegConfiguratorView.xaml
    /// </summary>
    [ViewModelType(typeof(FiscalRegConfiguratorViewModel))]
    public partial class FiscalRegConfiguratorView
    {
        [ExcludeFromCodeCoverage]
        public FiscalRegConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
