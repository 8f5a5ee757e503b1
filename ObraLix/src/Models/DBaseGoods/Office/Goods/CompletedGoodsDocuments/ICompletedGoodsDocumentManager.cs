using CoreCs.BaseTypes;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments
{
    public interface ICompletedGoodsDocumentManager : IManager<ICompletedGoodsDoc, CDocument>
    {
    }
}
