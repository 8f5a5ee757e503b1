/*
 * Wraps a native barcode collector manager for managed callers. The constructor builds a native
 * collectors state in raw memory, and GetBarcodeCollectorsCount reads from it. GetBarcodeCollector
 * hands out one shared collector object, pointed at a new Id on each call.
 * BarcodeCollectorSectionUpdated relays changes to ItemsChanged subscribers. Both Dispose paths
 * end in ReleaseNativeResources, and the update-mode flag is a plain boolean that EndUpdate
 * clears.
 */
namespace VelveTo
{
	namespace SalesManager.BarcodeCollectorManager.impl
	{
		using System;
		using System.Runtime.CompilerServices;
		using System.Runtime.ExceptionServices;
		using System.Runtime.InteropServices;
		using CoreCs.BaseTypes;
		internal partial class CSalesBarcodeCollectorManagerCli: IGkSalesBarcodeCollectorManager, IDisposable
		{
			private EventHandler<ItemsChangedEventArgs> m_ItemsChanged;
			private EventHandler<ItemsListChangedEventArgs> m_ItemsListChanged;
			private CoreCli.Log.IGkLog m_Log;
			/// <summary>
			/// Native manager as passed in; it is stored unchanged and handed back by
			/// GetSalesBarcodeCollectorManager.
			/// </summary>
			private unsafe Selsavio.ISalesBarcodeCollectorManager* m_SalesBarcodeCollectorManager;
			/// <summary>
			/// Built by the constructor and exposed raw through GetBarcodeCollectorsList; it stays
			/// null if the allocation returned null.
			/// </summary>
			private unsafe Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* m_BarcodeCollectorsList;
			public unsafe CSalesBarcodeCollectorManagerCli(Selsavio.ISalesBarcodeCollectorManager* SalesBarcodeCollectorManager, CoreCli.Log.IGkLog Log)
			{
				this.m_Log = Log;
				this.m_SalesBarcodeCollectorManager = SalesBarcodeCollectorManager;
				// The 4 raw bytes are allocated before the state is constructed in place, so a
				// failed construction can be undone by freeing just this block.
				Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* memAlloc = (Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState*)global::Module1.@new(4u);
				bool constructed = false;
				Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* state;
				try
				{
					// A null block skips construction and leaves the state null; constructed turns
					// true only after construction returns normally.
					state = memAlloc != null ? global::Module1.ConstructBarcodeCollectorsState(memAlloc) : null;
					constructed = true;
				}
				finally
				{
					// If construction threw, constructed is still false, so the block is freed
					// before the exception propagates.
					if (!constructed)
					{
						global::Module1.delete(memAlloc);
					}
				}
				this.m_BarcodeCollectorsList = state;
				// One collector wrapper is created here and reused by every GetBarcodeCollector
				// call.
				this.m_BarcodeCollector = new CBarcodeCollectorCli(this, Log);
				this.m_InUpdateMode = false;
			}
			private void DisposeManaged()
			{
				this.ReleaseNativeResources();
			}
			/// <summary>
			/// Only clears the update-mode flag; no event is raised.
			/// </summary>
			public virtual void EndUpdate()
			{
				this.m_InUpdateMode = false;
			}
			/// <summary>
			/// Both branches reach ReleaseNativeResources: disposing true goes through
			/// DisposeManaged, and disposing false calls it directly.
			/// </summary>
			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
			{
				if (disposing)
				{
					this.DisposeManaged();
					return;
				}
				this.ReleaseNativeResources();
			}
			public void Dispose()
			{
				this.Dispose(true);
				// Finalization is suppressed after an explicit dispose, so the runtime does not
				// finalize this object later.
				GC.SuppressFinalize(this);
			}
			public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged
			{
				// The synchronized add and remove lock on this instance, so two concurrent
				// subscriptions cannot lose a handler during the read-combine-write.
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.m_ItemsChanged = (EventHandler<ItemsChangedEventArgs>)Delegate.Combine(this.m_ItemsChanged, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.m_ItemsChanged = (EventHandler<ItemsChangedEventArgs>)Delegate.Remove(this.m_ItemsChanged, value);
				}
			}
			[SpecialName]
			protected virtual void raise_ItemsChanged(Object sender, ItemsChangedEventArgs e)
			{
				// The field is copied to a local, so a handler removed on another thread after the
				// null check cannot turn the call into a null invocation.
				EventHandler<ItemsChangedEventArgs> eventHandler = this.m_ItemsChanged;
				if (eventHandler != null)
				{
					eventHandler(sender, e);
				}
			}
			public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					this.m_ItemsListChanged = (EventHandler<ItemsListChangedEventArgs>)Delegate.Combine(this.m_ItemsListChanged, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					this.m_ItemsListChanged = (EventHandler<ItemsListChangedEventArgs>)Delegate.Remove(this.m_ItemsListChanged, value);
				}
			}
			[SpecialName]
			protected virtual void raise_ItemsListChanged(Object sender, ItemsListChangedEventArgs e)
			{
				EventHandler<ItemsListChangedEventArgs> eventHandler = this.m_ItemsListChanged;
				if (eventHandler != null)
				{
					eventHandler(sender, e);
				}
			}
			public virtual unsafe UInt32 GetBarcodeCollectorsCount()
			{
				return this.m_BarcodeCollectorsList->GetCount();
			}
			/// <summary>
			/// Points the shared wrapper at the new Id and returns it, so every earlier result
			/// changes too: getting Id A and then Id B leaves both references returning B.
			/// </summary>
			public virtual IGkBarcodeCollector GetBarcodeCollector(Id<CBarcodeCollector> BarcodeCollectorId)
			{
				this.m_BarcodeCollector.SetId(BarcodeCollectorId);
				CBarcodeCollectorCli collector = this.m_BarcodeCollector;
				return collector;
			}
			/// <summary>
			/// Raises ItemsChanged, not ItemsListChanged, with this manager as the sender.
			/// </summary>
			public void BarcodeCollectorSectionUpdated(ItemsChangedEventArgs ChangedItems)
			{
				this.raise_ItemsChanged(this, ChangedItems);
			}
			/// <summary>
			/// Returns the state pointer; this object keeps ownership.
			/// </summary>
			public unsafe Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState* GetBarcodeCollectorsList()
			{
				return this.m_BarcodeCollectorsList;
			}
			private void SetUpdateModeFlag(Boolean NewUpdateState)
			{
				this.m_InUpdateMode = NewUpdateState;
			}
			[return: MarshalAs(UnmanagedType.U1)]
			private Boolean IsInUpdateMode()
			{
				bool m_InUpdateMode = this.m_InUpdateMode;
				return m_InUpdateMode;
			}
			private unsafe Selsavio.ISalesBarcodeCollectorManager* GetSalesBarcodeCollectorManager()
			{
				return this.m_SalesBarcodeCollectorManager;
			}
			private Boolean m_InUpdateMode;
			private CBarcodeCollectorCli m_BarcodeCollector;
		}
	}
}
