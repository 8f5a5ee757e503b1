using Catel.Data;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.AccessManager;
using CoreCli;
using Catel;
using Catel.IoC;
using VelveTo.Configurator.AccessRole;
using ObraLix.ViewModels;

namespace ObraLix.Models.Configuration.AccessRole
{
    public interface IAccessRoleConfigurator : IConfigurator<IAccessRole, CAccessRole>
    {
    }
}
