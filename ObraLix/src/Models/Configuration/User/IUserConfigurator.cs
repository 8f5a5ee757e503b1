using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.User
{
    public interface IUserConfigurator : IConfigurator<IUser, CUser>
    {
    }
}
