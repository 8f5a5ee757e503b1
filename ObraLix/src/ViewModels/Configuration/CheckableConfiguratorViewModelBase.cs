/*
 * Gives item editor view models for checkable items a CheckConnection command that opens a modal
 * device check for the edited item. The constructor builds the command from the factory and
 * declares Item.CanStartCheck, Item.IsDeleted and CanEdit as its dependencies. Availability is
 * decided in OnCheckConnectionCanExecute, which checks in order: editing is allowed, the item is
 * not deleted, the subclass hook CanCheckConnectionExecute passes, and the item can start a check.
 * Subclasses may override the execute method or the hook.
 */
using System;
using System.Linq.Expressions;
using CoreCli;
using CoreCs.Builders;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;
using CoreCs.Values.common.Value;


namespace ObraLix.ViewModels.Configuration
{
  // ************************************************************************

   public abstract class CheckableConfiguratorViewModelBase<TItem, TId> 
     : ItemEditorViewModel<TItem, TId> 
    where TItem: class, ICheckable, IConfiguratorModel<TId>
    where TId: struct
  {
    #region Construction & destruction

    protected CheckableConfiguratorViewModelBase(
      ICheckableItemScreen<TItem, TId> ConfiguratorScreen,
      IGasKitNavigation GasKitNavigation,
      ILocalizedMessageService LocalizedMessageService,
      IGkCommandFactory GkCommandFactory
    )
      : base(ConfiguratorScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
      
    {
      // When the command is invoked while forbidden, this reports the refusal under the
      // Configurator_CheckDevice event.
      Action<Result> CheckConnectionForbiddenCommandExecute =
        (Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Configurator_CheckDevice);


      RegisterCommand(CheckConnection = GkCommandFactory.CreateCommand(
        OnCheckConnectionExecute, "CheckConnection")
        .CanExecute(
          OnCheckConnectionCanExecute,
          CheckConnectionForbiddenCommandExecute,
          Depends().On<bool?>(Item.CanStartCheck).On<bool?>(Item.IsDeleted).On(this, x => x.CanEdit))
        .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_CheckDevice,
          Result))
        .Build(), null);
    }

    #endregion

    // ************************************************************************
    #region Properties

    public ICommand CheckConnection { get; private set; }

    #endregion

    // ************************************************************************
    #region Protected methods

    protected virtual Result OnCheckConnectionExecute()
    {
      // Passes the item and the screen's configuration item info to the navigation layer, which
      // performs the check; its Result is returned unchanged.
      return GasKitNavigation.Modal.Cfg.DeviceCheckState(Item, ConfiguratorItemScreen.ConfigurationItemInfo, false);
    }

    /// <summary>
    /// This is the subclass hook for extra conditions. The default allows the check, and an
    /// override that returns NotOk disables the command.
    /// </summary>
    protected virtual Result CanCheckConnectionExecute()
    {
      return Result.Ok;
    }

    #endregion

    // ************************************************************************

    #region Event Handling
    private Result OnCheckConnectionCanExecute()
    {
      // The checks are ordered, and the first failure wins. Example: if the item is editable and
      // not deleted and the hook returns Ok, but CanStartCheck is false, the result is NotOk.
      if (!CanEdit)
        return Result.NotOk;

      if (Item.IsDeleted.GetVal())
        return Result.NotOk;

      var res = CanCheckConnectionExecute();
      // A failing hook result is returned as is, so any detail it carries reaches the command
      // status.
      if (!res) 
        return res;
      
      return Item.CanStartCheck.GetVal() ? Result.Ok : Result.NotOk;
    }
    #endregion

    // ************************************************************************
  }

  // ************************************************************************
}
