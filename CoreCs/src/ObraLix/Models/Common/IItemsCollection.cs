/*
 * Collection of class items identified by struct ids, offering lookup by Id<TId>, an existence
 * check, and an observable item list.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Common;

public interface IItemsCollection<TItem, TId>
where TItem: class, IIdentifiable<TId>
where TId: struct

{
  TItem?     FindItem(Id<TId> Id);
  bool       IsItemExist(Id<TId> ItemId);
  ObservableCollection<TItem> Items { get; }

}
