using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.User
{
    public interface IUserFactory : IItemFactory<IUser, CUser, IGkConfigurator<CUser>>
    {
    }
}
