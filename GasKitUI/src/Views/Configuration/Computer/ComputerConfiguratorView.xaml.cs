using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.Computer;

namespace GasKitUI.Views.Configuration.Computer
{
    /// <summary>
    /// Список компьютеров в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(ComputerConfiguratorViewModel))]
    public partial class ComputerConfiguratorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public ComputerConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
