/*
 * Holds added, changed and removed counts for one category; each is a nullable uint, so a count
 * can be absent.
 */
using CoreCs.Values.common.Value;

namespace ObraLix.Models.DBaseGoods.Office.Goods.GoodsImport
{
    public interface IItemsUpdateInfo
    {
        IValue<uint?> Added { get; }
        IValue<uint?> Changed { get; }
        IValue<uint?> Removed { get; }
    }
}
