using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.User;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.User
{
    public interface IUserConfiguratorScreen : IConfiguratorScreen<IUser, CUser>
    {
    }
}
