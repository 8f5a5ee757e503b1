using BaseTypes = CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.InventoryList;

namespace VelveTo.Office.Goods.InventoryList.impl
{
    // Members of CGoodDataCli over its native object.
    partial class CGoodDataCli
    {
        public virtual unsafe Result GetAvailAmount(IUpdatableValue<MeasureData<IQuantity>> Value)
        {
            return UpdatableValueHelper.UpdateFromGoodsAmount(Module1.DictGoodsListItemGetAvailAmount(m_DictionaryCli.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result GetBasePrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            return UpdatableValueHelper.UpdateFromPriceUnit(Module1.DictGoodsListItemGetBasePrice(m_DictionaryCli.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result GetCountry(IUpdatableValue<Num<COfficeCountry>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<COfficeCountry>(Module1.DictGoodsListItemGetCountry(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetDepartment(IUpdatableValue<Id<CDepartment>> Value)
        {
            return UpdateHelper.SetValue(Value, new Id<CDepartment>(Module1.DictGoodsListItemGetDepartment(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetFnsItemType(IUpdatableValue<Num<CFnsItemType>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<CFnsItemType>(Module1.DictGoodsListItemGetFnsItemType(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetFnsTaxSystem(IUpdatableValue<Num<CFnsTaxSystem>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<CFnsTaxSystem>(Module1.DictGoodsListItemGetFnsTaxSystem(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetForcedMarked(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DictGoodsListItemGetForcedMarked(m_DictionaryCli.GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result GetIkpuCode(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictGoodsListItemGetIkpuCode(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetKazakhGtin(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictGoodsListItemGetKazakhGtin(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetKazakhNtin(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictGoodsListItemGetKazakhNtin(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetLockStatus(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DictGoodsListItemGetLockStatus(m_DictionaryCli.GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result GetMeasureUnit(IUpdatableValue<Num<COfficeMeasureUnit>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<COfficeMeasureUnit>(Module1.DictGoodsListItemGetMeasureUnit(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetName(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictGoodsListItemGetName(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetOwnerCode(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictGoodsListItemGetOwnerCode(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetPackCode(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictGoodsListItemGetPackCode(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetUnifiedMinimalPrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            return UpdatableValueHelper.UpdateFromPriceUnit(Module1.DictGoodsListItemGetUnifiedMinimalPrice(m_DictionaryCli.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result GetWeightGoods(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DictGoodsListItemGetWeightGoods(m_DictionaryCli.GetNativeData(), GetId().Value));
        }
    }
}
