/*
 * Code-behind for a user control that declares CounterFuelKindEditorViewModel as its view model
 * through ViewModelType; the constructor only loads the XAML-defined layout.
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
    /// Interaction logic for CounterFuelKindEditorControl.xaml
    /// </summary>
    [ViewModelType(typeof(CounterFuelKindEditorViewModel))]
    public partial class CounterFuelKindEditorControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public CounterFuelKindEditorControl()
        {
            InitializeComponent();
        }
    }
}
