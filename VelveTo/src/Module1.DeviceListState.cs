// Native side of the device-list change notices of the agents (CAgentCommonDeviceListState): the state lives
// in the native module of the part (VelveTo.dll); it is not rebuilt here.
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
    [DllImport("VelveTo.dll", EntryPoint = "DeviceListStateGetOwnerDeviceId", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CIdAnyDevice* DeviceListStateGetOwnerDeviceId(CAgentCommonDeviceListState* State);
    [DllImport("VelveTo.dll", EntryPoint = "DeviceListStateGetKind", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern int DeviceListStateGetKind(CAgentCommonDeviceListState* State);
    [DllImport("VelveTo.dll", EntryPoint = "DeviceListStateGetAddedCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DeviceListStateGetAddedCount(CAgentCommonDeviceListState* State);
    [DllImport("VelveTo.dll", EntryPoint = "DeviceListStateGetAdded", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CIdAnyDevice* DeviceListStateGetAdded(CAgentCommonDeviceListState* State, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "DeviceListStateGetRemovedCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DeviceListStateGetRemovedCount(CAgentCommonDeviceListState* State);
    [DllImport("VelveTo.dll", EntryPoint = "DeviceListStateGetRemoved", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern Selsavio.GkTypes.CIdAnyDevice* DeviceListStateGetRemoved(CAgentCommonDeviceListState* State, uint Index);
    [DllImport("VelveTo.dll", EntryPoint = "DeviceListStateGetUpdatedCount", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern uint DeviceListStateGetUpdatedCount(CAgentCommonDeviceListState* State);
    [DllImport("VelveTo.dll", EntryPoint = "DeviceListStateGetUpdated", CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
    internal static extern CAgentCommonDeviceListState* DeviceListStateGetUpdated(CAgentCommonDeviceListState* State, uint Index);
}
