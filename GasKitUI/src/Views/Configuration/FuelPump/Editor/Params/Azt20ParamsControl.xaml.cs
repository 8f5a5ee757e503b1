using ObraLix.ViewModels.Configuration.FuelPump.Params;
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
    /// <summary>
    /// Логика взаимодействия для Azt20ParamsControl.xaml
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof (Azt20ParamsViewModel))]
    public partial class Azt20ParamsControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="Azt20ParamsControl"/>.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public Azt20ParamsControl()
        {
            InitializeComponent();
        }
    }
}
