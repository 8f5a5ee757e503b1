/*
 * Base view model for configurator items that can be located and connection-checked. It adds two
 * commands, FindDevice and CheckConnection, to the editor it inherits. Each command has a
 * can-execute check that goes through the same steps: edit rights, then the item's deleted flag,
 * then the item's own start flag. Execution opens a modal state dialog through the navigation
 * service, passing the item and the screen's item info. Each command declares the item flags and
 * CanEdit as dependencies, so its availability follows changes to them.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration;
using ObraLix.Models.Configuration.Common;
using ObraLix.Screens.Configuration.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Helpers;
using ObraLix.Screens.Navigation.impl;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using LibCommonCs.Values.ValueEditor;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration
{
  public abstract class CheckableFindableConfiguratorViewModelBase<TItem, TId> : ItemEditorViewModel<TItem, TId>
    where TItem : class, ICheckable, IFindable, IConfiguratorModel<TId>
    where TId : struct
  {
    protected CheckableFindableConfiguratorViewModelBase(ICheckableFindableItemScreen<TItem, TId> ConfiguratorScreen, IGasKitNavigation GasKitNavigation, ILocalizedMessageService LocalizedMessageService, IGkCommandFactory GkCommandFactory) : base(ConfiguratorScreen, GasKitNavigation, LocalizedMessageService, GkCommandFactory)
    {
      // A blocked find is reported under GkEvents.Navigation_Open, both by the forbidden handler
      // and in the status message.
      RegisterCommand(FindDevice = GkCommandFactory.CreateCommand(OnFindDeviceExecute, "FindDevice").CanExecute(
        OnFindDeviceCanExecute,
        (Res) => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Navigation_Open),
        Depends().On(Item.CanStartFind).On(Item.IsDeleted).On(this, x => x.CanEdit))
        .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Open, Result))
        .Build());

      // Unlike find, this check passes through the overridable CanCheckConnectionExecute hook
      // before the item's CanStartCheck flag is read.
      RegisterCommand(CheckConnection = GkCommandFactory.CreateCommand(OnCheckConnectionExecute, "CheckConnection").CanExecute(
        OnCheckConnectionCanExecute,
        Res => OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Configurator_CheckDevice),
        Depends().On(Item.CanStartCheck).On(Item.IsDeleted).On(this, x => x.CanEdit))
        .WithStatus((Result) => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_CheckDevice, Result))
        .Build());
    }

    public IValue<Result?> CurrentFindState { get { return Item.CurrentFindState; } }
    public IValue<bool?> IsFindRunning { get { return Item.IsFindRunning; } }

    public ICommand FindDevice { get; private set; }
    public ICommand CheckConnection { get; private set; }

    #region virtual
    protected virtual Result OnFindDeviceExecute()
    {
      return GasKitNavigation.Modal.Cfg.DeviceFindState(Item, ConfiguratorItemScreen.ConfigurationItemInfo);
    }

    protected virtual Result OnCheckConnectionExecute()
    {
      return GasKitNavigation.Modal.Cfg.DeviceCheckState(Item, ConfiguratorItemScreen.ConfigurationItemInfo, false);
    }

    /// <summary>
    /// Override point for extra preconditions on connection checks. The default Success never
    /// blocks. A failing Result returned here is what the command reports.
    /// </summary>
    protected virtual Result CanCheckConnectionExecute()
    {
      return ResultsCodesGk.Success;
    }

    #endregion

    #region privates

    /// <summary>
    /// The order is fixed: missing edit rights or a deleted item give NoAccessRight before the hook
    /// runs. After that the hook's failure, then CanStartCheck, decide the result.
    /// </summary>
    private Result OnCheckConnectionCanExecute()
    {
      Result result;

      if (!CanEdit)
        return ResultCodes.NoAccessRight;

      if (Item.IsDeleted.GetVal())
        return ResultCodes.NoAccessRight;

      result = CanCheckConnectionExecute();

      // Result converts to bool here. A failing hook result is returned unchanged, so its own code
      // reaches the status message instead of DeviceCheckUnavaible.
      if (!result)
        return result;

      return Item.CanStartCheck.GetVal() ? ResultsCodesGk.Success : ((Result)ResultsCodesGk.Configurator_DeviceCheckUnavaible);
    }

    private Result OnFindDeviceCanExecute()
    {
      if (!CanEdit)
        return ResultCodes.NoAccessRight;

      if (Item.IsDeleted.GetVal())
        return ResultCodes.NoAccessRight;

      // The same guards as the check command, except there is no hook. When CanStartFind is false
      // the result is Configurator_DeviceFindUnavaible.
      return Item.CanStartFind.GetVal() ? ResultsCodesGk.Success : ((Result)ResultsCodesGk.Configurator_DeviceFindUnavaible);
    }
    #endregion privates
  }
}
