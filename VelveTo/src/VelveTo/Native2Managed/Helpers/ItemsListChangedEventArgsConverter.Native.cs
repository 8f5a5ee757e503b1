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

        /// <summary>The changes of one section (its id, the added, updated and removed ids) as the core service reports them.</summary>
        internal static unsafe SectionChangedEventArgs ConvertSection(CUpdateDataAgentCommonSectionChanged* Update)
        {
            return new SectionChangedEventArgs(Module1.SectionChangedGetSectionId(Update), SectionIds(Update, 0), SectionIds(Update, 1), SectionIds(Update, 2));
        }

        private static unsafe List<IdAny> SectionIds(CUpdateDataAgentCommonSectionChanged* Update, int Which)
        {
            List<IdAny> Ids = new List<IdAny>();
            uint Count = Module1.SectionChangedGetCount(Update, Which);
            for (uint Index = 0; Index < Count; Index++)
                Ids.Add(ToIdAny(Module1.SectionChangedGetId(Update, Which, Index)));
            return Ids;
        }
    }
}
