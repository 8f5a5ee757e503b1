using ObraLix.Models.Pos.PayMode;
using VelveTo.SalesManager.PayModeManager;
using CoreCs.BaseTypes;
using VelveTo;

// ReSharper disable once CheckNamespace
namespace ObraLix.Models.Pos.PayMode.factories
{
    /// <summary>
    /// Фабрика текущих цен на ГСМ
    /// </summary>
    public interface ICurrentFuelPriceFactory
    {
        /// <summary>
        /// Создать элемент текущей цены на ГСМ
        /// </summary>
        /// <param name="Id">id текущей цены на ГСМ</param>
        /// <param name="FuelKind">Вид топлива</param>
        /// <param name="PayModeManager">Менеджер GK</param>
        /// <returns>Элемент</returns>
        ICurrentFuelPrice CreateItem(Id<CPayMode> Id, Id<CFuelKind> FuelKind, IGkSalesPayModeManager PayModeManager);
    }
}
