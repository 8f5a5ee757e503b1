/*
 * Code-behind for the role configurator screen. The constructor only loads the XAML-defined
 * layout, and the ViewModelType attribute names the associated view model type.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.AccessRole
{
    /// <summary>
    ///     Вид конфигуратора ролей
    /// </summary>
    [ViewModelType(typeof(ObraLix.ViewModels.Configuration.AccessRole.AccessRoleConfiguratorViewModel))]
    public partial class AccessRoleConfiguratorView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public AccessRoleConfiguratorView()
        {
            InitializeComponent();
        }
    }
}
