/*
 * Keeps a mapped item in step with a manager's collection: GetItem resolves the key to an item,
 * and base DoSet runs again when the manager adds or deletes items. Constructors that take a null
 * object listen to both Added and Deleted for the mapper's lifetime. Those without one listen only
 * to Added and drop that handler as soon as an item has been set. The Id-keyed mapper asks the
 * manager's FindItem and can also call a FluentHandling's Ended when its item is deleted; the
 * Num-keyed mapper scans the manager's Items.
 */
using System;
using System.Linq;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Common;
using JetBrains.Annotations;

namespace ObraLix.Models.Common
{
	public abstract class ManagerBasedItemMapperBase<TItem, T, TId> : ItemMapperBase<TItem, T>
		where TItem : class, IIdentifiable<TId>
		where TId : struct
	{
		#region construction and destruction

		/// <summary>
		/// A plain key is wrapped in a DispatcherEditableValue and routed to the IValue overload.
		/// </summary>
		protected ManagerBasedItemMapperBase([NotNull] T Key, TItem NullObject, [NotNull] Action<TItem> Setter,
			IManager<TItem, TId> ItemManager)
			: this(new DispatcherEditableValue<T>(Key), NullObject, Setter, ItemManager)
		{
		}

		protected ManagerBasedItemMapperBase([NotNull] IValue<T> Key, TItem NullObject,
			[NotNull] Action<TItem> Setter, IManager<TItem, TId> ItemManager)
			: base(Key, NullObject, Setter)
		{
			Argument.IsNotNull("Manager", ItemManager);

			m_ItemManager = ItemManager;
			m_ItemManager.Added += OnItemAdded;
			m_ItemManager.Deleted += OnItemDeleted;

			// Derived GetItem overrides read m_ItemManager, so the first DoSet comes only after it
			// is assigned.
			base.DoSet();
		}

		protected ManagerBasedItemMapperBase([NotNull] T Key, [NotNull] Action<TItem> Setter,
			IManager<TItem, TId> ItemManager)
			: this(new DispatcherEditableValue<T>(Key), Setter, ItemManager)
		{
		}

		protected ManagerBasedItemMapperBase([NotNull] IValue<T> Key, [NotNull] Action<TItem> Setter,
			IManager<TItem, TId> ItemManager)
			: base(Key, Setter)
		{
			Argument.IsNotNull("Manager", ItemManager);

			m_ItemManager = ItemManager;
			m_ItemManager.Added += OnItemAdded;

			base.DoSet();

			// Without a null object, the mapper stops listening for additions once DoSet has set
			// an item; this path never subscribes to Deleted.
			if (m_NullObject == null && m_SettedItem != null)
				m_ItemManager.Added -= OnItemAdded;
		}

		#endregion

		#region protected methods

		/// <summary>
		/// Removes both handlers after the base cleanup, whichever constructor ran.
		/// </summary>
		protected override void OnDisposing()
		{
			base.OnDisposing();

			m_ItemManager.Added -= OnItemAdded;
			m_ItemManager.Deleted -= OnItemDeleted;
		}

		#endregion

		#region private methods

		private void OnItemAdded(object Sender, ManagerItemChangeEventArg<TItem> AddedItemArg)
		{
			base.DoSet();
			if (m_NullObject == null && m_SettedItem != null)
				m_ItemManager.Added -= OnItemAdded;
		}

		/// <summary>
		/// Fires for any deleted item, not just the mapped one; DoSet then resolves the key again.
		/// </summary>
		private void OnItemDeleted(object Sender, ManagerItemChangeEventArg<TItem> ManagerItemChangeEventArg)
		{
			base.DoSet();
		}

		#endregion

		#region protected fields

		protected readonly IManager<TItem, TId> m_ItemManager;

		#endregion
	}

	public class ManagerBasedItemMapper<TItem, TId> : ManagerBasedItemMapperBase<TItem, Id<TId>, TId>
		where TItem : class, IIdentifiable<TId>
		where TId : struct
	{
		#region construction

		public ManagerBasedItemMapper(Id<TId> Key, TItem NullObject, Action<TItem> Setter, IManager<TItem, TId> ItemManager)
			: base(Key, NullObject, Setter, ItemManager)
		{
		}

		public ManagerBasedItemMapper(IValue<Id<TId>> Key, TItem NullObject, Action<TItem> Setter,
			IManager<TItem, TId> ItemManager)
			: base(Key, NullObject, Setter, ItemManager)
		{
		}

		public ManagerBasedItemMapper(Id<TId> Key, Action<TItem> Setter, IManager<TItem, TId> ItemManager)
			: base(Key, Setter, ItemManager)
		{
		}

		public ManagerBasedItemMapper(IValue<Id<TId>> Key, Action<TItem> Setter, IManager<TItem, TId> ItemManager)
			: base(Key, Setter, ItemManager)
		{
		}

		/// <summary>
		/// As (Key, Setter, ItemManager); when the manager deletes the mapped item, Handling.Ended() runs.
		/// </summary>
		public ManagerBasedItemMapper(Id<TId> Key, Action<TItem> Setter, [NotNull] FluentHandling<TItem> Handling,
			IManager<TItem, TId> ItemManager)
			: base(Key, Setter, ItemManager)
		{
			Argument.IsNotNull("Handling", Handling);

			m_Handling = Handling;
			// The base constructor chosen here never watches deletions, so this extra handler is
			// the only one that reacts to them.
			m_ItemManager.Deleted += OnHandledItemDeleted;
		}

		#endregion

		protected override void OnDisposing()
		{
			base.OnDisposing();

			m_ItemManager.Deleted -= OnHandledItemDeleted;
		}

		private void OnHandledItemDeleted(object Sender, ManagerItemChangeEventArg<TItem> Arg)
		{
			// Example: with key 7, a deleted item with Id 7 ends the handling; Id 8 or a null item
			// does nothing.
			if (Arg.Item != null && Arg.Item.Id == ItemId.GetVal())
				m_Handling.Ended();
		}

		private readonly FluentHandling<TItem> m_Handling;

		protected override TItem GetItem(Id<TId> ItemId)
		{
			return m_ItemManager.FindItem(ItemId);
		}
	}

	public class ManagerBasedNumItemMapper<TItem, TId> : ManagerBasedItemMapperBase<TItem, Num<TId>, TId>
		where TItem : class, IIdentifiable<TId>, INumable<TId>
		where TId : struct
	{
		#region construction

		public ManagerBasedNumItemMapper(Num<TId> Key, TItem NullObject, Action<TItem> Setter, IManager<TItem, TId> ItemManager)
			: base(Key, NullObject, Setter, ItemManager)
		{
		}

		public ManagerBasedNumItemMapper(IValue<Num<TId>> Key, TItem NullObject, Action<TItem> Setter,
			IManager<TItem, TId> ItemManager)
			: base(Key, NullObject, Setter, ItemManager)
		{
		}

		public ManagerBasedNumItemMapper(Num<TId> Key, Action<TItem> Setter, IManager<TItem, TId> ItemManager)
			: base(Key, Setter, ItemManager)
		{
		}

		public ManagerBasedNumItemMapper(IValue<Num<TId>> Key, Action<TItem> Setter, IManager<TItem, TId> ItemManager)
			: base(Key, Setter, ItemManager)
		{
		}

		#endregion

		protected override TItem GetItem(Num<TId> ItemId)
		{
			// A linear scan on each resolution; returns null when no item's Num.Value equals the
			// key.
			return m_ItemManager.Items.FirstOrDefault(Item => Item.Num.Value == ItemId);
		}
	}
}
