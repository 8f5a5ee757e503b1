/*
 * Shared base for the managed configurator wrappers. It keeps four invocation lists: items
 * changed, access changed, edit changed and password state changed. Its Emit methods, called by
 * subclasses or by the native side, raise them with this object as sender. When
 * EmitPasswordStateChangedEvent runs, the password state is cached, and IsPasswordOk later reports
 * it. Subclasses supply their native configurator pointer through GetBaseConfigurator.
 */
using System;
using System.Runtime.CompilerServices;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo;
using VelveTo.Configurator;
using VelveTo.Configurator.impl;
using CoreCli;
using LibCoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
	internal abstract partial class CConfiguratorBaseCli : IGkConfiguratorEvents, IGkConfiguratorAccess
	{
		/// <summary>
		/// Backing invocation list for ItemsChanged. It is null until the first handler is added,
		/// and null again after the last one is removed.
		/// </summary>
		private EventHandler<ItemsChangedEventArgs> m_ItemsChanged;

		/// <summary>
		/// Password state read by IsPasswordOk. It is false until EmitPasswordStateChangedEvent
		/// first runs, and this class writes it nowhere else.
		/// </summary>
		protected bool m_IsPasswordOk;

		public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged
		{
			// Synchronized locks on this instance, so concurrent add and remove calls cannot lose
			// a handler. Delegate.Combine builds a new delegate instead of changing the old one.
			// The other three events repeat this pattern.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_ItemsChanged = (EventHandler<ItemsChangedEventArgs>)Delegate.Combine(m_ItemsChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_ItemsChanged = (EventHandler<ItemsChangedEventArgs>)Delegate.Remove(m_ItemsChanged, value);
			}
		}

		private EventHandler m_CanAccessChanged;
		public virtual event EventHandler CanAccessChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_CanAccessChanged = (EventHandler)Delegate.Combine(m_CanAccessChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_CanAccessChanged = (EventHandler)Delegate.Remove(m_CanAccessChanged, value);
			}
		}

		private EventHandler m_CanEditChanged;
		public virtual event EventHandler CanEditChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_CanEditChanged = (EventHandler)Delegate.Combine(m_CanEditChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_CanEditChanged = (EventHandler)Delegate.Remove(m_CanEditChanged, value);
			}
		}

		private EventHandler m_PasswordStateChanged;
		public virtual event EventHandler PasswordStateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				m_PasswordStateChanged = (EventHandler)Delegate.Combine(m_PasswordStateChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				m_PasswordStateChanged = (EventHandler)Delegate.Remove(m_PasswordStateChanged, value);
			}
		}

		[SpecialName]
		protected virtual void raise_ItemsChanged(object value0, ItemsChangedEventArgs value1)
		{
			// The field is copied to a local first, so a remove on another thread between the null
			// check and the call cannot leave a null delegate to invoke. Handlers run
			// synchronously on the raising thread.
			EventHandler<ItemsChangedEventArgs> eventHandler = m_ItemsChanged;
			if (eventHandler != null)
			{
				eventHandler((object)value0, value1);
				return;
			}
		}

		[SpecialName]
		protected virtual void raise_CanAccessChanged(object value0, EventArgs value1)
		{
			EventHandler eventHandler = m_CanAccessChanged;
			if (eventHandler != null)
			{
				eventHandler((object)value0, value1);
				return;
			}
		}

		[SpecialName]
		protected virtual void raise_CanEditChanged(object value0, EventArgs value1)
		{
			EventHandler eventHandler = m_CanEditChanged;
			if (eventHandler != null)
			{
				eventHandler((object)value0, value1);
				return;
			}
		}

		[SpecialName]
		protected virtual void raise_PasswordStateChanged(object value0, EventArgs value1)
		{
			EventHandler eventHandler = m_PasswordStateChanged;
			if (eventHandler != null)
			{
				eventHandler((object)value0, value1);
				return;
			}
		}

		/// <summary>
		/// The Emit methods always pass this object as sender, and the events without payload use
		/// EventArgs.Empty.
		/// </summary>
		public virtual void EmitCanAccessChangedEvent()
		{
			this.raise_CanAccessChanged((object)this, EventArgs.Empty);
		}

		public virtual void EmitCanEditChangedEvent()
		{
			this.raise_CanEditChanged((object)this, EventArgs.Empty);
		}

		public virtual void EmitConfigurationUpdateEvent(ItemsChangedEventArgs ChangedItems)
		{
			this.raise_ItemsChanged((object)this, ChangedItems);
		}

		/// <summary>
		/// The cached flag is updated before the event is raised, so handlers that call
		/// IsPasswordOk see the new state.
		/// </summary>
		public virtual void EmitPasswordStateChangedEvent(PasswordStateChangedEventArgs Args)
		{
			this.m_IsPasswordOk = Args.IsPasswordOk;
			this.raise_PasswordStateChanged((object)this, EventArgs.Empty);
		}

		/// <summary>
		/// Passes the caller's Value and the cached flag to UpdateHelper.SetValue and returns its
		/// Result unchanged.
		/// </summary>
		public virtual Result IsPasswordOk(IUpdatableValue<bool> Value)
		{
			return VelveTo.UpdateHelper.SetValue(Value, this.m_IsPasswordOk);
		}

		/// <summary>
		/// Each subclass returns its own native configurator pointer, typed as the base interface.
		/// </summary>
		protected abstract unsafe IBaseDeviceConfigurator* GetBaseConfigurator();
	}
}
