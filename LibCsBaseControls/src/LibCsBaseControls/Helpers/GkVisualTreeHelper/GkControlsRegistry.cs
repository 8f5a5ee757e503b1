/*
 * Keeps the currently registered navigation host elements in two lists, one for ordinary controls
 * and one for popups, and rebuilds a combined AllControls list after every change. Each register
 * or unregister call updates its list, logs at trace level, rebuilds the combined list, and then
 * raises the matching event with the affected control.
 */
using System;
using System.Collections.Generic;
using Catel.Collections;
using CoreCs.Diagnostics;
using LibCsBaseControls.Common;
using CoreCli.Log;

namespace LibCsBaseControls.Helpers.GkVisualTreeHelper
{
	public class ControlRegistrationEventArgs : EventArgs
	{
		public ControlRegistrationEventArgs(IGkUiNavigationHostElement Control)
		{
			this.Control = Control;
		}
		
		public IGkUiNavigationHostElement Control { get; private set; }
	}

	public class GkControlsRegistry : IGkControlsRegistry
	{
		public GkControlsRegistry(ILog Log)
		{
			m_Log = Log;
		}

		/// <summary>
		/// Returns the live list rather than a copy, so it reflects later registrations.
		/// </summary>
		public IEnumerable<IGkUiNavigationHostElement> AllControls
		{
			get { return m_AllControls; }
		}

		public IEnumerable<IGkUiNavigationHostElement> LoadedControls
		{
			get { return m_UserControls; }
		}

		public IEnumerable<IGkPopupControl> Popups
		{
			get { return m_PopupControls; }
		}

		/// <summary>
		/// Each event starts with an empty handler, so RaiseEvent can invoke it without a null
		/// check.
		/// </summary>
		public event EventHandler<ControlRegistrationEventArgs> ControlRegistered = delegate { };
		public event EventHandler<ControlRegistrationEventArgs> PopupRegistered = delegate { };
		public event EventHandler<ControlRegistrationEventArgs> PopupUnRegistered = delegate { };
		public event EventHandler<ControlRegistrationEventArgs> ControlUnRegistered = delegate { };

		public bool RegisterControl(IGkUiNavigationHostElement Control)
		{
			// Duplicates are checked against the combined list, so a control already registered as
			// a popup is refused here too. A repeat returns true without raising
			// ControlRegistered.
			if (IsRegistered(Control))
			{
				m_Log.Warning("Control {0}(#{1}) already registered", Control, Control.GetHashCode());
				return true;
			}

			m_UserControls.AddLast(Control);

			if (m_Log.IsTrace())
				m_Log.Trace("Control {0}(#{1}) registered. Total controls count: {2}", Control, Control.GetHashCode(), m_UserControls.Count);

			UpdateAllControls();

			RaiseEvent(ControlRegistered, Control);

			return true;
		}

		public bool UnRegisterControl(IGkUiNavigationHostElement Control)
		{
			// The event is raised and true is returned even when the control was not in the list.
			m_UserControls.Remove(Control);

			if (m_Log.IsTrace())
				m_Log.Trace("Control {0}(#{1}) unregistered. Total controls count: {2}", Control, Control.GetHashCode(), m_UserControls.Count);
			
			UpdateAllControls();

			RaiseEvent(ControlUnRegistered, Control);

			return true;
		}

		public bool RegisterPopup(IGkUiNavigationHostElement Control)
		{
			var popup = Control as IGkPopupControl;
			// Popups are added at the front, so m_PopupControls runs newest first.
			m_PopupControls.AddFirst(popup);

			if (m_Log.IsTrace())
				m_Log.Trace("PopupControl {0}(#{1}) registered. Total controls count: {2}", Control, Control.GetHashCode(), m_PopupControls.Count);

			UpdateAllControls();

			RaiseEvent(PopupRegistered, Control);

			return true;
		}

		public bool UnRegisterPopup(IGkUiNavigationHostElement Control)
		{
			var popup = Control as IGkPopupControl;
			m_PopupControls.Remove(popup);

			if (m_Log.IsTrace())
				m_Log.Trace("PopupControl {0}(#{1}) unregistered. Total controls count: {2}", Control, Control.GetHashCode(), m_PopupControls.Count);
			
			UpdateAllControls();

			RaiseEvent(PopupUnRegistered, Control);

			return true;
		}

		public bool IsRegistered(IGkUiNavigationHostElement Control)
		{
			return m_AllControls.Contains(Control);
		}

		private void UpdateAllControls()
		{
			// AddFirst reverses each list. With controls A then B and popups P1 then P2
			// registered, the combined list is P1, P2, B, A.
			m_AllControls.Clear();
			m_UserControls.ForEach(Item => m_AllControls.AddFirst(Item));
			m_PopupControls.ForEach(Item => m_AllControls.AddFirst(Item));
		}

		private void RaiseEvent(EventHandler<ControlRegistrationEventArgs> Event, IGkUiNavigationHostElement Control)
		{
			Event(this, new ControlRegistrationEventArgs(Control));
		}

		private readonly ILog m_Log;
		private readonly LinkedList<IGkUiNavigationHostElement> m_UserControls = new LinkedList<IGkUiNavigationHostElement>();
		private readonly LinkedList<IGkPopupControl> m_PopupControls = new LinkedList<IGkPopupControl>();
		private readonly LinkedList<IGkUiNavigationHostElement> m_AllControls = new LinkedList<IGkUiNavigationHostElement>();
	}
}
