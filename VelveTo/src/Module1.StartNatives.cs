// Native functions of the UI chief's module (LibCliChief) that its Module1 helpers call and no file declared.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

unsafe internal partial class Module1
{
  [DllImport("LibCliChief.dll", EntryPoint = "gwr", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool gwr(Selsavio.DataPackerStuff.DataPacker* p0, ru* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadFuelPumpId", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool ReadFuelPumpId(Selsavio.GkTypes.FuelPumpId* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadFiscalRegId", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool ReadFiscalRegId(Selsavio.GkTypes.FiscalRegId* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "ReadWorkPlace", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static extern bool ReadWorkPlace(Selsavio.Cfg.CConfigWorkPlace* p0, RenreTixLib.Misc.InputBufferStream* p1);

  [DllImport("LibCliChief.dll", EntryPoint = "UninitializedCopy", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern Selsavio.ElementRecord* UninitializedCopy(std.ConsumerSocketIterator p0, std.ConsumerSocketIterator p1, Selsavio.ElementRecord* p2, std.CppValueCopy01* p3, std._Nonscalar_ptr_iterator_tag p4);

  [DllImport("LibCliChief.dll", EntryPoint = "AssignString", CallingConvention = CallingConvention.Cdecl, SetLastError = true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
  internal static extern std.IteratorWf* AssignString(std.IteratorWf* p0, char* p1, uint p2);

  // The string assignment of a range of another string: AssignStringPart.
  internal static std.IteratorWf* AssignString(std.IteratorWf* self, std.IteratorWf* _Right, uint _Roff, uint _Count)
  {
    return AssignStringPart(self, _Right, _Roff, _Count);
  }
}
