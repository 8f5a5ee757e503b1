/*
 * Creates a model catalog item for a given document and item id from a source catalog. The
 * source's item type shares the same TId as the model item.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common.factories
  {
  using CoreCs.BaseTypes;
  using VelveTo.Office.Goods.DescriptionDocuments;
  public interface ICatalogItemFactory<TId, TItem, TGkItem, TGkCatalog>
    where TId : struct
    where TItem : class, IDescriptionDocumentItem<TId>
    where TGkItem : class, IGkDescriptionDocumentItem<TId>
    where TGkCatalog : class, IGkDescriptionDocument<TGkItem, TId>
    {
    TItem Create
      (
      Id<CDocument> DocumentId,
      Id<CMisc> Id, TGkCatalog ItemSource
      );
    }
  }
