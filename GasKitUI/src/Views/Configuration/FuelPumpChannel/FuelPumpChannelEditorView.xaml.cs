/*
 * Screen control derived from GkScreenControl and paired by its ViewModelType attribute with
 * FuelPumpChannelEditorViewModel; the code-behind only loads its XAML.
 */
using ObraLix.ViewModels.Configuration.FuelPumpChannel;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FuelPumpChannel
{
    /// <summary>
    /// Интерфейс контроллера наливной.
    /// </summary>
    [ViewModelType(typeof (FuelPumpChannelEditorViewModel))]
    public partial class FuelPumpChannelEditorView : GkScreenControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="FuelPumpChannelEditorView"/>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public FuelPumpChannelEditorView()
        {
            // Creates the elements declared in the XAML, so it must run before the control is
            // shown.
            InitializeComponent();
        }
    }
}
