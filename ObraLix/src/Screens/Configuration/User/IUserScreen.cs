using ObraLix.Models.Configuration.User;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.User
{
    public interface IUserScreen : ICheckableItemScreen<IUser, CoreCs.BaseTypes.CUser>
    {
    }
}
