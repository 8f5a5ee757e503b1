using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.PinPad;

namespace GasKitUI.Views.Configuration.PinPad
{
    /// <summary>
    /// Список ПИН-клавиатур в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(PinPadConfiguratorViewModel))]
    public partial class PinPadConfiguratorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public PinPadConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
