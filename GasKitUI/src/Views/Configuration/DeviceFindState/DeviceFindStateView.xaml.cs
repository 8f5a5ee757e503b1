using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.Configuration.DeviceFindState;

namespace GasKitUI.Views.Configuration.DeviceFindState
{
    /// <summary>
    /// Поиск устройства.
    /// </summary>
    [ViewModelType(typeof(DeviceFindStateViewModel))]
    public partial class DeviceFindStateView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public DeviceFindStateView()
        {
            InitializeComponent();
        }
    }
}
