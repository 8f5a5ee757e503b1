/*
 * Code-behind whose ViewModelType attribute pairs this XAML control with
 * WayneFusionParamsViewModel; it only loads its markup.
 */
using ObraLix.ViewModels.Configuration.FuelPump.Params;
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
    [LibCsBaseControls.ViewModelType(typeof (WayneFusionParamsViewModel))]
    public partial class WayneFusionParamsControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="WayneFusionParamsControl"/>.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public WayneFusionParamsControl()
        {
            // Builds the XAML-defined element tree; named elements stay null until this call
            // returns.
            InitializeComponent();
        }
    }
}
