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
    // Members of CBarcodeDataCli over its native object.
    partial class CBarcodeDataCli
    {
        public virtual unsafe Result GetGoodsArticle(IUpdatableValue<Id<CGoods>> Value)
        {
            return UpdateHelper.SetValue(Value, new Id<CGoods>(Module1.DictBarcodesItemGetGoodsArticle(m_DictionaryCli.GetNativeData(), GetId())));
        }
    }
}
