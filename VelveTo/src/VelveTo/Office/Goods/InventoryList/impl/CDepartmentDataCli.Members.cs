using BaseTypes = CoreCs.BaseTypes;
using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System.Windows.Media;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.InventoryList;

namespace VelveTo.Office.Goods.InventoryList.impl
{
    // Members of CDepartmentDataCli over its native object.
    partial class CDepartmentDataCli
    {
        public virtual unsafe Result GetColor(IUpdatableValue<Color?> Value)
        {
            return UpdateHelper.SetNullableColor(Value, Module1.DictDepartmentsItemGetColor(m_DictionaryCli.GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result GetFnsItemType(IUpdatableValue<Num<CFnsItemType>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<CFnsItemType>(Module1.DictDepartmentsItemGetFnsItemType(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetFnsTaxSystem(IUpdatableValue<Num<CFnsTaxSystem>> Value)
        {
            return UpdateHelper.SetValue(Value, new Num<CFnsTaxSystem>(Module1.DictDepartmentsItemGetFnsTaxSystem(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetName(IUpdatableValue<string> Value)
        {
            return UpdateHelper.SetValue(Value, new string(Module1.DictDepartmentsItemGetName(m_DictionaryCli.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe Result GetUnifiedMinimalPrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            return UpdatableValueHelper.UpdateFromPriceUnit(Module1.DictDepartmentsItemGetUnifiedMinimalPrice(m_DictionaryCli.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe Result IsForcedMarked(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DictDepartmentsItemIsForcedMarked(m_DictionaryCli.GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result IsServiceTag(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DictDepartmentsItemIsServiceTag(m_DictionaryCli.GetNativeData(), GetId().Value));
        }

        public virtual unsafe Result IsWeightGoods(IUpdatableValue<bool?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.DictDepartmentsItemIsWeightGoods(m_DictionaryCli.GetNativeData(), GetId().Value));
        }
    }
}
