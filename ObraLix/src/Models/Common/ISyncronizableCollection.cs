namespace ObraLix.Models.Common
{
  using System.Collections.ObjectModel;
  using CoreCs.BaseTypes;
  using VelveTo;
  using System;

  public interface ISyncronizableCollection<TItem, TId>
    where TItem : IUpdatableModel<TId>
    where TId : struct
  {
    /// <summary>
    /// Список элементов
    /// </summary>
    ObservableCollection<TItem> Items { get; }

    /// <summary>
    /// Событие, вызываемое при добавлении нового элемента
    /// </summary>
    event EventHandler<CollectionChangedArg<TItem>> Added;

    /// <summary>
    /// Событие, вызываемое при обновлении элемента списка
    /// </summary>
    event EventHandler<CollectionChangedArg<TItem>> Updated;

    /// <summary>
    /// Событие, вызываемое при удалении элемента списка
    /// </summary>
    event EventHandler<CollectionChangedArg<TItem>> Deleted;

    /// <summary>
    /// Событие, возникающее перед обновлением элемента в списке
    /// </summary>
    event EventHandler<CollectionChangedArg<TItem>> Updating;

    void SyncItems(ItemsSourceUpdateArgs Arg);

    void SyncItems(ItemsListChangedEventArgs Arg);
  }
}
