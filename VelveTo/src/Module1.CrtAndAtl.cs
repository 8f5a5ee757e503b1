/*
 * Declares the per-domain runtime state fields and the native entry points that managed code calls
 * into the C runtime, kernel32, oleaut32 and VelveTo.dll. It also holds small helpers that work
 * directly on the raw memory of wide strings, BSTR and VARIANT wrappers, handle and registry-key
 * wrappers, iterators, locales and byte-buffer objects. The string helpers share one layout:
 * inline characters or a heap pointer at offset 0, the size at offset 16 and the capacity at
 * offset 20. A capacity of 8 or more means offset 0 holds a heap pointer that must be freed with
 * delete. Copy constructors either duplicate the source through native calls or move ownership and
 * zero the source, and BSTR and VARIANT copy failures are raised through AtlThrow with an HRESULT.
 */
using System;
using System.Text;

using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;

using System.Runtime.InteropServices ;


internal partial class Module1

{
    /// <summary>
    /// FixedAddressValueType keeps each of these static fields at one memory address for its whole
    /// lifetime, so native code can hold pointers to them; none of the helpers in this file read or
    /// write them.
    /// </summary>
    [FixedAddressValueType]
    internal static Int32 DomainInitialized;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitializedVtables;
    [FixedAddressValueType]
    internal static Boolean IsDefaultDomain;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitializedNative;
    [FixedAddressValueType]
    internal static Int32 DomainUninitialized;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitializedPerProcess;
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State InitializedPerAppDomain;
    [FixedAddressValueType]
    internal static UInt32 __exit_list_size_app_domain;
    /// <summary>
    /// Together with the next field, this is a pair of pointers into an array of function pointers
    /// to parameterless methods.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    [FixedAddressValueType]
    internal static unsafe void* ExitContext;
    [FixedAddressValueType]
    internal static Int32 ExitFlag;

       /// <summary>
       /// DecodePointer only reverses a value produced by EncodePointer in the same process, so the
       /// two must be used as a pair.
       /// </summary>
       [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* DecodePointer(void* Ptr);

       /// <summary>
       /// Returns the encoded form of null, so an encoded pointer can be compared against it
       /// without decoding first.
       /// </summary>
       [DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    public unsafe static extern void* _encoded_null();

       [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* EncodePointer(void* Ptr);

    /// <summary>
    /// This has no DllImport: with MethodImplOptions.Unmanaged it binds to an unmanaged method of
    /// this module rather than to an export looked up in a DLL. The other externs that lack
    /// DllImport work the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Selsavio.CStr* LanguageKindName(Selsavio.CStr* result, Selsavio.Cfg.CLanguagesDef.TLanguageKinds kind);

       [DllImport("VelveTo.dll", EntryPoint = "ThrowLengthError", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ThrowLengthError(SByte* message);

       /// <summary>
       /// The count is in bytes, so the wide-character helpers below shift their character counts
       /// before calling it.
       /// </summary>
       [DllImport("msvcr100.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* destination, void* source, UInt32 count);

       [DllImport("VelveTo.dll", EntryPoint = "ThrowOutOfRange", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ThrowOutOfRange(SByte* message);

       /// <summary>
       /// This is the C runtime allocator, imported under the plain name "new"; memory it returns
       /// must be released through the matching delete import rather than FreeMemory or any other
       /// allocator.
       /// </summary>
       [DllImport("msvcr100.dll", EntryPoint = "new", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(UInt32 size);

       /// <summary>
       /// Both ExceptionConstruct overloads use the same export with thiscall, so the first
       /// argument is the object being built; this one takes a message pointer-to-pointer, and the
       /// other copies an existing exception.
       /// </summary>
       [DllImport("VelveTo.dll", EntryPoint = "ExceptionConstruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* ExceptionConstruct(std.exception* exception, SByte** message);

       [DllImport("VelveTo.dll", EntryPoint = "FreeMemory", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeMemory(void* memory);

       [DllImport("VelveTo.dll", EntryPoint = "ExceptionDestruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ExceptionDestruct(std.exception* exception);

       [DllImport("VelveTo.dll", EntryPoint = "ExceptionConstruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std.exception* ExceptionConstruct(std.exception* exception, std.exception* source);

       [DllImport("msvcr100.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* storage, Int32 rethrow);

       /// <summary>
       /// Returns the byte size a caller must reserve for the storage buffer that
       /// __CxxRegisterExceptionObject and __CxxUnregisterExceptionObject take.
       /// </summary>
       [DllImport("msvcr100.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern Int32 __CxxQueryExceptionSize();

       [DllImport("msvcr100.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Int32 __CxxDetectRethrow(void* exceptionPointers);

       [DllImport("msvcr100.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Int32 __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

       [DllImport("msvcr100.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Int32 __CxxExceptionFilter(void* exceptionPointers, void* type, Int32 adjectives, void* buffer);

       /// <summary>
       /// Raises a native C++ exception from an object and its throw descriptor; unlike most of the
       /// C runtime imports here, it uses StdCall.
       /// </summary>
       [DllImport("msvcr100.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

    /// <summary>
    /// The U1 marshalling makes the native one-byte bool come back as a managed Boolean.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool TryGetMoneyUnit(Selsavio.GkTypes.TGkMoneyUnitKinds kind, UInt32* value, Selsavio.CStr* name);

       [DllImport("msvcr100.dll", EntryPoint = "delete", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* memory);

       /// <summary>
       /// GetCurrentThreadId, DeleteCriticalSection and Sleep are imported from VelveTo.dll under
       /// those names, not from kernel32.
       /// </summary>
       [DllImport("VelveTo.dll", EntryPoint = "GetCurrentThreadId", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern UInt32 GetCurrentThreadId();

       [DllImport("VelveTo.dll", EntryPoint = "OrphanAll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void OrphanAll(std._Container_base0* container);

       [DllImport("VelveTo.dll", EntryPoint = "FacetIncref", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FacetIncref(std.locale.facet* facet);

       [DllImport("VelveTo.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* criticalSection);

       /// <summary>
       /// Returns the BSTR's byte length from its length prefix, without the terminator, so passing
       /// it to SysAllocStringByteLen copies the string exactly, including any embedded nulls.
       /// </summary>
       [DllImport("oleaut32.dll", EntryPoint = "SysStringByteLen", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern UInt32 SysStringByteLen(Char* bstr);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Int32 AdjustCounter(Int32* counter, Int32 value);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DefinerSetup(Selsavio.TResultStuff.CResultErrCodesListBase.IDefiner* definer, [MarshalAs(UnmanagedType.U1)] Boolean flag);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeNative();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Selsavio.TResultStuff.CResultHelper* ResultHelperCopy(Selsavio.TResultStuff.CResultHelper* helper, Selsavio.TResultStuff.CResultHelper* source);

       [DllImport("oleaut32.dll", EntryPoint = "SysAllocStringByteLen", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Char* SysAllocStringByteLen(SByte* source, UInt32 length);

       [DllImport("oleaut32.dll", EntryPoint = "VariantCopy", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Int32 VariantCopy(tagVARIANT* destination, tagVARIANT* source);

       [DllImport("msvcr100.dll", EntryPoint = "__ExceptionPtrCopy", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrCopy(void* destination, void* source);

       /// <summary>
       /// Each lockit built here has to be released with LockitDestruct; the kind argument selects
       /// which lock is taken.
       /// </summary>
       [DllImport("VelveTo.dll", EntryPoint = "LockitConstruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern std._Lockit* LockitConstruct(std._Lockit* lockit, Int32 kind);

       [DllImport("VelveTo.dll", EntryPoint = "LockitDestruct", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LockitDestruct(std._Lockit* lockit);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

       [DllImport("msvcr100.dll", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _amsg_exit(Int32 code);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

       [DllImport("VelveTo.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(UInt32 milliseconds);

       [DllImport("msvcr100.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

       [DllImport("msvcr100.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern Int32 __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

       [DllImport("msvcr100.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    /// <summary>
    /// Encoding.Unicode is UTF-16 little-endian, so each byte pair becomes one char; for example, {
    /// 0x41, 0x00 } yields "A".
    /// </summary>
    internal static string BytesToString(Byte[] bytes)
    {
        return System.Text.Encoding.Unicode.GetString(bytes);
    }


    /// <summary>
    /// This relies on CStr having the same memory layout as WString, so the pointer is simply
    /// reinterpreted.
    /// </summary>
    internal unsafe static String CStrToString(Selsavio.CStr* str)
    {
        return WStringToString((std.WString*)str);
    }


    /// <summary>
    /// Reads the character count at offset 16. WStringLength reads the same field, so the two
    /// always agree; the count excludes the terminator, which WStringEos writes just past it.
    /// </summary>
    internal unsafe static UInt32 WStringSize(std.WString* str)
    {
        return (UInt32)(*(Int32*)((nint)str + 16));
    }


    /// <summary>
    /// This is true whenever the size is 0, whatever the capacity; a string with a heap buffer can
    /// therefore be empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static Boolean WStringEmpty(std.WString* str)
    {
        return *(Int32*)((nint)str + 16) == 0;
    }


    internal unsafe static UInt32 WStringLength(std.WString* str)
    {
        return (UInt32)(*(Int32*)((nint)str + 16));
    }


    /// <summary>
    /// Shifting left by one turns a character count into a byte count, so 5 chars become 10 bytes;
    /// memmove allows the source and destination to overlap. TraitsMove does the same thing.
    /// </summary>
    internal unsafe static Char* wmemmove(Char* destination, Char* source, UInt32 count)
    {
        return (Char*)memmove(destination, source, count << 1);
    }


    internal unsafe static Char* TraitsMove(Char* destination, Char* source, UInt32 count)
    {
        return (Char*)memmove(destination, source, count << 1);
    }


    /// <summary>
    /// The allocator argument is ignored and the limit is fixed; WStringMaxSize returns one less
    /// than this.
    /// </summary>
    internal unsafe static UInt32 AllocatorMaxSize(std.WCharAllocator* allocator)
    {
        return 2147483647u;
    }


    internal unsafe static UInt32 WStringMaxSize(std.WString* str)
    {
        return 2147483646u;
    }


    /// <summary>
    /// The allocator argument is ignored, and the request goes straight to AllocateChars with a
    /// null hint.
    /// </summary>
    internal unsafe static Char* AllocatorAllocate(std.WCharAllocator* allocator, UInt32 count)
    {
        return AllocateChars(count, (Char*)null);
    }


    /// <summary>
    /// The target is first put into the empty inline state, with capacity 7, size 0 and a zero
    /// first character, so that WStringAssign never reads uninitialized fields. The inline area
    /// spans offsets 0 to 15, which is 8 UTF-16 units: 7 characters plus a terminator. The string
    /// is then assigned from position 0 with the largest UInt32 as the count.
    /// </summary>
    [SpecialName]
    internal unsafe static std.WString* WStringConstruct(std.WString* str, std.WString* source)
    {
        *(Int32*)((nint)str + 20) = 7;
        *(Int32*)((nint)str + 16) = 0;
        *(Int16*)str = 0;
        WStringAssign(str, source, 0u, 4294967295u);
        return str;
    }


    /// <summary>
    /// This is the same sequence as the WString copy constructor, applied through CStr's shared
    /// layout.
    /// </summary>
    [SpecialName]
    internal unsafe static Selsavio.CStr* CStrConstruct(Selsavio.CStr* str, Selsavio.CStr* source)
    {
        *(Int32*)((nint)str + 20) = 7;
        *(Int32*)((nint)str + 16) = 0;
        *(Int16*)str = 0;
        WStringAssign((std.WString*)str, (std.WString*)source, 0u, 4294967295u);
        return str;
    }


    /// <summary>
    /// Despite its name, the local holds the address of the capacity field. When the capacity is 8
    /// or more, for example 15, offset 0 holds a heap pointer that is freed; at 7 the characters
    /// are inline and nothing is freed. Both paths end in the empty inline state.
    /// </summary>
    internal unsafe static void CStrTidy(Selsavio.CStr* str)
    {
        Selsavio.CStr* capacity = (Selsavio.CStr*)((nint)str + 20);
        if (8u <= (UInt32)(*(Int32*)capacity))
        {
            delete(*(void**)str);
        }
        *(Int32*)capacity = 7;
        *(Int32*)((nint)str + 16) = 0;
        *(Int16*)str = 0;
    }


    /// <summary>
    /// No fields are read or written, so construction just returns the pointer; the other allocator
    /// and string-value constructors and the StringValDestruct method below are also no-ops.
    /// </summary>
    [SpecialName]
    internal unsafe static std.WCharAllocator* AllocatorConstruct(std.WCharAllocator* allocator, std.WCharAllocator* source)
    {
        return allocator;
    }


    internal unsafe static std.WStringVal* StringValConstruct(std.WStringVal* value, std.WCharAllocator* allocator)
    {
        return value;
    }


    internal unsafe static std.WCharAllocator* AllocatorConstruct(std.WCharAllocator* allocator)
    {
        return allocator;
    }


    /// <summary>
    /// Sets up the empty inline state only: capacity 7, size 0 and a zero first character, with no
    /// allocation.
    /// </summary>
    internal unsafe static std.WString* WStringConstruct(std.WString* str)
    {
        *(Int32*)((nint)str + 20) = 7;
        *(Int32*)((nint)str + 16) = 0;
        *(Int16*)str = 0;
        return str;
    }


    internal unsafe static Selsavio.CStr* CStrConstruct(Selsavio.CStr* str)
    {
        *(Int32*)((nint)str + 20) = 7;
        *(Int32*)((nint)str + 16) = 0;
        *(Int16*)str = 0;
        return str;
    }


    internal unsafe static void StringValDestruct(std.WStringVal* value)
    {
    }


    /// <summary>
    /// The count is ignored, because delete needs only the pointer; the pointer must come from the
    /// C runtime allocator.
    /// </summary>
    internal unsafe static void AllocatorDeallocate(std.WCharAllocator* allocator, Char* pointer, UInt32 count)
    {
        delete(pointer);
    }


    /// <summary>
    /// Copies one 16-bit character unit.
    /// </summary>
    internal unsafe static void TraitsAssign(Char* left, Char* right)
    {
        *(UInt16*)left = *(UInt16*)right;
    }


    /// <summary>
    /// Stores the new size, then writes a zero terminator at that index in the active buffer: the
    /// heap buffer when the capacity is 8 or more, otherwise the inline area. For example, a
    /// newSize of 3 writes zero at byte offset 6. Nothing checks newSize against the capacity, so
    /// the caller must ensure it fits.
    /// </summary>
    internal unsafe static void WStringEos(std.WString* str, UInt32 newSize)
    {
        *(Int32*)((nint)str + 16) = (Int32)newSize;
        Char* chars;
        if (8u <= (UInt32)(*(Int32*)((nint)str + 20)))
        {
            chars = *(Char**)str;
        }
        else
        {
            chars = (Char*)str;
        }
        *(Int16*)((nint)chars + (Int32)(newSize * 2u)) = 0;
    }


    /// <summary>
    /// When the capacity is 8 or more, the heap buffer is freed first; then all three fields are
    /// reset to the empty inline state, so the object can be reused or tidied again without a
    /// double free.
    /// </summary>
    internal unsafe static void WStringTidy(std.WString* str)
    {
        if (8u <= (UInt32)(*(Int32*)((nint)str + 20)))
        {
            delete(*(void**)str);
        }
        *(Int32*)((nint)str + 20) = 7;
        *(Int32*)((nint)str + 16) = 0;
        *(Int16*)str = 0;
    }


    /// <summary>
    /// The HRESULT is the only field written, at offset 0.
    /// </summary>
    internal unsafe static ATL.CAtlException* AtlExceptionConstruct(ATL.CAtlException* exception, Int32 hr)
    {
        *(Int32*)exception = hr;
        return exception;
    }


    /// <summary>
    /// The result is always 0 regardless of what DeleteCriticalSection does.
    /// </summary>
    internal unsafe static Int32 CriticalSectionTerm(ATL.CComCriticalSection* criticalSection)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)criticalSection);
        return 0;
    }


    /// <summary>
    /// A null source gives a null copy and no error. Otherwise the string is copied by exact byte
    /// length. If the allocation fails, the copy is null while the source was not, and the HRESULT
    /// is raised through AtlThrow. The destination is written before that check, so it holds null
    /// when the throw happens.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CComBSTR* ComBstrCopyConstruct(ATL.CComBSTR* bstr, ATL.CComBSTR* source)
    {
        Char* copy;
        Char* sourceText = *(Char**)source;
        if (sourceText == null)
        {
            copy = null;
        }
        else
        {
            copy = SysAllocStringByteLen((SByte*)sourceText, SysStringByteLen(sourceText));
        }
        *(Char**)bstr = copy;
        if (sourceText != null && copy == null)
        {
            AtlThrow(-2147024882);
        }
        return bstr;
    }


    /// <summary>
    /// Returns a new BSTR that the caller owns and must free, or null for a null source; unlike the
    /// copy constructor, it does not throw on allocation failure.
    /// </summary>
    internal unsafe static Char* ComBstrCopy(ATL.CComBSTR* bstr)
    {
        Char* text = *(Char**)bstr;
        if (text == null)
        {
            return null;
        }
        return SysAllocStringByteLen((SByte*)text, SysStringByteLen(text));
    }


    /// <summary>
    /// Compares the stored pointer with 0, so only a null BSTR counts as empty; an allocated
    /// zero-length BSTR does not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static Boolean ComBstrIsEmpty(ATL.CComBSTR* bstr)
    {
        return *(Int32*)bstr == 0;
    }


    /// <summary>
    /// The 16-bit type tag is cleared before the copy because VariantCopy releases the
    /// destination's old contents, and uninitialized memory must not be released. On failure, the
    /// tag is set to 10 and the HRESULT is stored at offset 8, in the value area, so the object
    /// records the error before AtlThrow raises it.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CComVariant* ComVariantCopyConstruct(ATL.CComVariant* variant, ATL.CComVariant* source)
    {
        *(Int16*)variant = 0;
        Int32 result = VariantCopy((tagVARIANT*)variant, (tagVARIANT*)source);
        if (result < 0)
        {
            *(Int16*)variant = 10;
            *(Int32*)((nint)variant + 8) = result;
            AtlThrow(result);
        }
        return variant;
    }


    /// <summary>
    /// This returns the HRESULT from VariantCopy and never throws; a negative value means the copy
    /// failed.
    /// </summary>
    internal unsafe static Int32 ComVariantCopy(ATL.CComVariant* variant, tagVARIANT* source)
    {
        return VariantCopy((tagVARIANT*)variant, source);
    }


    /// <summary>
    /// Unlike the copy constructor, this does not clear the tag first, so the variant must already
    /// hold valid contents that VariantCopy can release. A failure is recorded and thrown in the
    /// same way.
    /// </summary>
    internal unsafe static void ComVariantInternalCopy(ATL.CComVariant* variant, tagVARIANT* source)
    {
        Int32 result = VariantCopy((tagVARIANT*)variant, source);
        if (result < 0)
        {
            *(Int16*)variant = 10;
            *(Int32*)((nint)variant + 8) = result;
            AtlThrow(result);
        }
    }


    /// <summary>
    /// This moves ownership rather than duplicating it: the handle value is read, the source is
    /// zeroed, and the value is stored in the destination, so only one wrapper ever holds it.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CHandle* HandleCopyConstruct(ATL.CHandle* handle, ATL.CHandle* source)
    {
        void* value = *(void**)source;
        *(Int32*)source = 0;
        *(void**)handle = value;
        return handle;
    }


    /// <summary>
    /// The previous value is overwritten without being closed, so the caller has to release it
    /// first.
    /// </summary>
    internal unsafe static void HandleAttach(ATL.CHandle* handle, void* value)
    {
        *(void**)handle = value;
    }


    /// <summary>
    /// The caller takes ownership of the returned value, and the wrapper is left zeroed.
    /// </summary>
    internal unsafe static void* HandleDetach(ATL.CHandle* handle)
    {
        void* value = *(void**)handle;
        *(Int32*)handle = 0;
        return value;
    }


    internal unsafe static ATL.CAtlReleaseManagedClassFactories* ReleaseManagedClassFactoriesConstruct(ATL.CAtlReleaseManagedClassFactories* factories)
    {
        return factories;
    }


    /// <summary>
    /// Registers DestroyReleaseManagedClassFactories through _atexit_m, so it runs during exit
    /// processing.
    /// </summary>
    internal unsafe static void RegisterReleaseManagedClassFactories()
    {
        _atexit_m((delegate*<void>)(&DestroyReleaseManagedClassFactories));
    }


    /// <summary>
    /// Moves the key handle from the source and clears all three of the source's fields. The
    /// destination's fields at offsets 4 and 8 are set to zero rather than copied.
    /// </summary>
    [SpecialName]
    internal unsafe static ATL.CRegKey* RegKeyCopyConstruct(ATL.CRegKey* key, ATL.CRegKey* source)
    {
        HKEY__* keyHandle = *(HKEY__**)source;
        *(Int32*)source = 0;
        *(Int32*)((nint)source + 4) = 0;
        *(Int32*)((nint)source + 8) = 0;
        *(HKEY__**)key = keyHandle;
        *(Int32*)((nint)key + 4) = 0;
        *(Int32*)((nint)key + 8) = 0;
        return key;
    }


    /// <summary>
    /// Returns the key handle to the caller, who then owns it, and clears all three fields.
    /// </summary>
    internal unsafe static HKEY__* RegKeyDetach(ATL.CRegKey* key)
    {
        HKEY__* keyHandle = *(HKEY__**)key;
        *(Int32*)key = 0;
        *(Int32*)((nint)key + 4) = 0;
        *(Int32*)((nint)key + 8) = 0;
        return keyHandle;
    }


    /// <summary>
    /// Stores the new handle without closing any previous one, and zeroes the two fields after it.
    /// </summary>
    internal unsafe static void RegKeyAttach(ATL.CRegKey* key, HKEY__* keyHandle)
    {
        *(HKEY__**)key = keyHandle;
        *(Int32*)((nint)key + 4) = 0;
        *(Int32*)((nint)key + 8) = 0;
    }


    [SpecialName]
    internal unsafe static std._Exception_ptr* ExceptionPtrCopyConstruct(std._Exception_ptr* pointer, std._Exception_ptr* source)
    {
        __ExceptionPtrCopy(pointer, source);
        return pointer;
    }


    /// <summary>
    /// This placement form does no allocation: the size is ignored and the given address is
    /// returned. The matching delete below does nothing.
    /// </summary>
    internal unsafe static void* @new(UInt32 size, void* where)
    {
        return where;
    }


    internal unsafe static void delete(void* memory, void* where)
    {
    }


    internal unsafe static void IteratorBase0Adopt(std._Iterator_base0* iterator, void* parent)
    {
    }


    /// <summary>
    /// The two words are zeroed first so that IteratorBase12Assign starts from known values rather
    /// than uninitialized memory.
    /// </summary>
    [SpecialName]
    internal unsafe static std._Iterator_base12* IteratorBase12CopyConstruct(std._Iterator_base12* iterator, std._Iterator_base12* source)
    {
        *(Int32*)iterator = 0;
        *(Int32*)((nint)iterator + 4) = 0;
        IteratorBase12Assign(iterator, source);
        return iterator;
    }


    internal unsafe static void IteratorBase12Destruct(std._Iterator_base12* iterator)
    {
    }


    [SpecialName]
    internal unsafe static std.ElementAllocator* ElementAllocatorConstruct(std.ElementAllocator* allocator, std.ElementAllocator* source)
    {
        return allocator;
    }


    /// <summary>
    /// The derived exception sits at the same address as its base, so destroying the base releases
    /// it. The system_error and failure destructors below work the same way.
    /// </summary>
    internal unsafe static void RuntimeErrorDestruct(std.runtime_error* error)
    {
        ExceptionDestruct((std.exception*)error);
    }


    /// <summary>
    /// Both locales share one facet pointer, and the facet's reference count is raised so that each
    /// copy holds its own reference.
    /// </summary>
    [SpecialName]
    internal unsafe static std.locale* LocaleCopyConstruct(std.locale* locale, std.locale* source)
    {
        std.locale.facet* facet = *(std.locale.facet**)source;
        *(std.locale.facet**)locale = facet;
        FacetIncref(facet);
        return locale;
    }


    internal unsafe static void SystemErrorDestruct(std.system_error* error)
    {
        ExceptionDestruct((std.exception*)error);
    }


    internal unsafe static void FailureDestruct(std.ios_base.failure* failure)
    {
        ExceptionDestruct((std.exception*)failure);
    }


    internal unsafe static void TicksEngineDestruct(Gk_Global.TimerTickEngine.CTicksEngine* engine)
    {
    }


    /// <summary>
    /// Offset 0 points at the buffer's own vector at offset 20, so this pointer is computed from
    /// the destination rather than copied, which would leave it pointing into the source. Offsets 4
    /// to 16 are copied verbatim, and the vector at offset 20 is then copied by
    /// ByteVectorCopyConstruct.
    /// </summary>
    [SpecialName]
    internal unsafe static Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* BufferMemoryCopyConstruct(Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* buffer, Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* source)
    {
        Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* storage = (Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory*)((nint)buffer + 20);
        *(Int32*)buffer = (Int32)storage;
        *(Int32*)((nint)buffer + 4) = *(Int32*)((nint)source + 4);
        *(Int32*)((nint)buffer + 8) = *(Int32*)((nint)source + 8);
        *(Int32*)((nint)buffer + 12) = *(Int32*)((nint)source + 12);
        *(Int32*)((nint)buffer + 16) = *(Int32*)((nint)source + 16);
        ByteVectorCopyConstruct((std.ByteVector*)storage, (std.ByteVector*)((nint)source + 20));
        return buffer;
    }


    /// <summary>
    /// The vector occupies offsets 20, 24 and 28. When its first word is non-zero, iterators are
    /// orphaned before the storage is deleted; all three words are then zeroed, so a second tidy
    /// frees nothing.
    /// </summary>
    internal unsafe static void BufferMemoryTidy(Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* buffer)
    {
        std.ByteVector* vector = (std.ByteVector*)((nint)buffer + 20);
        if (*(Int32*)vector != 0)
        {
            OrphanAll((std._Container_base0*)vector);
            delete(*(void**)vector);
        }
        *(Int32*)vector = 0;
        *(Int32*)((nint)buffer + 24) = 0;
        *(Int32*)((nint)buffer + 28) = 0;
    }


    /// <summary>
    /// This uses the same layout and steps as the buffer-memory copy constructor: a self-pointer to
    /// offset 20, four words copied verbatim, then a vector copy.
    /// </summary>
    [SpecialName]
    internal unsafe static Selsavio.GkMisc.CMyMemBufferMin* MemBufferMinCopyConstruct(Selsavio.GkMisc.CMyMemBufferMin* buffer, Selsavio.GkMisc.CMyMemBufferMin* source)
    {
        Selsavio.GkMisc.CMyMemBufferMin* storage = (Selsavio.GkMisc.CMyMemBufferMin*)((nint)buffer + 20);
        *(Int32*)buffer = (Int32)storage;
        *(Int32*)((nint)buffer + 4) = *(Int32*)((nint)source + 4);
        *(Int32*)((nint)buffer + 8) = *(Int32*)((nint)source + 8);
        *(Int32*)((nint)buffer + 12) = *(Int32*)((nint)source + 12);
        *(Int32*)((nint)buffer + 16) = *(Int32*)((nint)source + 16);
        ByteVectorCopyConstruct((std.ByteVector*)storage, (std.ByteVector*)((nint)source + 20));
        return buffer;
    }
}
