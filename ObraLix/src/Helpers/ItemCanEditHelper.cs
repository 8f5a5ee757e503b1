/*
 * Derives an item's editability from two observed values: the item's deleted flag and the
 * configurator-wide edit permission. The constructor subscribes an events listener to both and
 * recomputes on any raised event, so CanEdit follows them. A deleted item yields NotAllowed;
 * otherwise the configurator's result is copied. Dispose releases the listener.
 */
using System;
using System.Windows.Controls;
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Containers;
using CoreCs.Events;
using ObraLix.Helpers;
using CoreCs.Services;
using CoreCs.Values.common;
using ValidationRule = System.Windows.Controls.ValidationRule;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.Helpers {
	public class ItemCanEditHelper : IDisposable {
		private readonly IValidatableConfiguratorModel m_Item;
		private readonly ILog m_Log;

		private readonly IValue<Result> m_CanEditConfigurator;

		private readonly DispatcherEditableValue<Result> m_CanEdit = new DispatcherEditableValue<Result>();

		private readonly EventsListener m_EventListener;

		public ItemCanEditHelper(IValidatableConfiguratorModel Item, IConfiguratorAccess ConfiguratorAccess, ILog Log) {
			Argument.IsNotNull("ConfiguratorAccess", ConfiguratorAccess);
			Argument.IsNotNull("Item", Item);
			Argument.IsNotNull("Log", Log);

			m_Item = Item;
			m_Log = Log;

			m_CanEditConfigurator = ConfiguratorAccess.CanEditConfigurator;

			m_EventListener = new EventsListener(Log);
			m_EventListener.Subscribe(m_Item.IsDeleted);
			m_EventListener.Subscribe(m_CanEditConfigurator);
			m_EventListener.EventRaised += (Sender, Args) => UpdateCanEdit();

			// Initial computation, so CanEdit holds a value before any event fires.
			UpdateCanEdit();
		}

		public IValue<Result> CanEdit {
			get {
				return m_CanEdit;
			}
		}

		private void UpdateCanEdit() {
			if (m_Item == null) {
				m_Log.Warning("UpdateCanEdit(): m_Item == null");
				return;
			}

			// Deletion takes priority, so a deleted item stays NotAllowed even when the
			// configurator allows editing.
			if (m_Item.IsDeleted.GetVal()) {
				m_CanEdit.Value = Result.NotAllowed;
				return;
			}
			m_CanEdit.Value = m_CanEditConfigurator.GetVal();			
		}

		public void Dispose() {
			m_EventListener.Dispose();
		}
	}
}
