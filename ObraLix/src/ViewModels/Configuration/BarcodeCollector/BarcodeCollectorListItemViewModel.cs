using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Models.Configuration.Module;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Configuration.BarcodeCollector
  {
  /// <summary>
  /// Модель-представление строки списка конфигураторов 
  /// штрих-кодовых сканеров
  /// </summary>
  public class BarcodeCollectorListItemViewModel
    : ConfiguratorModelListItemWithModuleCommentViewModel<IBarcodeCollector, CBarcodeCollector>
    {
    public BarcodeCollectorListItemViewModel(IConfiguratorModelContext<IBarcodeCollector, CBarcodeCollector> BarcodeCollector,
      IModuleConfigurator ModuleConfigurator,
      IGkCommandFactory GkCommandFactory)
      : base(BarcodeCollector, GkCommandFactory, BarcodeCollector.Model.ModuleId, ModuleConfigurator, false)
      {
      }

    /// <summary>
    /// Именная перемена для отображения в типизированном виде идентификатора данного штрих-кодового сканера 
    /// </summary>
    public Id<CBarcodeCollector> Id => Item.Id;

    /// <summary>
    /// Именная перемена для отображения значение числового идентификатора данного штрих-кодового сканера 
    /// </summary>
    public IValue<Num<CBarcodeCollector>> Num => Item.Num;

    /// <summary>
    /// Именная перемена для отображения протокола обмена данного штрих-кодового сканера 
    /// </summary>
    public IValue<TBarcodeCollectorProtocols?> Protocol => Item.Protocol;

    }
  }
