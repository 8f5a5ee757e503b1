/*
 * Extends the goods catalog document with two actions. One restores a removed good by item id, and
 * the other removes goods selected by an unused interval.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods
  {
  using DescriptionDocument.Common;
  using VelveTo.Office.Goods.DescriptionDocuments;
  using CoreCs.BaseTypes;
  using CoreCli;
  public interface IGoodDescriptionDocument
    : IDescriptionDocument<COfficeGood, IGood>
    {
    Result RestoreRemovedGoods(Id<CMisc> ItemId);
    Result RemoveUnusedGoods(TUnusedGoodsInterval Interval);
    }
  }
