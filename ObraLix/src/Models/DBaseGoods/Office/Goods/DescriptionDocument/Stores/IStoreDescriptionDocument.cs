using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores
{
    public interface IStoreDescriptionDocument : IDescriptionDocument<COfficeStore, IStore>
    {
    }
}
