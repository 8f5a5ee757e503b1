/*
 * Describes one goods record: name, lock and marking flags, its department, measure unit and
 * country, base price, amount, tax codes, a unified minimal price, and the Uzbek and Kazakh code
 * strings. Department is an Id while MeasureUnit is a Num, the key that IMeasureUnitList.FindItem
 * takes.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods
{
    public interface IGoodData : IUpdatableModel<CGoods>, IIdentifiable<CGoods>
    {
        IValue<string> Name { get; }
        IValue<bool?> IsLockStatus { get; }
        IValue<bool?> IsForcedMarked { get; }
        IValue<bool?> IsWeightGoods { get; }
        IValue<Id<CDepartment>> Department { get; }
        IValue<Num<COfficeMeasureUnit>> MeasureUnit { get; }
        IValue<Num<COfficeCountry>> Country { get; }
        IPrice BasePrice { get; }
        IQuantity Amount { get; }
        IValue<Num<CFnsTaxSystem>> TaxSystem { get; }
        IValue<Num<CFnsItemType>> SellItemType { get; }
        IPrice UnifiedMinimalPrice { get; }
        IValue<string> UzbekIkpuCode { get; }
        IValue<string> UzbekPackCode { get; }
        IValue<string> UzbekOwnerCode { get; }
        IValue<string> KazakhGtin { get; }
        IValue<string> KazakhNtin { get; }
    }
}
