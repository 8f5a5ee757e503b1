/*
 * Manages a list of catalog documents. The constraints tie TCatalog to a description document over
 * the same TId and TItem.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common
  {
  using ObraLix.Models.Common;
  using CoreCs.BaseTypes;
  public interface IDescriptionList<TCatalog, TItem, TId>
    : IDocumentManager<TCatalog>, IListManager<TCatalog, CDocument>
    where TCatalog : class, IDescriptionDocument<TId, TItem>
    where TItem : class, IDescriptionDocumentItem<TId>
    where TId : struct
    {
    TCatalog GetCurrent();
    }
  }
