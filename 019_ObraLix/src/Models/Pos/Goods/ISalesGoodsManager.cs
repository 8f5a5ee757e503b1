using CoreCs.BaseTypes;
using CoreCs.Comparers;
using CoreCs.Services;
using CoreCs.Values.common;
using VelveTo.SalesManager.GoodsManager;
using ObraLix.Models.Common;
using System;
using ObraLix.Models.Pos.Goods.factories;

namespace ObraLix.Models.Pos.Goods
{
    public interface ISalesGoodsManager : IManager<IGoods, CGoods>
    {
    }
}
