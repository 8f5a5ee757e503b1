/*
 * Supplies items by id or by index, and reports how many items there are.
 */
namespace ObraLix.Models.Common
{ 
  using CoreCs.BaseTypes;

  public interface IItemsSource<out TItem, TId>
    where TItem : IUpdatableModel<TId>
    where TId : struct
  {
    TItem FetchItem(Id<TId> Id);

    TItem FetchItem(uint Index);

    uint GetItemsCount();
  }
}
