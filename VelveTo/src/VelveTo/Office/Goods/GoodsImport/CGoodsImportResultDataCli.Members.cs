using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2;
using LibCoreCli;
using System.Collections.Generic;
using System;
using VelveTo.Common;
using VelveTo.Office.Goods.GoodsImport;

namespace VelveTo.Office.Goods.GoodsImport
{
    // Members of CGoodsImportResultDataCli over its native object.
    partial class CGoodsImportResultDataCli
    {
        public virtual unsafe Result GetCountriesAdded(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetCountriesAdded(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetCountriesChanged(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetCountriesChanged(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetCountriesRemoved(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetCountriesRemoved(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetDepartmentsAdded(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetDepartmentsAdded(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetDepartmentsChanged(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetDepartmentsChanged(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetDepartmentsRemoved(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetDepartmentsRemoved(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetErrResult()
        {
            return new Result(Module1.GoodsDictsImportResultGetErrResult(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetGoodsListAdded(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetGoodsListAdded(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetGoodsListChanged(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetGoodsListChanged(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetGoodsListRemoved(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetGoodsListRemoved(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetNodesAdded(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetNodesAdded(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetNodesChanged(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetNodesChanged(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetNodesRemoved(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetNodesRemoved(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetUnitsAdded(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetUnitsAdded(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetUnitsChanged(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetUnitsChanged(m_DBaseGoodsDictsImportResultStruct));
        }

        public virtual unsafe Result GetUnitsRemoved(IUpdatableValue<uint?> Value)
        {
            return UpdateHelper.SetValue(Value, Module1.GoodsDictsImportResultGetUnitsRemoved(m_DBaseGoodsDictsImportResultStruct));
        }
    }
}
