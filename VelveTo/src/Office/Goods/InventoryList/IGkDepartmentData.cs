/*
 * A department entry that carries its name, colour, three flags, FNS tax system and item type, and
 * unified minimal price. Each value is read through an updatable value, with a Result returned for
 * each read.
 */
using LibCoreCli;
using CoreCli;
using System.Windows.Media;
using VelveTo.Common;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Office.Goods.InventoryList
{
    public interface IGkDepartmentData : IGkIdentifiable<CDepartment>
    {
        Result GetName(IUpdatableValue<string> Value);
        /// <summary>
        /// These flags are bool?, so a department can report them as unset. AddDepartment, by
        /// contrast, takes plain bools.
        /// </summary>
        Result IsServiceTag(IUpdatableValue<bool?> Value);
        Result IsForcedMarked(IUpdatableValue<bool?> Value);
        Result IsWeightGoods(IUpdatableValue<bool?> Value);
        Result GetColor(IUpdatableValue<System.Windows.Media.Color?> Value);
        Result GetFnsTaxSystem(IUpdatableValue<Num<CFnsTaxSystem>> Value);
        Result GetFnsItemType(IUpdatableValue<Num<CFnsItemType>> Value);
        Result GetUnifiedMinimalPrice(IUpdatableValue<MeasureData<IPrice>> Value);
    }
}
