/*
 * Builds a request cache over a caller-supplied item list with a numeric cache limit.
 */
namespace ObraLix.Models.Common.factories
{ 
  using System.Collections.Generic;
  using CoreCs.BaseTypes;

  public interface IItemsRequestCacheFactory<TItem, TId>
    where TItem : class, IUpdatableModel<TId>
    where TId : struct
  {
    IItemsRequestCache<TItem, TId> Create(IList<TItem> ItemsCollection, uint CacheLimit);
  }
}
