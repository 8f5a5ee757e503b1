using ObraLix.ViewModels.Configuration.FuelPump.Params;
namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
    /// <summary>
    /// Логика взаимодействия для IskraParamsControl.xaml
    /// </summary>
    [LibCsBaseControls.ViewModelType(typeof (IskraParamsViewModel))]
    public partial class IskraParamsControl
    {
        /// <summary>
        /// Создать экземпляр класса <see cref="IskraParamsControl"/>.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public IskraParamsControl()
        {
            InitializeComponent();
        }
    }
}
