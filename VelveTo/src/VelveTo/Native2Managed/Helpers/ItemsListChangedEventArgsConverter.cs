/*
 * Turns a native device-list state pointer into managed ItemsListChangedEventArgs, and unpacks a
 * native device identifier into an IdAny from its two raw 32-bit words.
 */
using System;
using CoreCs.BaseTypes;
using LibCoreCli.Types;
using Selsavio.GkTypes;

namespace VelveTo.Native2Managed.Helpers
{
    public partial class ItemsListChangedEventArgsConverter
    {
        public static unsafe ItemsListChangedEventArgs Convert(CAgentCommonDeviceListState* State)
        {
            return new ItemsListChangedEventArgs(ConvertFrom(State));
        }

        private static unsafe IdAny ToIdAny(CIdAnyDevice* DeviceId)
        {
            // An invalid identifier yields raw id 0, but its type bits are still read.
            int RawId = Module1.IsDeviceIdValid(DeviceId) ? *(int*)DeviceId : 0;
            int TypeBits = *(int*)((byte*)DeviceId + 4);
            // The shifts keep bits 14 through 26 of the second word, sign-extended from bit 26
            // because int right shifts are arithmetic.
            return IdAny.Create((uint) RawId, (TypeIds) ((TypeBits << 5) >> 19));
        }
    }
}
