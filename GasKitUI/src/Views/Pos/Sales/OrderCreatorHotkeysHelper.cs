/*
 * Keeps order buttons in a list so they can be found by name, and passes each added button's name
 * to an IOrderButtonHolder. AddNewOrderButton and AddPumpOrderButton both go through AddButton.
 * AddButton skips null with a warning, applies an optional rename, sends the name to the holder,
 * and then stores the button.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using CoreCli.Log;
using LibCsBaseControls.Common;
namespace GasKitUI.Views.Pos.Sales
{
	internal class OrderCreatorHotkeysHelper : IFindByNameSupport
	{
		private readonly IList<FrameworkElement> m_NamedControls = new List<FrameworkElement>();
		private readonly IOrderButtonHolder m_OrderButtonHolder;
		private readonly ILog m_Log;
		public OrderCreatorHotkeysHelper(IOrderButtonHolder OrderButtonHolder, ILog Log)
		{
			m_OrderButtonHolder = OrderButtonHolder;
			m_Log = Log;
		}
		public FrameworkElement FindByName(string ElementName)
		{
			// Uses an ordinal, case-sensitive comparison and returns null when no stored control
			// has the name.
			return m_NamedControls.FirstOrDefault(pumpButton => String.Equals(pumpButton.Name, ElementName));
		}
		public void AddNewOrderButton(ButtonBase NewButton)
		{
			AddButton(NewButton, "AddNewOrderButton()");
		}
		public void AddPumpOrderButton(ButtonBase NewButton)
		{
			// A pump button is renamed to "Pump" plus its CommandParameter, so a parameter of 3
			// gives "Pump3". The rename runs before the name reaches the holder and the list.
			AddButton(NewButton, "AddPumpOrderButton()", Button => Button.Name = "Pump" + Button.CommandParameter);
		}
		private void AddButton(ButtonBase NewButton, string Tag, Action<ButtonBase> RenameAction = null)
		{
			using (m_Log.TraceRegion(Tag))
			{
				if (NewButton == null)
				{
					Logs.Warning(m_Log, "NewButton is null");
					return;
				}
				// The rename must come first, because both the hint and the stored entry use the
				// button's name as it stands at this point.
				if (RenameAction != null)
				{
					RenameAction(NewButton);
				}
				AddHint(NewButton.Name);
				AddNamedControl(NewButton);
			}
		}
		private void AddNamedControl(FrameworkElement NewControl)
		{
			// Names stay unique in the list. Adding a second "Pump3" removes the first, so
			// FindByName returns the newest button with that name.
			FrameworkElement oldControl = FindByName(NewControl.Name);
			if (oldControl == null)
			{
				m_NamedControls.Add(NewControl);
				Logs.Trace(m_Log, "AddNamedControl() - new control '{0}' added", NewControl.Name);
				return;
			}
			m_NamedControls.Remove(oldControl);
			m_NamedControls.Add(NewControl);
			Logs.Trace(m_Log, "AddNamedControl() - existing control '{0}' replaced", NewControl.Name);
		}
		private void AddHint(string OrderButtonName)
		{
			m_OrderButtonHolder.AddOrderButton(OrderButtonName);
		}
	}
}
