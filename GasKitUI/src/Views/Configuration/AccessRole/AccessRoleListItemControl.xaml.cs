using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.AccessRole;

namespace GasKitUI.Views.Configuration.AccessRole
{
    /// <summary>
    /// Элемент списка ролей доступа в конфигураторе.
    /// </summary>
    [ViewModelType(typeof(AccessRoleViewModel))]
    public partial class AccessRoleListItemControl
    {
        [ExcludeFromCodeCoverage]
        public AccessRoleListItemControl()
        {
            InitializeComponent();
        }
    }
}
