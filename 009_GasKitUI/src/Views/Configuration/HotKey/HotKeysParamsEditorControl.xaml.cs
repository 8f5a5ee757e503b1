using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.HotKey;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.HotKey
{
    [ViewModelType(typeof(HotKeyParamsEditorViewModel))]
    public partial class HotKeysParamsEditorControl
    { 
        [ExcludeFromCodeCoverage]
        public HotKeysParamsEditorControl()
        {
            InitializeComponent();
        }
    }
}
