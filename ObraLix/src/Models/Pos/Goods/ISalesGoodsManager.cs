using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.Pos.Goods
{
    public interface ISalesGoodsManager : IManager<IGoods, CGoods>
    {
    }
}
