/*
 * Builds a sample workplace with six selectable roles and a comment; it is not the default
 * workplace and is marked with errors. Roles 1, 2, 4 and 6 are selected and 3 and 5 are not, so
 * four of the six show as chosen.
 */
using GasKitUI.ViewModels.Helpers;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.User.PermittedWorkPlaces
{
  [ExcludeFromCodeCoverage]
  class DesignWorkPlaceAccessRolesViewModel
  {
    public DesignWorkPlaceAccessRolesViewModel()
    {
      // The local shares the property's name, so the property is assigned through this once the
      // list is filled.
      ObservableCollection<DesignWorkPlaceAccessRoleViewModel> AccessRolesContects = new ObservableCollection<DesignWorkPlaceAccessRoleViewModel>();

      AccessRolesContects.Add( new DesignWorkPlaceAccessRoleViewModel( true, "НазваниеРоли1" ) );
      AccessRolesContects.Add( new DesignWorkPlaceAccessRoleViewModel( true, "НазваниеРоли2" ) );
      AccessRolesContects.Add( new DesignWorkPlaceAccessRoleViewModel( false, "НазваниеРоли3" ) );
      AccessRolesContects.Add( new DesignWorkPlaceAccessRoleViewModel( true, "НазваниеРоли4" ) );
      AccessRolesContects.Add( new DesignWorkPlaceAccessRoleViewModel( false, "НазваниеРоли5" ) );
      AccessRolesContects.Add( new DesignWorkPlaceAccessRoleViewModel( true, "НазваниеРоли6" ) );

      this.AccessRolesContects = AccessRolesContects;

      ModuleComment = new DummyValue<string>( "Имя рабочего места" );
      IsDefaultWorkPlace = false;
      // HasErrors starts true here, while in the permitted workplace sample it stays false unless
      // an initializer sets it.
      HasErrors = true;
    }

    public ObservableCollection<DesignWorkPlaceAccessRoleViewModel> AccessRolesContects { get; set; }
    public DummyValue<string> ModuleComment { get; set; }
    public bool HasErrors { get; set; }
    public bool IsDefaultWorkPlace { get; set; }
  }
}
