/*
 * Read-only row model for one good in a goods list, filled once from an IGoodData in the
 * constructor. Name and the three flags keep their IValue wrappers, while the article is turned
 * into a plain string.
 */
using CoreCs.Units.common.v2.concrete;
using Catel;
using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;

using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common
{
    public class GoodsListItemViewModel : GkViewModelBase
    {
        public IValue<string> Name { get; private set; }

        public IValue<bool?> IsLockStatus { get; private set; }

        public IValue<bool?> IsForcedMarked { get; private set; }

        public IValue<bool?> IsWeightGoods { get; private set; }

        public string Article { get; private set; }

        public IPrice Price { get; private set; }

        public IQuantity Amount { get; private set; }

        public IPrice UnifiedMinimalPrice { get; private set; }

        public GoodsListItemViewModel(IGoodData Data)
        {
            // Catel's Argument.IsNotNull throws for a null argument, so a row is never built
            // without source data.
            Argument.IsNotNull("Data", Data);

            Name = Data.Name;
            IsLockStatus = Data.IsLockStatus;
            IsForcedMarked = Data.IsForcedMarked;
            IsWeightGoods = Data.IsWeightGoods;
            // The article shown is the string form of the good's Id, not a separate field.
            Article = Data.Id.ToString();
            // The row's price is the base price of the good.
            Price = Data.BasePrice;
            Amount = Data.Amount;
            UnifiedMinimalPrice = Data.UnifiedMinimalPrice;
        }
    }
}
