using System;
using System.Runtime.InteropServices;
using CoreCli.Log;
using VelveTo;
using VelveTo.Native2Managed.Helpers;
using Selsavio;

namespace CoreCli.Native2Managed
{
    /// <summary>The callback an agent's native object calls with each of its notices.</summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void AgentStateUpdateDelegate(int KindOfUpdate, byte* Data, int DataSize);

    /// <summary>
    /// Receiving end of an agent's native state notices: the native agent calls StateUpdateNotify with the kind
    /// of update and its data. The notices every agent sends (ready, section, device list) become the listener's
    /// IsReadyChanged, ItemsChanged and ItemsListChanged; the agent's own kinds go to its listener.
    /// </summary>
    public abstract class BaseStateUpdateListener<EventArgType>
        where EventArgType : EventArgs
    {
        protected IGkLog m_Log;

        // stays referenced as long as the native agent may call it
        internal readonly AgentStateUpdateDelegate m_OnStateUpdate;

        protected unsafe BaseStateUpdateListener(IGkLog Log)
        {
            m_Log = Log;
            m_OnStateUpdate = new AgentStateUpdateDelegate(StateUpdateNotify);
        }

        /// <summary>Hands the listener to the native agent.</summary>
        internal unsafe bool Register(IAgentCommonInterface* Agent)
        {
            return Module1.AgentSetStateUpdateCallback(Agent, Marshal.GetFunctionPointerForDelegate(m_OnStateUpdate));
        }

        protected virtual unsafe void StateUpdateNotify(int KindOfUpdate, byte* Data, int DataSize)
        {
            switch ((AgentCommonNativeUpdateKinds)KindOfUpdate)
            {
                case AgentCommonNativeUpdateKinds.AGENT_NATIVE_READY_CHANGED:
                    ReadyChangedNotify(new IsAgentReadyChangedEventArgs(Data != null && DataSize > 0 && *Data != 0));
                    break;
                case AgentCommonNativeUpdateKinds.AGENT_NATIVE_SECTION_CHANGED:
                    SectionChangedNotify(ItemsListChangedEventArgsConverter.ConvertSection((CUpdateDataAgentCommonSectionChanged*)Data));
                    break;
                case AgentCommonNativeUpdateKinds.AGENT_NATIVE_DEVICE_LIST_CHANGED:
                    DeviceListChangedNotify(ItemsListChangedEventArgsConverter.Convert((CAgentCommonDeviceListState*)Data));
                    break;
                default:
                    m_Log.Warning("StateUpdateNotify: unhandled KindOfUpdate {0}", KindOfUpdate);
                    break;
            }
        }

        protected abstract void ReadyChangedNotify(IsAgentReadyChangedEventArgs Args);
        protected abstract void SectionChangedNotify(SectionChangedEventArgs Args);
        protected abstract void DeviceListChangedNotify(ItemsListChangedEventArgs Args);
    }
}
