/*
 * Supplies fixed sample values for one user editor: login, password, full name, card number,
 * default pay mode, per-workplace access roles, a default workplace, a list of permitted
 * workplaces and a flat role list. The parameterless constructor fills everything except
 * SelectableAccessRoles, which stays null, and the popup flag, which stays false. The one-argument
 * constructor fills only FullName and leaves the rest null.
 */
using GasKitUI.ViewModels.Configuration.User.PermittedWorkPlaces;
using GasKitUI.ViewModels.Helpers;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.User
{
  [ExcludeFromCodeCoverage]
  class DesignUserEditorViewModel
  {
    public DesignUserEditorViewModel()
    {
      UserLoginName = new DummyValueEditor<string>( "SuperName" );
      Password = new DummyValueEditor<string>( "asd" );
      FullName = new DummyValueEditor<string>( "kl" );
      LoginCardNumber = new DummyValueEditor<string>( "1337" );
      DefaultPayMode = 1;

      WorkPlaceAccessRoles = new DesignWorkPlaceAccessRolesViewModel();

      // The initializer runs after the constructor, so it replaces the workplace label the
      // constructor set.
      DefaultWorkPlace = new DesignWorkPlaceAccessRolesDescriptionViewModel() { WorkPlace = "Все рабочие места" };

      HasAccessRolesErrors = new DummyValue<bool>( false );

      // Object initializers run after each item's constructor, so the first item's empty comment
      // and CanRemoveWorkPlace = false replace the defaults the constructor set; the third and
      // fifth items show errors.
      UserWorkPlaces = new ObservableCollection<DesignPermittedWorkPlaceViewModel>()
      {
        new DesignPermittedWorkPlaceViewModel() { IsDefaultWorkPlace = true, HasErrors = true, ModuleComment = new DummyValue<string>( "" ), CanRemoveWorkPlace = false },
        new DesignPermittedWorkPlaceViewModel(),
        new DesignPermittedWorkPlaceViewModel() { HasErrors = true },
        new DesignPermittedWorkPlaceViewModel(),
        new DesignPermittedWorkPlaceViewModel() { HasErrors = true },
      };

      {
        // Inside this class DummyAccessRole resolves to the nested type below, not the
        // namespace-level one; the braces keep the same-named local apart from the property.
        ObservableCollection<DummyAccessRole> AccessRoles = new ObservableCollection<DummyAccessRole>();

        AccessRoles.Add( new DummyAccessRole( "Роль 1" ) );
        AccessRoles.Add( new DummyAccessRole( "Роль 2" ) );
        AccessRoles.Add( new DummyAccessRole( "Роль 3" ) );
        AccessRoles.Add( new DummyAccessRole( "Роль 4" ) );
        AccessRoles.Add( new DummyAccessRole( "Роль 5" ) );
        AccessRoles.Add( new DummyAccessRole( "Роль 6" ) );
        this.AccessRoles = AccessRoles;
      }
    }

    /// <summary>
    /// The parameter shares the property's name, hence this.FullName; nothing else is set.
    /// </summary>
    public DesignUserEditorViewModel( string FullName )
    {
      this.FullName = new DummyValueEditor<string>( FullName );
    }

    public DummyValueEditor<string> UserLoginName { get; set; }
    public DummyValueEditor<string> Password { get; set; }
    public DummyValueEditor<string> FullName { get; set; }
    public DummyValueEditor<string> LoginCardNumber { get; set; }
    public int DefaultPayMode { get; set; }

    public List<DesignWorkPlaceAccessRoleViewModel> SelectableAccessRoles { get; set; }

    public DesignWorkPlaceAccessRolesViewModel WorkPlaceAccessRoles { get; set; }

    public DummyValue<bool> HasAccessRolesErrors { get; set; }

    public bool IsAvailablePermittedWorkPlacesPopupOpen { get; set; }

    public DesignWorkPlaceAccessRolesDescriptionViewModel DefaultWorkPlace { get; set; }

    public ObservableCollection<DesignPermittedWorkPlaceViewModel> UserWorkPlaces { get; set; }

    public ObservableCollection<DummyAccessRole> AccessRoles { get; set; }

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
