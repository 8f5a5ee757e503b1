/*
 * Creates items either by id with a required data source or by index with an optional one, always
 * with a log.
 */
namespace ObraLix.Models.Common.factories
{ 
  using CoreCli.Log;
  using CoreCs.BaseTypes;

  public interface IItemFactory<out TItem, TId, in TItemDataSource>
    where TItem : IUpdatableModel<TId>
    where TId : struct
    where TItemDataSource : class
  {
    TItem CreateItem(Id<TId> Id, TItemDataSource ItemDataSource, ILog Log);

    TItem CreateItem(uint Index, TItemDataSource? ItemDataSource, ILog Log);
  }
}
