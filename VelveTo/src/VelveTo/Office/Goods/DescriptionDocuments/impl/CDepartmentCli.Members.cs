using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Media;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.DescriptionDocuments.impl;
using VelveTo.Office.Goods.DescriptionDocuments;
using VelveTo.SalesManager;

namespace VelveTo.Office.Goods.DescriptionDocuments.impl
{
    // Members of CDepartmentCli over its native object.
    partial class CDepartmentCli
    {
        public override unsafe void GetCanRemove(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentDepartmentsItemGetCanRemove(m_DepartmentCatalog.GetNativeData(), GetId().Value));
        }

        public override unsafe void GetName(IUpdatableValue<string> Value)
        {
            UpdateHelper.SetValue(Value, new string(Module1.DocumentDepartmentsItemGetName(m_DepartmentCatalog.GetNativeData(), GetId().Value)));
        }

        public override unsafe void GetNum(IUpdatableValue<Num<COfficeDepartment>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<COfficeDepartment>(Module1.DocumentDepartmentsItemGetNum(m_DepartmentCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetColor(IUpdatableValue<Color?> Value)
        {
            UpdateHelper.SetNullableColor(Value, Module1.DocumentDepartmentsItemGetColor(m_DepartmentCatalog.GetNativeData(), GetId().Value));
        }

        public virtual unsafe void GetFnsItemType(IUpdatableValue<Num<CFnsItemType>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<CFnsItemType>(Module1.DocumentDepartmentsItemGetFnsItemType(m_DepartmentCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetFnsTaxSystem(IUpdatableValue<Num<CFnsTaxSystem>> Value)
        {
            UpdateHelper.SetValue(Value, new Num<CFnsTaxSystem>(Module1.DocumentDepartmentsItemGetFnsTaxSystem(m_DepartmentCatalog.GetNativeData(), GetId().Value)));
        }

        public virtual unsafe void GetForcedMarked(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentDepartmentsItemGetForcedMarked(m_DepartmentCatalog.GetNativeData(), GetId().Value));
        }

        public virtual unsafe void GetServiceTag(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentDepartmentsItemGetServiceTag(m_DepartmentCatalog.GetNativeData(), GetId().Value));
        }

        public virtual unsafe void GetUnifiedMinimalPrice(IUpdatableValue<MeasureData<IPrice>> Value)
        {
            UpdatableValueHelper.UpdateFromPriceUnit(Module1.DocumentDepartmentsItemGetUnifiedMinimalPrice(m_DepartmentCatalog.GetNativeData(), GetId().Value), Value);
        }

        public virtual unsafe void GetWeightGoods(IUpdatableValue<bool?> Value)
        {
            UpdateHelper.SetValue(Value, Module1.DocumentDepartmentsItemGetWeightGoods(m_DepartmentCatalog.GetNativeData(), GetId().Value));
        }
    }
}
