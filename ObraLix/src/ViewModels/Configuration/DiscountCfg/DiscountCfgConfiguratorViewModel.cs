/*
 * Configurator list view model for discount configurations. It specialises the generic items
 * configurator to IDiscountCfg items keyed by CDiscount. It only forwards the screen, navigation
 * service, command factory and dispatcher to the base, which supplies all list behaviour.
 */
using System.Windows.Controls;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Screens.Configuration.DiscountCfg;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Navigation.impl;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Configuration.Common;
using ObraLix.ViewModels.Configuration.Helpers;
using LibCommonCs.Values.ValueEditor.factories;
using LibCsMvvm.Commands;
using CoreCs.Services;

namespace ObraLix.ViewModels.Configuration.DiscountCfg
{
  public class DiscountCfgConfiguratorViewModel : ItemsConfiguratorViewModel<IDiscountCfg, CDiscount>
  {
    /// <summary>
    /// There is no logic of its own, so any change in list handling belongs in
    /// ItemsConfiguratorViewModel.
    /// </summary>
    public DiscountCfgConfiguratorViewModel(IDiscountCfgConfiguratorScreen ConfiguratorScreen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService) : base(ConfiguratorScreen, GasKitNavigation, GkCommandFactory, DispatcherService)
    {
    }
  }
}
