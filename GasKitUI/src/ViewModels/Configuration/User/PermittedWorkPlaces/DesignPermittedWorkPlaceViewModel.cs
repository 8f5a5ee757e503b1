/*
 * Describes one sample permitted workplace: a comment, removal, default and error flags, and four
 * roles with the same name. The constructor sets the comment and allows removal; the user editor
 * overrides these and the flags through object initializers.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.User.PermittedWorkPlaces
{
  [ExcludeFromCodeCoverage]
  class DesignPermittedWorkPlaceViewModel
  {
    public DesignPermittedWorkPlaceViewModel()
    {
      ModuleComment = new DummyValue<string>( "Рабочее место" );
      CanRemoveWorkPlace = true;

      // There is no nested type here, so DummyAccessRole is the namespace-level class.
      ObservableCollection<DummyAccessRole> AccessRoles = new ObservableCollection<DummyAccessRole>();
      AccessRoles.Add( new DummyAccessRole( "Название роли" ) );
      AccessRoles.Add( new DummyAccessRole( "Название роли" ) );
      AccessRoles.Add( new DummyAccessRole( "Название роли" ) );
      AccessRoles.Add( new DummyAccessRole( "Название роли" ) );

      this.AccessRoles = AccessRoles;
    }
    public bool IsDefaultWorkPlace { get; set; }
    public bool HasErrors { get; set; }
    public DummyValue<string> ModuleComment { get; set; }
    public bool CanRemoveWorkPlace { get; set; }
    public ObservableCollection<DummyAccessRole> AccessRoles { get; set; }
  }
}
