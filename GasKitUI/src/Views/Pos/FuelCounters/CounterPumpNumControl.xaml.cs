/*
 * Code-behind for a user control that declares CounterPumpNumViewModel as its view model through
 * ViewModelType; the constructor only loads the XAML-defined layout.
 */
#region

using System.Diagnostics.CodeAnalysis;
using Catel.Windows.Controls;
using ObraLix.ViewModels.Pos.FuelCounters;
using LibCsBaseControls;

#endregion

namespace GasKitUI.Views.Pos.FuelCounters
{
    /// <summary>
    /// Interaction logic for CounterPumpNumControl.xaml
    /// </summary>
    [ViewModelType(typeof(CounterPumpNumViewModel))]
    public partial class CounterPumpNumControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public CounterPumpNumControl()
        {
            InitializeComponent();
        }
    }
}
