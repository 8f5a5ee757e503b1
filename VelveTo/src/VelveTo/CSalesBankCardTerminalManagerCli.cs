/*
 * Wraps a native bank card terminal manager for managed callers. The constructor builds a native
 * terminals list in raw memory, and GetBankCardTerminalsCount reads from that list.
 * GetBankCardTerminal hands out one shared terminal object, pointed at a new Id on each call.
 * ItemsListUpdated relays list changes to ItemsListChanged subscribers. Both Dispose paths end in
 * ReleaseNativeResources, and the update-mode flag is a plain boolean that EndUpdate clears.
 */
namespace VelveTo
{
	namespace SalesManager.BankCardTerminalManager.impl
	{
		using System;
		using System.Runtime.CompilerServices;
		using System.Runtime.ExceptionServices;
		using System.Runtime.InteropServices;
		internal partial class CSalesBankCardTerminalManagerCli: IGkSalesBankCardTerminalManager, IDisposable
		{
			private EventHandler<ItemsChangedEventArgs> m_ItemsChanged;
			private EventHandler<ItemsListChangedEventArgs> m_ItemsListChanged;
			private CoreCli.Log.IGkLog m_Log;
			/// <summary>
			/// Native manager as passed in; it is stored unchanged and handed back by
			/// GetSalesBankCardTerminalManager.
			/// </summary>
			private unsafe Selsavio.ISalesBankCardTerminalManager* m_SalesBankCardTerminalManager;
			/// <summary>
			/// Built by the constructor and exposed as a raw pointer through
			/// GetBankCardTerminalsList; it stays null if the allocation returned null.
			/// </summary>
			private unsafe Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* m_BankCardTerminalsList;
			public unsafe CSalesBankCardTerminalManagerCli(Selsavio.ISalesBankCardTerminalManager* SalesBankCardTerminalManager, CoreCli.Log.IGkLog Log)
			{
				this.m_Log = Log;
				this.m_SalesBankCardTerminalManager = SalesBankCardTerminalManager;
				// The 24 raw bytes are allocated before the list is constructed in place, so a
				// failed construction can be undone by freeing just this block.
				Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* memAlloc = (Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList*)global::Module1.@new(24u);
				bool constructed = false;
				Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* list;
				try
				{
					// A null block skips construction and leaves the list null; constructed turns
					// true only after construction returns normally.
					list = memAlloc != null ? global::Module1.ConstructBankCardTerminalsList(memAlloc) : null;
					constructed = true;
				}
				finally
				{
					// If construction threw, constructed is still false, so the block is freed
					// before the exception propagates and no half-built memory is kept.
					if (!constructed)
					{
						global::Module1.delete(memAlloc);
					}
				}
				this.m_BankCardTerminalsList = list;
				// One terminal wrapper is created here and reused by every GetBankCardTerminal
				// call.
				this.m_BankCardTerminal = new CBankCardTerminalCli(this, Log);
				this.m_InUpdateMode = false;
			}
			private void DisposeManaged()
			{
				this.ReleaseNativeResources();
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
			/// <summary>
			/// Only clears the update-mode flag; no event is raised.
			/// </summary>
			public virtual void EndUpdate()
			{
				this.m_InUpdateMode = false;
			}
			public virtual unsafe UInt32 GetBankCardTerminalsCount()
			{
				return this.m_BankCardTerminalsList->GetCount();
			}
			/// <summary>
			/// Points the shared wrapper at the new Id and returns it, so every earlier result
			/// changes too: getting Id A and then Id B leaves both references returning B.
			/// </summary>
			public virtual IGkBankCardTerminal GetBankCardTerminal(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CBankCardTerminal> BankCardTerminalId)
			{
				this.m_BankCardTerminal.SetId(BankCardTerminalId);
				CBankCardTerminalCli terminal = this.m_BankCardTerminal;
				return terminal;
			}
			/// <summary>
			/// Relays list changes to ItemsListChanged with this manager as the sender.
			/// </summary>
			public void ItemsListUpdated(ItemsListChangedEventArgs Args)
			{
				this.raise_ItemsListChanged(this, Args);
			}
			/// <summary>
			/// Returns the list pointer; this object keeps ownership.
			/// </summary>
			public unsafe Selsavio.ISalesBankCardTerminalManager.CSalesBankCardTerminalsList* GetBankCardTerminalsList()
			{
				return this.m_BankCardTerminalsList;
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
			private unsafe Selsavio.ISalesBankCardTerminalManager* GetSalesBankCardTerminalManager()
			{
				return this.m_SalesBankCardTerminalManager;
			}
			private Boolean m_InUpdateMode;
			private CBankCardTerminalCli m_BankCardTerminal;
		}
	}
}
