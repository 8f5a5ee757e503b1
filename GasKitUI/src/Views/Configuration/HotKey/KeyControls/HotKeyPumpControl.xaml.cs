using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.HotKey.KeyControls;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.HotKey.KeyControls
{
    [ViewModelType(typeof(PumpHotKeyViewModel))]
    public partial class HotKeyPumpControl
    {
        [ExcludeFromCodeCoverage]
        public HotKeyPumpControl()
        {
            InitializeComponent();
        }
    }
}
