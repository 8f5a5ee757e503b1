/*
 * Code-behind for a user control that declares CounterDetailsEditorViewModel as its view model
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
    /// Interaction logic for CounterDetailsEditorControl.xaml
    /// </summary>
    [ViewModelType(typeof(CounterDetailsEditorViewModel))]
    public partial class CounterDetailsEditorControl : UserControl
    {
        [ExcludeFromCodeCoverage]
        public CounterDetailsEditorControl()
        {
            InitializeComponent();
        }
    }
}
