/*
 * Registry contract for navigation host elements and popups. Controls and popups are registered
 * and unregistered through separate calls, each returning a bool, and each kind raises its own
 * registered and unregistered events. Callers can enumerate all controls, loaded controls and
 * popups, and ask whether a control is registered. Popup registration takes a navigation host
 * element, while Popups yields popup controls.
 */
using System;
using System.Collections.Generic;
using LibCsBaseControls.Common;

namespace LibCsBaseControls.Helpers.GkVisualTreeHelper
{
	public interface IGkControlsRegistry
	{
		IEnumerable<IGkUiNavigationHostElement> AllControls { get; }

		IEnumerable<IGkUiNavigationHostElement> LoadedControls { get; }

		IEnumerable<IGkPopupControl> Popups { get; }

		bool RegisterControl(IGkUiNavigationHostElement Control);
		
		bool UnRegisterControl(IGkUiNavigationHostElement Control);

		bool RegisterPopup(IGkUiNavigationHostElement Control);

		bool UnRegisterPopup(IGkUiNavigationHostElement Control);

		bool IsRegistered(IGkUiNavigationHostElement Control);

		event EventHandler<ControlRegistrationEventArgs> PopupRegistered;
		event EventHandler<ControlRegistrationEventArgs> PopupUnRegistered;

		event EventHandler<ControlRegistrationEventArgs> ControlRegistered;
		event EventHandler<ControlRegistrationEventArgs> ControlUnRegistered;
	}
}
