/*
 * Gives a sample workplace label with six numbered roles. The user editor uses it as its default
 * workplace and replaces the label through an initializer, which runs after this constructor.
 */
using System.Collections.ObjectModel;
using GasKitUI.ViewModels.Helpers;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.User.PermittedWorkPlaces
{
  [ExcludeFromCodeCoverage]
    class DesignWorkPlaceAccessRolesDescriptionViewModel
  {
    public DesignWorkPlaceAccessRolesDescriptionViewModel()
    {
      WorkPlace = "Рабочее место";

      ObservableCollection<DummyAccessRole> AccessRoles = new ObservableCollection<DummyAccessRole>();
      AccessRoles.Add( new DummyAccessRole( "Роль 1" ) );
      AccessRoles.Add( new DummyAccessRole( "Роль 2" ) );
      AccessRoles.Add( new DummyAccessRole( "Роль 3" ) );
      AccessRoles.Add( new DummyAccessRole( "Роль 4" ) );
      AccessRoles.Add( new DummyAccessRole( "Роль 5" ) );
      AccessRoles.Add( new DummyAccessRole( "Роль 6" ) );
      this.AccessRoles = AccessRoles;
    }

    public string WorkPlace { get; set; }

    public ObservableCollection<DummyAccessRole> AccessRoles { get; set; }

    /// <summary>
    /// This nested DummyAccessRole hides the namespace-level class of the same name inside this
    /// type, so AccessRoles holds this type, not that one; both only wrap a name in DummyValue.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DummyAccessRole
    {
      public DummyAccessRole( string Name )
      {
        this.RoleName = new DummyValue<string>( Name );
      }

      public DummyValue<string> RoleName { get; set; }
    }
  }
}
