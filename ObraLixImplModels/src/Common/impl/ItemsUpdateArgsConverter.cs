/*
 * Turns a list-changed event into ItemsSourceUpdateArgs. Added and removed ids pass through
 * unchanged, while updated entries are reduced to the distinct owner ids of those whose
 * DeviceListKind is ItemsChangingSource.ItemsList.
 */
using System.Collections.Generic;
using System.Linq;
using VelveTo;
using ObraLix.Models.Common;

namespace ObraLixImpl.Models.Common.impl
{
    internal static class ItemsUpdateArgsConverter
    {
        public static ItemsSourceUpdateArgs ToItemsSourceUpdateArgs(ItemsListChangedEventArgs Args)
        {
            var added = Args.Data.Added;
            var removed = Args.Data.Removed;
            var updated = GetUpdatedFromItemsListChangedArgs(Args);

            return new ItemsSourceUpdateArgs(added, updated, removed);
        }

        private static List<CoreCs.BaseTypes.IdAny> GetUpdatedFromItemsListChangedArgs(
            ItemsListChangedEventArgs ChangedEventArgs)
        {
            if (ChangedEventArgs.Data.Updated == null)
            {
                return null;
            }
            // The HashSet merges several updates for the same owner into one id.
            var ids = new HashSet<CoreCs.BaseTypes.IdAny>();
            foreach (var data in ChangedEventArgs.Data.Updated)
            {
                if (data.DeviceListKind == ItemsChangingSource.ItemsList)
                {
                    ids.Add(data.OwnerDeviceId);
                }
            }
            // Gives null rather than an empty list when no entry qualifies, the same as when
            // Updated itself is null, so consumers that skip null lists do nothing.
            return ids.Count == 0
                       ? null
                       : ids.ToList();
        }
    }
}
