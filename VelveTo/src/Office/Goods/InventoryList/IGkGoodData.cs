/*
 * A goods entry of the inventory list, with each field delivered through an updatable value and a
 * Result returned per read. Most fields pair with the parameters of IGkOfficeGoodsImport.AddGoods:
 * lock status with fLocked, prices, amount, tax data and the country codes.
 */
using LibCoreCli;
using CoreCli;
using VelveTo.Common;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;

namespace VelveTo.Office.Goods.InventoryList
{
    public interface IGkGoodData : IGkIdentifiable<CGoods>
    {
        Result GetName(IUpdatableValue<string> Value);
        /// <summary>
        /// The department is referenced by an Id&lt;CDepartment&gt;, while the unit and country use
        /// Num ids.
        /// </summary>
        Result GetDepartment(IUpdatableValue<Id<CDepartment>> Value);
        Result GetMeasureUnit(IUpdatableValue<Num<COfficeMeasureUnit>> Value);
        Result GetCountry(IUpdatableValue<Num<COfficeCountry>> Value);
        Result GetLockStatus(IUpdatableValue<bool?> Value);
        Result GetForcedMarked(IUpdatableValue<bool?> Value);
        Result GetWeightGoods(IUpdatableValue<bool?> Value);
        Result GetBasePrice(IUpdatableValue<MeasureData<IPrice>> Value);
        Result GetAvailAmount(IUpdatableValue<MeasureData<IQuantity>> Value);
        Result GetFnsTaxSystem(IUpdatableValue<Num<CFnsTaxSystem>> Value);
        Result GetFnsItemType(IUpdatableValue<Num<CFnsItemType>> Value);
        Result GetUnifiedMinimalPrice(IUpdatableValue<MeasureData<IPrice>> Value);
        /// <summary>
        /// These five codes are plain strings. The first three pair with the Uzbek codes of
        /// AddGoods, and the last two with the Kazakh GTIN and NTIN.
        /// </summary>
        Result GetIkpuCode(IUpdatableValue<string> Value);
        Result GetPackCode(IUpdatableValue<string> Value);
        Result GetOwnerCode(IUpdatableValue<string> Value);
        Result GetKazakhGtin(IUpdatableValue<string> Value);
        Result GetKazakhNtin(IUpdatableValue<string> Value);
    }
}
