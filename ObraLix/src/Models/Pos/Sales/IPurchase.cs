/*
 * A view of one basket line, with flags for goods or fuel, observable permission checks and
 * separate price components. A companion bonus view is refreshed from restriction data through
 * Update.
 */
using Catel.Data;
using VelveTo.SalesManager;

using CoreCs.BaseTypes;
using CoreCs.Units;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales
{
    /* Представление для позиции в корзине. */
    public interface IPurchase :
        IUpdatableModel<CPurchase>
    {
        // || ------------------------------------------------------------------
        Id<CBasket> BasketId { get; }
        // Является ли данная позиция товаром
        bool IsGoods { get; }
        // Является ли данная позиция топливом
        bool IsFuel { get; }
        /// <summary>
        /// A plain flag kept beside the CanRemove check, which carries a full result instead of a
        /// bool.
        /// </summary>
        bool IsCanRemove { get; }

        // || ------------------------------------------------------------------
        // || Проверки
        IValue<CResult> CanModify { get; }
        IValue<CResult> CanRemove { get; }
        IValue<CResult> CanSale { get; }

        /// <summary>
        /// The price parts are kept apart: base price, percent discount, money discount and a fixed
        /// price.
        /// </summary>
        IPrice BasePrice { get; }
        IDiscount DiscountPercent { get; }
        IPrice DiscountMoney { get; }
        IPrice FixedPrice { get; }
    }
    // || ---------------------------------------------------------------------
    public interface IPurchaseBonus : IIdentifiable<CPurchase>
    {
        IBonus AvailableBonuses { get; }
        IPrice BonusPrice { get; }
        IDiscount MaxPercentBonusPay { get; } // Доступно для оплаты бонусами 

        /// <summary>
        /// Refreshes the bonus figures from the restrictions the caller supplies.
        /// </summary>
        void Update(IGkRestrictions Restrictions);
    }
}
