internal unsafe partial class Module1
{
    /// <summary>
    /// std::copy over a vector of ids (Module1.ConfigIdStates): each id is assigned in turn, as an id is assigned
    /// (AssignValueChecked); an id is two 32-bit words, its value and its measure word.
    /// </summary>
    internal static T* CopyRange<T>(T* first, T* last, T* dest, std._Nonscalar_ptr_iterator_tag tag) where T : unmanaged
    {
        for (byte* source = (byte*)first; source != (byte*)last; source += 8, dest = (T*)((byte*)dest + 8))
        {
            AssignValueChecked((Selsavio.GkTypes.FuelPumpId*)dest, (Selsavio.GkTypes.FuelPumpId*)source);
        }
        return dest;
    }

    /// <summary>
    /// The string assignment of a range of another string (Module1.ConfigWorkPlaces), as the two-argument
    /// AssignNativeString of the sales part assigns a whole one.
    /// </summary>
    internal static std.NativeStringHandle* AssignNativeString(std.NativeStringHandle* target, std.NativeStringHandle* source, uint _Roff, uint _Count)
    {
        AssignTextRange((std.TextBuffer*)target, (std.TextBuffer*)source, _Roff, _Count);
        return target;
    }
}
