using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.LevelMeterChannel
{
  /// <summary>
  /// Элемент списка каналов уровнемеров в конфигураторе.
  /// </summary>
  public class LevelMeterChannelListItemViewModel : ConfiguratorModelListItemWithModuleCommentViewModel<ILevelMeterChannel, CLevelMeterChannel>
  {
    public LevelMeterChannelListItemViewModel(IConfiguratorModelContext<ILevelMeterChannel, CLevelMeterChannel> LevelMeterChannel,
      IModuleConfigurator ModuleConfigurator, IGkCommandFactory GkCommandFactory)
      : base(LevelMeterChannel, GkCommandFactory, LevelMeterChannel.Model.ModuleId, ModuleConfigurator)
    {
    }
  }
}
