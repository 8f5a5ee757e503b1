namespace ObraLix.ViewModels.Configuration
{
  using Catel;
  using Catel.Data;
  using Catel.IoC;
  using Catel.MVVM;
  using Catel.MVVM.Providers;
  using CoreCli;
  using CoreCs;
  using CoreCs.Events;
  using CoreCs.Values.common;
  using CoreCs.Values.common.Value;
  using ObraLix.Models.Configuration.Common;
  using ObraLix.Screens.Configuration;
  using ObraLix.Screens.Configuration.Common;
  using ObraLix.Screens.Configuration.SessionDialog;
  using ObraLix.Screens.Navigation;
  using ObraLix.Services.Message;
  using ObraLix.ViewModels.Commands.factories;
  using System.Collections.Specialized;
  using LibCsMvvm.Commands;

  public abstract class ItemEditorViewModel<TItem, TId> : ConfiguratorItemViewModelBase
    where TItem : class, IConfiguratorModel<TId>
    where TId : struct
  {
    private readonly IConfiguratorItemScreen<TItem, TId> m_ConfiguratorItemScreen;
    private readonly ILocalizedMessageService m_LocalizedMessageService;
    protected ItemEditorViewModel(
      IConfiguratorItemScreen<TItem, TId> ConfiguratorItemScreen,
      IGasKitNavigation GasKitNavigation,
      ILocalizedMessageService LocalizedMessageService,
      IGkCommandFactory GkCommandFactory)
      : base(ConfiguratorItemScreen, GasKitNavigation, GkCommandFactory)
    {
      Argument.IsNotNull("ConfiguratorItemScreen", ConfiguratorItemScreen);
      Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);

      m_ConfiguratorItemScreen = ConfiguratorItemScreen;
      m_LocalizedMessageService = LocalizedMessageService;

      Item.IsDeleted.ValueChanged += IsDeletedChanged;
      Configurator.Items.CollectionChanged += ConfiguratorItemsCollectionChanged;

      CheckIsItemActuallyDeleted();
      UpdateCanEdit();

      EnterPassword.AddCanExecuteDepends(this.Depends().On(Item.IsDeleted));
    }

    protected IConfiguratorItemScreen<TItem, TId> ConfiguratorItemScreen
    {
      get
      {
        return m_ConfiguratorItemScreen;
      }
    }

    protected IConfigurator<TItem, TId> Configurator
    {
      get
      {
        if (m_ConfiguratorItemScreen == null)
        {
          return null;
        }

        return ConfiguratorItemScreen.Configurator;
      }
    }

    protected TItem Item
    {
      get
      {
        if (m_ConfiguratorItemScreen == null)
        {
          return null;
        }

        return m_ConfiguratorItemScreen.ConfiguratorItem;
      }
    }

    protected ILocalizedMessageService LocalizedMessageService
    {
      get
      {
        return m_LocalizedMessageService;
      }
    }

    public ObraLix.Helpers.TabIndexHelper.ITabIndex TabIndex
    {
      get
      {
        return ConfiguratorItemScreen.TabIndex;
      }
    }

    private void ConfiguratorItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      CheckIsItemActuallyDeleted();
    }

    /// <summary>
    /// Проверяет, есть ли элемент в конфигураторе или он давно как удален
    /// Данный метод проверяет удаление элементов, добавленных не через PolicyWithPassword,
    /// а принудительно из другого источника, т.к. PolicyWithPassword этого сам не может
    /// учитывать. Например добавление пользователей из ат-конвейера.
    /// Или если была ситуация, когда пользователь пошёл в редактирование сотрудника,
    /// тут дейтсвием ат-конвейера этот сотрудник оказался удалённым, а затем он пошёл
    /// в сохранение внесённых изменений. Данный проверочный метод при сценарии сохранения
    /// должен его завернуть и оповестить. PolicyWithPassword использует схожий механизм, но
    /// он не может учитывать такие ситуации.
    /// </summary>
    private void CheckIsItemActuallyDeleted()
    {
      if (Configurator.IsItemExist(m_ConfiguratorItemScreen.ConfiguratorItem.Id) == false)
      {
        OnItemActuallyDeleted();
      }
    }

    private void OnItemActuallyDeleted()
    {
      ConfiguratorItemScreen.ConfigurationItemInfo.IsActuallyDeleted = true;
      if (GasKitNavigation.CurrentModalScreen.Value is ISessionDialogScreen)
      {
        // Временное решение для улучшения юзабилити.
        // За пределами диалога, данный вызов может провоцировать ошибки (хотя вроде бы защита от такого есть в настоящий момент).
        return;
      }

      LocalizedMessageService.ShowResult(UIMessages.ItemRemovedFromConfigurator);

      var configurationResult = GasKitNavigation.Window.Cfg.ItemsConfiguratorScreenForCurrentScreen();

      if (configurationResult == false)
      {
        GasKitNavigation.Window.Cfg.Configuration();
      }
    }

    private void IsDeletedChanged(object sender, System.EventArgs e)
    {
      UpdateCanEdit();
    }

    protected override void UpdateCanEdit()
    {
      if (Item != null)
      {
        if (Item.IsDeleted.GetVal())
        {
          CanEdit = false;
        }
        else
        {
          base.UpdateCanEdit();
        }
      }
      else
      {
        base.UpdateCanEdit();
      }
    }

    protected override void OnClosed(bool? Result)
    {
      Configurator.Items.CollectionChanged -= ConfiguratorItemsCollectionChanged;
      Item.IsDeleted.ValueChanged -= IsDeletedChanged;
      base.OnClosed(Result);
    }

    protected override CoreCli.Result OnEnterPasswordCanExecute()
    {
      if ((Item != null) && Item.IsDeleted.GetVal())
        return ObraLixResult.CommandForbidden_ItemWasDeleted;
      return base.OnEnterPasswordCanExecute();
    }
  }
}
