using VelveTo.Office.Goods;
using ObraLix.Services.PhpReporterService;
using CoreCli.Log;
using ObraLix.Models.DBaseGoods.Office.Goods;

namespace ObraLix.Models.DBaseGoods.Manager.factories
{
  /// <summary>
  /// Интерфейс создания менеджера задач распорядителя станции
  /// </summary>
  public interface IDBaseGoodsManagersFactory
  {
    /// <summary>
    /// Создать менеджер офисных товаров
    /// </summary>
    IOfficeGoodsManager CreateOfficeGoodsManager(
      IGkOfficeGoodsManager GkOfficeGoodsManager,
      IPhpReporterService PhpReporterService,
      ILog Log
    );
  }
}
