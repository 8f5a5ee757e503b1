/*
 * Keeps a target, reached through a setter delegate, pointing at the item that matches a key held
 * in an IValue. The base class subscribes to the key's ValueChanged, and each change runs DoSet.
 * DoSet resolves the item through the subclass's GetItem and calls the setter only when the
 * reference differs from the last one passed, substituting the null object, when one was given,
 * for a failed lookup. Collection-backed subclasses also rerun DoSet on CollectionChanged.
 * ValueListener passes the key's value straight through. Dispose removes the key subscription and
 * calls OnDisposing, where subclasses drop their collection subscriptions.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;
using Catel;
using System.Linq;
using System.Collections.Specialized;

namespace ObraLix.Models.Common
{
  public abstract class ItemMapperBase<TItem, T> : IDisposable
  {
    /// <summary>
    /// This stays default (null for reference types) when the constructor without a null object is
    /// used, and DoSet then passes lookup misses through as null.
    /// </summary>
    protected readonly TItem m_NullObject;
    private readonly Action<TItem> m_Setter;
    /// <summary>
    /// The value last passed to the setter, compared by reference to skip repeated calls.
    /// </summary>
    protected TItem m_SettedItem;

    protected ItemMapperBase(IValue<T> Key, TItem NullObject, Action<TItem> Setter)
      : this(Key, Setter)
    {
      Argument.IsNotNull("NullObject", NullObject);
      m_NullObject = NullObject;
    }

    protected ItemMapperBase(IValue<T> Key, Action<TItem> Setter)
    {
      Argument.IsNotNull("Key", Key);
      Argument.IsNotNull("Setter", Setter);

      ItemId = Key;
      m_Setter = Setter;
      ItemId.ValueChanged += OnKeyIdChanged;
    }

    private void OnKeyIdChanged(object Sender, EventArgs E)
    {
      DoSet();
    }

    public IValue<T> ItemId { get; private set; }

    public void Dispose()
    {
      ItemId.ValueChanged -= OnKeyIdChanged;

      OnDisposing();
    }

    protected abstract TItem GetItem(T ItemId);

    /// <summary>
    /// Trace with a null object: the first miss sets the null object, and later misses return
    /// early. Without one, a miss passes null, and a second miss returns early because
    /// ReferenceEquals(null, null) is true. For value-type items, ReferenceEquals compares boxed
    /// copies and is false, so the setter runs on every call.
    /// </summary>
    protected void DoSet()
    {
      TItem item = GetItem(ItemId.GetVal());

      if (item == null && m_NullObject != null)
      {
        if (ReferenceEquals(m_SettedItem, m_NullObject))
        {
          return;
        }

        m_SettedItem = m_NullObject;
        m_Setter(m_NullObject);

        return;
      }

      if (ReferenceEquals(m_SettedItem, item))
      {
        return;
      }

      m_SettedItem = item;
      m_Setter(m_SettedItem);
    }

    protected virtual void OnDisposing()
    {
    }
  }

  /// <summary>
  /// The key's value itself is the item. The constructor's DoSet hands the current value to the
  /// setter at once, except a null reference-type value, which equals the initial m_SettedItem.
  /// </summary>
  public class ValueListener<T> : ItemMapperBase<T, T>
  {
    public ValueListener(IValue<T> Source, Action<T> Setter) : base(Source, Setter)
    {
      DoSet();
    }

    protected override T GetItem(T Item)
    {
      return Item;
    }
  }

  public abstract class ItemIdMapper<TItem, TId> : ItemMapperBase<TItem, Id<TId>>
  {
    protected ItemIdMapper(IValue<Id<TId>> Key, TItem NullObject, Action<TItem> Setter)
      : base(Key, NullObject, Setter)
    {
    }

    protected ItemIdMapper(IValue<Id<TId>> Key, Action<TItem> Setter)
      : base(Key, Setter)
    {
    }
  }

  /// <summary>
  /// Looks items up through IItemsCollection.FindItem and reruns DoSet when the collection's Items
  /// change.
  /// </summary>
  public class ItemsCollectionBasedItemMapper<TItem, TId> : ItemIdMapper<TItem, TId>
    where TItem : class, IIdentifiable<TId>
    where TId : struct
  {
    private readonly IItemsCollection<TItem, TId> m_ItemsCollection;

    public ItemsCollectionBasedItemMapper(Id<TId> Key, TItem NullObject, Action<TItem> Setter, IItemsCollection<TItem, TId> ItemsCollection)
      : this(new DispatcherEditableValue<Id<TId>>(Key), NullObject, Setter, ItemsCollection)
    {
    }

    public ItemsCollectionBasedItemMapper(IValue<Id<TId>> Key, TItem NullObject, Action<TItem> Setter, IItemsCollection<TItem, TId> ItemsCollection)
      : base(Key, NullObject, Setter)
    {
      Argument.IsNotNull("ItemsCollection", ItemsCollection);

      m_ItemsCollection = ItemsCollection;
      // The subscription is made before DoSet, so a missing item is picked up when it is later
      // added.
      m_ItemsCollection.Items.CollectionChanged += OnItemsCollectionChanged;
      DoSet();
    }

    public ItemsCollectionBasedItemMapper(Id<TId> Key, Action<TItem> Setter, IItemsCollection<TItem, TId> ItemsCollection) :
      this(new DispatcherEditableValue<Id<TId>>(Key), Setter, ItemsCollection)
    {
    }

    public ItemsCollectionBasedItemMapper(IValue<Id<TId>> Key, Action<TItem> Setter, IItemsCollection<TItem, TId> ItemsCollection)
      : base(Key, Setter)
    {
      Argument.IsNotNull("ItemsCollection", ItemsCollection);

      m_ItemsCollection = ItemsCollection;
      m_ItemsCollection.Items.CollectionChanged += OnItemsCollectionChanged;
      // Only this constructor, without a null object, hooks OnKeyChanged.
      ItemId.ValueChanged += OnKeyChanged;
      DoSet();
      // Without a null object, the collection subscription is dropped once an item is found.
      // OnKeyChanged restores it while no item is set.
      if (m_NullObject == null && m_SettedItem != null)
      {
        m_ItemsCollection.Items.CollectionChanged -= OnItemsCollectionChanged;
      }
    }

    protected override TItem GetItem(Id<TId> ItemId)
    {
      return m_ItemsCollection.FindItem(ItemId);
    }

    protected override void OnDisposing()
    {
      m_ItemsCollection.Items.CollectionChanged -= OnItemsCollectionChanged;
      ItemId.ValueChanged -= OnKeyChanged;

      base.OnDisposing();
    }

    /// <summary>
    /// The same drop rule as the constructor applies: after the first successful match, collection
    /// changes are no longer watched.
    /// </summary>
    private void OnItemsCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
    {
      DoSet();
      if (m_NullObject == null && m_SettedItem != null)
      {
        m_ItemsCollection.Items.CollectionChanged -= OnItemsCollectionChanged;
      }
    }

    /// <summary>
    /// The handler is removed first and re-added only while m_SettedItem is null, which leaves at
    /// most one collection subscription after each key change.
    /// </summary>
    private void OnKeyChanged(object Sender, EventArgs E)
    {
      m_ItemsCollection.Items.CollectionChanged -= OnItemsCollectionChanged;
      if (m_SettedItem == null)
      {
        m_ItemsCollection.Items.CollectionChanged += OnItemsCollectionChanged;
      }
    }
  }

  /// <summary>
  /// The key type T is separate from TId so that subclasses can match either by Id or by Num.
  /// </summary>
  public abstract class ObservableCollectionItemIdMapperBase<TItem, T, TId> : ItemMapperBase<TItem, T>
    where TItem : class, IIdentifiable<TId>
    where TId : struct
  {
    protected readonly ObservableCollection<TItem> m_Source;

    protected ObservableCollectionItemIdMapperBase(T Key, TItem NullObject, Action<TItem> Setter, ObservableCollection<TItem> Source)
      : this(new DispatcherEditableValue<T>(Key), NullObject, Setter, Source)
    {
    }

    protected ObservableCollectionItemIdMapperBase(IValue<T> Key, TItem NullObject, Action<TItem> Setter, ObservableCollection<TItem> Source)
      : base(Key, NullObject, Setter)
    {
      Argument.IsNotNull("Source", Source);

      m_Source = Source;
      m_Source.CollectionChanged += OnItemsCollectionChanged;
      DoSet();
    }

    protected override void OnDisposing()
    {
      m_Source.CollectionChanged -= OnItemsCollectionChanged;

      base.OnDisposing();
    }

    private void OnItemsCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
    {
      DoSet();
    }
  }

  public class ObservableCollectionItemIdMapper<TItem, TId> : ObservableCollectionItemIdMapperBase<TItem, Id<TId>, TId>
    where TItem : class, IIdentifiable<TId>
    where TId : struct
  {
    public ObservableCollectionItemIdMapper(Id<TId> Key, TItem NullObject, Action<TItem> Setter, ObservableCollection<TItem> Source)
      : base(Key, NullObject, Setter, Source)
    {
    }

    public ObservableCollectionItemIdMapper(IValue<Id<TId>> Key, TItem NullObject, Action<TItem> Setter, ObservableCollection<TItem> Source)
      : base(Key, NullObject, Setter, Source)
    {
    }

    protected override TItem GetItem(Id<TId> ItemId)
    {
      // The first item whose Id equals the key wins; a miss yields null.
      return m_Source.FirstOrDefault(t => t.Id == ItemId);
    }
  }

  public class ObservableCollectionNumItemIdMapper<TItem, TId> : ObservableCollectionItemIdMapperBase<TItem, Num<TId>, TId>
    where TItem : class, IIdentifiable<TId>, INumable<TId>
    where TId : struct
  {
    public ObservableCollectionNumItemIdMapper(Num<TId> Key, TItem NullObject, Action<TItem> Setter, ObservableCollection<TItem> Source)
      : base(Key, NullObject, Setter, Source)
    {
    }

    public ObservableCollectionNumItemIdMapper(IValue<Num<TId>> Key, TItem NullObject, Action<TItem> Setter, ObservableCollection<TItem> Source)
      : base(Key, NullObject, Setter, Source)
    {
    }

    protected override TItem GetItem(Num<TId> ItemId)
    {
      // Matches on the item's Num.Value rather than its Id.
      return m_Source.FirstOrDefault(t => t.Num.Value == ItemId);
    }
  }

  /// <summary>
  /// TItem has no constraints here. The id of each item comes from ConverFunc, and the first item
  /// whose converted id equals the key is chosen.
  /// </summary>
  public class ObservableCollectionItemMapper<TItem, TId> : ItemIdMapper<TItem, TId>
  {
    private readonly ObservableCollection<TItem> m_Source;
    private readonly Func<TItem, Id<TId>> m_ConverFunc;

    public ObservableCollectionItemMapper(Id<TId> Key, TItem NullObject, Action<TItem> Setter, ObservableCollection<TItem> Source, Func<TItem, Id<TId>> ConverFunc)
      : this(new DispatcherEditableValue<Id<TId>>(Key), NullObject, Setter, Source, ConverFunc)
    {
    }

    public ObservableCollectionItemMapper(IValue<Id<TId>> Key, TItem NullObject, Action<TItem> Setter, ObservableCollection<TItem> Source, Func<TItem, Id<TId>> ConverFunc)
      : base(Key, NullObject, Setter)
    {
      Argument.IsNotNull("Source", Source);
      Argument.IsNotNull("ConverFunc", ConverFunc);

      m_Source = Source;
      m_Source.CollectionChanged += OnItemsCollectionChanged;
      // Must be assigned before DoSet, because GetItem calls it.
      m_ConverFunc = ConverFunc;
      DoSet();
    }

    protected override TItem GetItem(Id<TId> ItemId)
    {
      return m_Source.FirstOrDefault(t => m_ConverFunc(t) == ItemId);
    }

    protected override void OnDisposing()
    {
      m_Source.CollectionChanged -= OnItemsCollectionChanged;

      base.OnDisposing();
    }

    private void OnItemsCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
    {
      DoSet();
    }
  }
}
