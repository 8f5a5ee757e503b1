/*
 * Builds completed goods document models either from a document card id or from an unsigned index.
 * Both overloads draw on the manager passed in.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.CompletedGoodsDocuments.factories
  {
  using CoreCs.BaseTypes;
  using VelveTo.Office.Goods.CompletedGoodsDocuments;
  public interface ICompletedGoodsDocFactory
    {
    ICompletedGoodsDoc CreateItem
      (
      Id<CDocument> CardId,
      IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager
      );
    ICompletedGoodsDoc CreateItem
      (
      uint Index,
      IGkCompletedGoodsDocumentManager GkCompletedGoodsDocumentManager
      );
    }
  }
