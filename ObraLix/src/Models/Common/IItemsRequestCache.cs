/*
 * Looks items up by id, checks whether one exists and removes one; covariant in the item type.
 */
namespace ObraLix.Models.Common
{ 
  using CoreCs.BaseTypes;

  public interface IItemsRequestCache<out TItem, TId>
    where TItem : IUpdatableModel<TId>
    where TId : struct
  {
    TItem RequestItem(Id<TId> ItemId);

    bool IsItemExist(Id<TId> ItemId);

    void RemoveItem(Id<TId> ItemId);
  }
}
