/*
 * Pairs a role name with a selected flag, each wrapped in DummyValue; the parameterless
 * constructor chains to the two-argument one with selection on and a fixed name.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.User.PermittedWorkPlaces
{
  [ExcludeFromCodeCoverage]
  class DesignWorkPlaceAccessRoleViewModel
  {
    public DesignWorkPlaceAccessRoleViewModel() : this( true, "НазваниеРоли" )
    {
    }

    public DesignWorkPlaceAccessRoleViewModel( bool IsSelected, string Name )
    {
      this.IsSelected = new DummyValue<bool>( IsSelected );
      RoleName = new DummyValue<string>( Name );
    }
    public DummyValue<bool> IsSelected { get; set; }
    public DummyValue<string> RoleName { get; set; }
  }
}
