using VelveTo.SalesManager.PayModeManager;
using ObraLix.Models.Common;
using ObraLix.Models.TheChief;
using CoreCs.BaseTypes;
using VelveTo;
using LibCommonCs.Observable;
using CoreCs.Units.common.v2.concrete;

namespace ObraLix.Models.Pos.PayMode
{
    /// <summary>
    /// Интерфейс текущей цены на форму оплаты
    /// </summary>
    public interface ICurrentFuelPrice : IObservableObject
    {
        /// <summary>
        /// Форма оплаты
        /// </summary>
        Id<CPayMode> PayMode { get; }
        /// <summary>
        /// Вид топлива
        /// </summary>
        Id<CFuelKind> FuelKind { get; }
        /// <summary>
        /// Цена топлива за наличные
        /// </summary>
        IPrice PriceCash { get; }
        /// <summary>
        /// Цена топлива за безналичные
        /// </summary>
        IPrice PriceNonCash { get; }

        /// <summary>
        /// Обновляет значения
        /// </summary>
        void Update();
        /// <summary>
        /// Обновляет значения
        /// </summary>
        void Update(ItemsListChangedData UpdateData);
    }
}
