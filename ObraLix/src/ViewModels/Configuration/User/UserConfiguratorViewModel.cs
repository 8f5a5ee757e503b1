/*
 * Extends the generic items configurator for users with a command that opens the access roles
 * window and a validation helper over the access role configurator's errors and warnings. Whether
 * the command can run follows the access role configurator's CanAccessConfigurator value, and a
 * refused run is reported as a Navigation_Open event.
 */
using Catel;
using CoreCli;
using CoreCs.Events;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.User;
using ObraLix.Screens.Configuration.User;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using CoreCs.Services;
using MessageData_GkEvents = ObraLix.Services.GkStatus.MessageData<ObraLix.Services.GkStatus.GkEvents>;
using CUser = CoreCs.BaseTypes.CUser;

namespace ObraLix.ViewModels.Configuration.User
{
//==============================================================
public class UserConfiguratorViewModel: ItemsConfiguratorViewModel<IUser, CUser>
{
//----------------------------------- AccessRoleConfigurator ---
private readonly IAccessRoleConfigurator m_AccessRoleConfigurator;


//=== Public prop(s).
public ValidationHelper GoAccessRolesValidator { get; private set; }
public ICommand OpenAccessRoles { get; set; }

//=== Ctor(s).
public UserConfiguratorViewModel(IUserConfiguratorScreen Screen,
        IGasKitNavigation GasKitNavigation,
        IGkCommandFactory GkCommandFactory,
        IDispatcherService DispatcherService,
        IAccessRoleConfigurator AccessRoleConfigurator):
        base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
{
    // Checked before storing, since both the command's CanExecute dependency and the validator
    // read this configurator.
    Argument.IsNotNull(nameof(AccessRoleConfigurator), AccessRoleConfigurator);
    
    //=== AccessRoleConfigurator.
    m_AccessRoleConfigurator = AccessRoleConfigurator;

    // Assigning inside the call keeps the public property and the registered command the same
    // object. Depends().On ties CanExecute to CanAccessConfigurator, a refused run goes to
    // OnForbiddenCommandExecuteWithoutParam with Navigation_Open, and status messages carry
    // Blocking severity.
    RegisterCommand(OpenAccessRoles = GkCommandFactory.CreateCommand(
            OnOpenAccessRolesExecute, nameof(OpenAccessRoles))
        .CanExecute(
            OnOpenAccessRolesCanExecute,
            Result => OnForbiddenCommandExecuteWithoutParam(Result, GkEvents.Navigation_Open),
            Depends().
                On(m_AccessRoleConfigurator, x => x.CanAccessConfigurator)
        )
        .WithStatus(Result => new MessageData_GkEvents(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
            .Build(), null);
    // Collects the access role configurator's AllErrors and AllWarnings for the access roles link.
    GoAccessRolesValidator = new ValidationHelper(
            m_AccessRoleConfigurator.AllErrors,
            m_AccessRoleConfigurator.AllWarnings);

    RegisterDisposable(GoAccessRolesValidator);
}

//--- Methods --------------------------------------------------

private Result OnOpenAccessRolesExecute()
{
    // The navigation call's Result becomes the command's result unchanged.
    return GasKitNavigation.Window.Cfg.AccessRoles();
}
private Result OnOpenAccessRolesCanExecute()
{
    // Reads the same CanAccessConfigurator value the command's dependency watches, so the check
    // and what triggers it agree.
    return m_AccessRoleConfigurator.CanAccessConfigurator.GetVal();
}
//==============================================================
}//class
//==============================================================
}//ns
