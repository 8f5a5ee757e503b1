using ObraLix.ViewModels.Configuration.FuelPump.Params;
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
    /// <summary>
    /// Логика взаимодействия для LivnyParamsControl.xaml
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof (LivnyParamsViewModel))]
    public partial class LivnyParamsControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="LivnyParamsControl"/>.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public LivnyParamsControl()
        {
            InitializeComponent();
        }
    }
}
