/*
 * Adds item creation, which returns the new id through an out parameter, and item removal to a
 * manager.
 */
namespace ObraLix.Models.Common
{
  using CoreCs.BaseTypes;
  using CoreCli;

  public interface IListManager<TItem, TId> : IManager<TItem, TId>
    where TItem : class, IUpdatableModel<TId>
    where TId : struct
  {
    Result CreateNewItem(out Id<TId> NewItemId);

    Result RemoveItem(Id<TId> ItemId);
  }
}
