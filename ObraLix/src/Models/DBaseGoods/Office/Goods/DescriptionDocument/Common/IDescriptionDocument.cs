/*
 * Defines a generic editable catalog document. Its items are keyed by Id<CMisc> and carry a code
 * of type Num<TId>. Callers add, remove, filter and look up items, and ItemsWithErrors holds ids
 * of items.
 */
namespace ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common
  {
  using ObraLix.Models.Common;
  using System.Collections.ObjectModel;
  using CoreCli;
  using CoreCs.BaseTypes;
  using CoreCs.Values.common.Value;

  public interface IDescriptionDocument<TId, TItem>
      : IDocument, IIdentifiable<CDocument>
    where TId : struct
    where TItem : class, IDescriptionDocumentItem<TId>
    {
    ObservableCollection<TItem> Items { get; }
    ObservableCollection<Id<CMisc>> ItemsWithErrors { get; }
    /// <summary>
    /// The new item's id comes back through the out parameter, which callers can then pass to
    /// FindItemById.
    /// </summary>
    Result AddItem(out Id<CMisc> NewItemId);
    Result RemoveItem(Id<CMisc> ItemId);
    IValue<string> Filter { get; }
    Result SetFilter(string FilterString);
    TItem FindItemByCode(Num<TId> ItemCode);
    TItem FindItemById(Id<CMisc> ItemId);
    bool? GetIsCurrentProject();
    }
  }
