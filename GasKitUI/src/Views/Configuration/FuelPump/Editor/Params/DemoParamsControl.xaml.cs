using ObraLix.ViewModels.Configuration.FuelPump.Params;
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
    /// <summary>
    /// Interaction logic for DemoParamsControl.xaml
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof(DemoParamsViewModel))]
    public partial class DemoParamsControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="DemoParamsControl"/>.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public DemoParamsControl()
        {
            InitializeComponent();
        }
    }
}
