using System.Collections.Generic;
using CoreCs.BaseTypes;
using Selsavio.GkTypes;

namespace VelveTo.Native2Managed.Helpers
{
    partial class ItemsListChangedEventArgsConverter
    {
        /// <summary>
        /// The changes of one device list as the core service reports them: the owner device, the kind of
        /// the list, the added and removed ids and the changed sub-lists (converted the same way).
        /// </summary>
        public static unsafe ItemsListChangedData ConvertFrom(CAgentCommonDeviceListState* State)
        {
            ItemsListChangedData Data = new ItemsListChangedData();
            Data.OwnerDeviceId = ToIdAny(Module1.DeviceListStateGetOwnerDeviceId(State));
            Data.DeviceListKind = Module1.DeviceListStateGetKind(State);

            Data.Added = new List<IdAny>();
            uint Count = Module1.DeviceListStateGetAddedCount(State);
            for (uint Index = 0; Index < Count; Index++)
                Data.Added.Add(ToIdAny(Module1.DeviceListStateGetAdded(State, Index)));

            Data.Removed = new List<IdAny>();
            Count = Module1.DeviceListStateGetRemovedCount(State);
            for (uint Index = 0; Index < Count; Index++)
                Data.Removed.Add(ToIdAny(Module1.DeviceListStateGetRemoved(State, Index)));

            Data.Updated = new List<ItemsListChangedData>();
            Count = Module1.DeviceListStateGetUpdatedCount(State);
            for (uint Index = 0; Index < Count; Index++)
                Data.Updated.Add(ConvertFrom(Module1.DeviceListStateGetUpdated(State, Index)));

            return Data;
        }
    }
}
