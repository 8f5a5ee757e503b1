using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo.SalesManager;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CGoodCli over its native object.
    partial class CGoodCli
    {
        public override unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentGoodsListItemGetCanRemove(m_GoodCatalog.GetNativeData(), GetId().Value));
        }

        public override unsafe void GetName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentGoodsListItemGetName(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNum(IUpdatableValue<Num<COfficeGood>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeGood>(Module1.DocumentGoodsListItemGetNum(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetBarCode(uint Index, IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentGoodsListItemGetBarCode(m_GoodCatalog.GetNativeData(), GetId().Value, Index)));
        }

        public virtual unsafe uint GetBarCodesCount()
        {
            return Module1.DocumentGoodsListItemGetBarCodesCount(m_GoodCatalog.GetNativeData(), GetId().Value);
        }

        public virtual unsafe void GetCountry(IUpdatableValue<Id<COfficeCountry>> Value)
        {
            UpdateHelper.SetValue(Value, new Id<COfficeCountry>(Module1.DocumentGoodsListItemGetCountry(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetDepartment(IUpdatableValue<Id<COfficeDepartment>> Value)
        {
            UpdateHelper.SetValue(Value, new Id<COfficeDepartment>(Module1.DocumentGoodsListItemGetDepartment(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetFnsItemType(IUpdatableValue<Num<CFnsItemType>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<CFnsItemType>(Module1.DocumentGoodsListItemGetFnsItemType(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetFnsTaxSystem(IUpdatableValue<Num<CFnsTaxSystem>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<CFnsTaxSystem>(Module1.DocumentGoodsListItemGetFnsTaxSystem(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetForcedMarked(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentGoodsListItemGetForcedMarked(m_GoodCatalog.GetNativeData(), GetId().Value));
        }

        public virtual unsafe void GetIkpuCode(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentGoodsListItemGetIkpuCode(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetIsGoodsRemoved(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentGoodsListItemGetIsGoodsRemoved(m_GoodCatalog.GetNativeData(), GetId().Value));
        }

        public virtual unsafe void GetKazakhGtin(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentGoodsListItemGetKazakhGtin(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetKazakhNtin(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentGoodsListItemGetKazakhNtin(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetLockStatus(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentGoodsListItemGetLockStatus(m_GoodCatalog.GetNativeData(), GetId().Value));
        }

        public virtual unsafe void GetOwnerCode(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentGoodsListItemGetOwnerCode(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetPackCode(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentGoodsListItemGetPackCode(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetRestAmount(IUpdatableValue<MeasureData<IQuantity>> Value)
        {
            UpdatableValueHelper.UpdateFromGoodsAmount(Module1.DocumentGoodsListItemGetRestAmount(m_GoodCatalog.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetUnifiedMinimalPrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            UpdatableValueHelper.UpdateFromPriceUnit(Module1.DocumentGoodsListItemGetUnifiedMinimalPrice(m_GoodCatalog.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetUnit(IUpdatableValue<Id<COfficeMeasureUnit>> Value)
        {
            UpdateHelper.SetValue(Value, new Id<COfficeMeasureUnit>(Module1.DocumentGoodsListItemGetUnit(m_GoodCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetWeightGoods(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentGoodsListItemGetWeightGoods(m_GoodCatalog.GetNativeData(), GetId().Value));
        }
    }
}
