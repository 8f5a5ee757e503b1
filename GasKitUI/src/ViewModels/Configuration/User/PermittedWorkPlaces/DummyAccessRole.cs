/*
 * Wraps a role name in a DummyValue<string>; this is the namespace-level role type that the
 * permitted workplace sample uses.
 */
using GasKitUI.ViewModels.Helpers;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.User.PermittedWorkPlaces
{
  [ExcludeFromCodeCoverage]
    class DummyAccessRole
  {
    public DummyAccessRole( string RoleName )
    {
      this.RoleName = new DummyValue<string>( RoleName );
    }

    public DummyValue<string> RoleName { get; set; }
  }
}
