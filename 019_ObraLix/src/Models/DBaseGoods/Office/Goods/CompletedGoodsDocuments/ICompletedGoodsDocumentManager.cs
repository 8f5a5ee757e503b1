using VelveTo.Office.Goods.CompletedGoodsDocuments;
using ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using ObraLix.Models.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments
{
    public interface ICompletedGoodsDocumentManager : IManager<ICompletedGoodsDoc, CDocument>
    {
    }
}
