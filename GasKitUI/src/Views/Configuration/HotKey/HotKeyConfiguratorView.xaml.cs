using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.HotKey;

namespace GasKitUI.Views.Configuration.HotKey
{
    /// <summary>
    /// Назначение горячих клавиш.
    /// </summary>
    [ViewModelType(typeof(HotKeyConfiguratorViewModel))]
    public partial class HotKeyConfiguratorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public HotKeyConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
