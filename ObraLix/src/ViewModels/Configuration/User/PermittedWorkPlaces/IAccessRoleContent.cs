/*
 * Pairs an access role with a user work place as one read-only object, both exposed as getters.
 */
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.User;

namespace ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces
{
    public interface IAccessRoleContent
    {
        IAccessRole AccessRole { get; }
        IUserWorkPlace UserWorkPlace { get; }
    }
}
