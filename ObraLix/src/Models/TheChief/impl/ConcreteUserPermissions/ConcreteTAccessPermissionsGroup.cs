/*
 * Combines several user permissions into one boolean. The constructor subscribes an EventsListener
 * to each non-null member's HasAccess and computes an initial value; every event raised afterwards
 * recomputes HasAccess by the chosen strategy. Dispose releases only the listener, not the member
 * permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using CoreCs.Values;

namespace ObraLix.Models.TheChief.impl.ConcreteUserPermissions
{
    internal class ConcreteTAccessPermissionsGroup : IUserPermissionsGroup
    {
        private readonly IList<IUserPermission> m_Permissions;
        private readonly PermissionsGroupStrategy m_Strategy;
        private readonly EventsListener m_Listener;

        private readonly DispatcherEditableValue<bool> m_HasAccess = new DispatcherEditableValue<bool>();
        public IValue<bool> HasAccess { get { return m_HasAccess; } }

        public ConcreteTAccessPermissionsGroup(IList<IUserPermission> Permissions, PermissionsGroupStrategy Strategy)
        {
            m_Permissions = Permissions;
            m_Strategy = Strategy;

            m_Listener = new EventsListener();
            m_Listener.EventRaised += ListenerOnEventRaised;
            foreach (var p in Permissions)
            {
	            if (p != null)
	            {
		            m_Listener.Subscribe(p.HasAccess);					
				}           
            }
	        // Computed once here so that HasAccess is correct before any member changes.
	        UpdateHasAccess();
        }

        private void ListenerOnEventRaised(object Sender, EventArgs Args)
        {
            UpdateHasAccess();
        }

        private void UpdateHasAccess()
        {
            // All needs every member to grant access and Any needs at least one. An empty list
            // gives true under All and false under Any. Any other strategy value leaves HasAccess
            // as it was.
            switch (m_Strategy)
            {
                case PermissionsGroupStrategy.All:
                    m_HasAccess.Value = m_Permissions.All(UserPermission => UserPermission.HasAccess.Value);
                    break;
                case PermissionsGroupStrategy.Any:
                    m_HasAccess.Value = m_Permissions.Any(UserPermission => UserPermission.HasAccess.Value);
                    break;
            }
        }

        public void Dispose()
        {
            m_Listener.Dispose();
        }
    }
}
