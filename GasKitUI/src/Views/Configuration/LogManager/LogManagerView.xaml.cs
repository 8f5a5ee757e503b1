/*
 * Code-behind for the view tagged with the LogManagerViewModel type, holding only a
 * coverage-excluded constructor that loads its XAML markup through InitializeComponent.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using ObraLix.ViewModels.Configuration.LogManager;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.LogManager
{
    #region Using Directives

    #endregion

    [ViewModelType(typeof(LogManagerViewModel))]
    public partial class LogManagerView
    {
        [ExcludeFromCodeCoverage]
        public LogManagerView()
        {
            InitializeComponent();
        }
    }
}
