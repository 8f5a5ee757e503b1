// Conversions of native values of the fuel objects (wide strings, packed colours) into updatable values.
using System;
using System.Runtime.InteropServices;
using System.Windows.Media;
using CoreCli;
using LibCoreCli;

namespace VelveTo
{
    partial class UpdateHelper
    {
        public static Result SetNativeString(IUpdatableValue<string> ManagedValue, IntPtr NativeData)
        {
            if (NativeData == IntPtr.Zero)
                return (Result)ResCode.RES_E_POINTER_TO_GK_OBJ_NULL;
            return SetString(ManagedValue, Marshal.PtrToStringUni(NativeData));
        }

        // The packed native colour keeps red in the lowest byte, then green, then blue.
        public static Color ColorFromNative(uint NativeData)
        {
            return Color.FromRgb((byte)NativeData, (byte)(NativeData >> 8), (byte)(NativeData >> 16));
        }
    }
}
