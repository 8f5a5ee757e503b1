/*
 * Builds goods models that are bound to the sales goods manager. Creation by index resolves the
 * index to a goods id and then delegates to creation by id.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;

using VelveTo.SalesManager.GoodsManager;

using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Goods.factories;

using ObraLixImpl.Models.Pos.Goods.impl;

namespace ObraLixImpl.Models.Pos.Goods.factories.impl
{
	[ExcludeFromCodeCoverage]
	public class GoodsFactory : IGoodsFactory
	{
		public IGoods CreateGoods(
			Id<CGoods> GoodsId,
			IGkSalesGoodsManager GkSalesGoodsManager)
		{
			// Fully qualified because, inside this namespace, Goods would otherwise resolve to the
			// ObraLixImpl.Models.Pos.Goods namespace.
			return new ObraLixImpl.Models.Pos.Goods.impl.Goods(GoodsId, GkSalesGoodsManager);
		}

		public IGoods CreateGoodsByIndex(
			uint GoodsIndex,
			IGkSalesGoodsManager GkSalesGoodsManager)
		{
			// GetGoodsByIndex must return an item for this index, since its result is used without
			// a check.
			return CreateGoods(GkSalesGoodsManager.GetGoodsByIndex(GoodsIndex).GetGoodsId(), GkSalesGoodsManager);
		}
	}
}
