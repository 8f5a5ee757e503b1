namespace ObraLix.Models.Common
{
  using System;
  using CoreCs.BaseTypes;
  using CoreCli;
  using VelveTo;

  public interface IManager : IDisposable
  {
    bool IsManagerReady { get; }

    event EventHandler ManagerReady;
  }

  public interface IManager<TItem, TId> : IItemsCollection<TItem, TId>, IManager
    where TItem : class, IIdentifiable<TId>
    where TId : struct
  {
    /// <summary>
    /// Событие, вызываемое при добавлении нового элемента
    /// </summary>
    event EventHandler<ManagerItemChangeEventArg<TItem>> Added;

    /// <summary>
    /// Событие, возникающее перед обновлением элемента в списке
    /// </summary>
    event EventHandler<ManagerItemChangeEventArg<TItem>> Updating;

    /// <summary>
    /// Событие, вызываемое при обновлении элемента списка
    /// </summary>
    event EventHandler<ManagerItemChangeEventArg<TItem>> Updated;

    /// <summary>
    /// Событие, вызываемое при удалении элемента списка
    /// </summary>
    event EventHandler<ManagerItemChangeEventArg<TItem>> Deleted;


    /// <summary>
    /// Событие, возникающее перед изменением списка
    /// </summary>
    event EventHandler<ItemsListChangedEventArgs> ItemsListChanging;

    /// <summary>
    /// Событие, возникающее перед обновлением источника элементов
    /// </summary>
    event EventHandler<ItemsSourceUpdateArgs> ItemsSourceUpdating;

    /// <summary>
    /// Событие, возникающее после изменения списка
    /// </summary>
    event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;

    /// <summary>
    /// Событие, возникающее после обновления источника элементов
    /// </summary>
    event EventHandler<ItemsSourceUpdateArgs> ItemsSourceUpdated;
  }
}
