using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Screens.Configuration;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.LevelMeterChannel
{
  /// <summary>
  /// Список каналов уровнемеров в конфигураторе.
  /// </summary>
  public class LevelMeterChannelConfiguratorViewModel : ItemsConfiguratorViewModel<ILevelMeterChannel, CLevelMeterChannel>
  {
    public LevelMeterChannelConfiguratorViewModel(ILevelMeterChannelConfiguratorScreen Screen, IGasKitNavigation GasKitNavigation,
      IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService) : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
    {
    }
  }
}
