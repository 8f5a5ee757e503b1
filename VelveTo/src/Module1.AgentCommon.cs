// Native side of what every agent has in common (IAgentCommonInterface): starting and stopping it at the
// GasKit core service, the callback its notices come through, and the data of its section notices. The agents
// live in the native module of the part (VelveTo.dll); it is not rebuilt here.
using System;
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
    [DllImport("VelveTo.dll", EntryPoint = "AgentStart", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AgentStart(Selsavio.IAgentCommonInterface* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentStop", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int AgentStop(Selsavio.IAgentCommonInterface* Agent);
    [DllImport("VelveTo.dll", EntryPoint = "AgentSetStateUpdateCallback", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool AgentSetStateUpdateCallback(Selsavio.IAgentCommonInterface* Agent, IntPtr OnStateUpdate);

    // section notices: Which is 0 for the added ids, 1 for the updated ids, 2 for the removed ids
    [DllImport("VelveTo.dll", EntryPoint = "SectionChangedGetSectionId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int SectionChangedGetSectionId(CUpdateDataAgentCommonSectionChanged* Update);
    [DllImport("VelveTo.dll", EntryPoint = "SectionChangedGetCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint SectionChangedGetCount(CUpdateDataAgentCommonSectionChanged* Update, int Which);
    [DllImport("VelveTo.dll", EntryPoint = "SectionChangedGetId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CIdAnyDevice* SectionChangedGetId(CUpdateDataAgentCommonSectionChanged* Update, int Which, uint Index);
}
