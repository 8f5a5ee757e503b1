/*
 * Pairs an access role with a user work place in one value object. The constructor rejects a null
 * for either argument, and the private setters keep both fixed after construction.
 */
#region Using Directives

using Catel;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.User;

#endregion

namespace ObraLix.ViewModels.Configuration.User.PermittedWorkPlaces {
  /// <summary>
  ///   Access Role
  /// </summary>
  public class AccessRoleContent : IAccessRoleContent {
    public AccessRoleContent(IAccessRole AccessRole, IUserWorkPlace UserWorkPlace) {
      Argument.IsNotNull("AccessRole", AccessRole);
      Argument.IsNotNull("UserWorkPlace", UserWorkPlace);

      this.AccessRole   = AccessRole;
      this.UserWorkPlace = UserWorkPlace;
    }

    public IAccessRole AccessRole { get; private set; }
    public IUserWorkPlace UserWorkPlace { get; private set; }
  }
}
