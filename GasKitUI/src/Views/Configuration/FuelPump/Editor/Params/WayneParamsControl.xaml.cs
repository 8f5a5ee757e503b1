/*
 * Code-behind for the control tagged with the WayneParamsViewModel type; its only member is a
 * constructor, excluded from coverage, that loads the XAML markup through InitializeComponent.
 */
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
    #region Using Directives

    using LibCsBaseControls;

    using LibCsControls.ValidateableControls.ValueEditor;

    using ObraLix.ViewModels.Configuration.FuelPump.Params;

    using System.Diagnostics.CodeAnalysis;

    #endregion

    [ViewModelType(typeof(WayneParamsViewModel))]
    public partial class WayneParamsControl
    {
        [ExcludeFromCodeCoverage]
        public WayneParamsControl()
        {
            InitializeComponent();
        }
    }
}
