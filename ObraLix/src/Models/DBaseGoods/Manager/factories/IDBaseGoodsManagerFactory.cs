using VelveTo.DBaseGoods;
using ObraLix.Services.PhpReporterService;
using CoreCli.Log;

namespace ObraLix.Models.DBaseGoods.Manager.factories
{
  /// <summary>
  /// Интерфейс создания менеджера задач распорядителя станции
  /// </summary>
  public interface IDBaseGoodsManagerFactory
  {
    /// <summary>
    /// Создать менеджер заправок
    /// </summary>
    IDBaseGoodsManager CreateSalesManager(
      IGkDBaseGoodsAgent GkDBaseGoodsAgent,
      IPhpReporterService PhpReporterService,
      ILog Log
    );
  }
}
