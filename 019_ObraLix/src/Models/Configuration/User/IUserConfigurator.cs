using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.User
{
    public interface IUserConfigurator : IConfigurator<IUser, CUser>
    {
    }
}
