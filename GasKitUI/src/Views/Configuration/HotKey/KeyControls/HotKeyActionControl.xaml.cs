using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.HotKey.KeyControls;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.HotKey.KeyControls
{
    [ViewModelType(typeof(ActionHotKeyViewModel))]
    public partial class HotKeyActionControl
    {
        [ExcludeFromCodeCoverage]
        public HotKeyActionControl()
        {
            InitializeComponent();
        }
    }
}
