/*
 * Receives native agent update notifications and republishes them as managed events that an agent
 * wrapper can subscribe to. Update kinds at or above the additional-update threshold are handed to
 * the subclass through AgentStateUpdateNotify. Lower kinds go to the base listener, whose
 * readiness, section and device-list callbacks become IsReadyChanged, ItemsChanged and
 * ItemsListChanged, each raised with this listener as sender.
 */
using System;
using CoreCs.BaseTypes;
using CoreCli.Native2Managed;

using Id = CoreCs.BaseTypes.Id<LibCoreCli.Types.DefNum32>;
using CoreCli.Log;

namespace VelveTo.Native2Managed
{
    public abstract class AgentUpdateListener<EventArgType> : BaseStateUpdateListener<EventArgType>
        where EventArgType : EventArgs
    {
        public event EventHandler<IsAgentReadyChangedEventArgs> IsReadyChanged;
        public event EventHandler<EventArgType> AgentUpdated;
        public event EventHandler<SectionChangedEventArgs> ItemsChanged;
        public event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;

        public AgentUpdateListener(IGkLog Log) : base(Log)
        {
        }

        protected void raise_IsReadyChanged(object value0, IsAgentReadyChangedEventArgs value1) { var h = IsReadyChanged; if (h != null) h(value0, value1); }

        protected void raise_AgentUpdated(object value0, EventArgType value1) { var h = AgentUpdated; if (h != null) h(value0, value1); }

        protected void raise_ItemsChanged(object value0, SectionChangedEventArgs value1) { var h = ItemsChanged; if (h != null) h(value0, value1); }

        protected void raise_ItemsListChanged(object value0, ItemsListChangedEventArgs value1) { var h = ItemsListChanged; if (h != null) h(value0, value1); }

        protected override unsafe void StateUpdateNotify(int KindOfUpdate, byte* Data, int DataSize)
        {
            // For example, a kind equal to AGENT_NATIVE_ADDITIONAL_UPDATE goes to the subclass,
            // while any smaller value stays with the base class.
            if (KindOfUpdate >= (int)Selsavio.AgentCommonNativeUpdateKinds.AGENT_NATIVE_ADDITIONAL_UPDATE)
            {
                AgentStateUpdateNotify(KindOfUpdate, Data, DataSize);
            }
            else
            {
                base.StateUpdateNotify(KindOfUpdate, Data, DataSize);
            }
        }

        /// <summary>
        /// Receives a pointer to DataSize bytes of native payload for the kinds the base class does
        /// not handle.
        /// </summary>
        protected abstract unsafe void AgentStateUpdateNotify(int KindOfUpdate, byte* Data, int DataSize);

        protected override void ReadyChangedNotify(IsAgentReadyChangedEventArgs Args) { raise_IsReadyChanged(this, Args); }

        protected override void SectionChangedNotify(SectionChangedEventArgs Args) { raise_ItemsChanged(this, Args); }

        /// <summary>
        /// Device-list changes from the base class are published under the name ItemsListChanged.
        /// </summary>
        protected override void DeviceListChangedNotify(ItemsListChangedEventArgs Args) { raise_ItemsListChanged(this, Args); }
    }
}
