/*
 * Describes one department: name, colour and three flags, each nullable so a value may be missing,
 * plus tax system, sell item type and a unified minimal price. These correspond to the parameters
 * of IGoodsImport.AddDepartment.
 */
using System.Windows.Media;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments
{
    public interface IDepartmentData : IUpdatableModel<CDepartment>, IIdentifiable<CDepartment>
    {
        IValue<string> Name { get; }
        IValue<bool?> IsServiceTag { get; }
        IValue<bool?> IsForcedMarked { get; }
        IValue<bool?> IsWeightGoods { get; }
        IValue<Color?> Color { get; }
        IValue<Num<CFnsTaxSystem>> TaxSystem { get; }
        IValue<Num<CFnsItemType>> SellItemType { get; }
        IPrice UnifiedMinimalPrice { get; }
    }
}
