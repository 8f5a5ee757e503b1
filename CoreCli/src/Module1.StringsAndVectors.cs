/*
 * Low-level helpers for wide-character strings, byte buffers, shared string holders, message
 * records and packed flag words, all working through raw pointers to structures in unmanaged
 * memory. Strings keep characters inline while _Myres is below 8 and behind a heap pointer stored
 * in their first bytes once it reaches 8; StringSetSize, StringTidy, CStrTidy and StringContains
 * pick the storage by that test. Byte buffers are described by _Myfirst, _Mylast and _Myend, and
 * ByteVectorAssign, MessageDestroy and the tidy routines keep the three pointers consistent.
 * Shared holders keep a counter at offset 0 and a CStr at offset 4, and the reset routines free a
 * holder only when CounterOperation on that counter returns zero.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [SpecialName]
    internal static std.cs* WideAllocatorCopy(std.cs* self, std.cs* other)
    {
        // Nothing is copied; the target pointer is returned as it was passed.
        return self;
    }

    /// <summary>
    /// Value1 becomes SupervisorId and Value2 becomes AppHandlerId, in that order.
    /// </summary>
    internal static Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* SendingIdCreate(Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* self, uint Value1, uint Value2)
    {
        self->SupervisorId = Value1;
        self->AppHandlerId = Value2;
        return self;
    }

    internal static void SendingIdDestroy(Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SendingIdIsIncomplete(Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* self)
    {
        // An id counts as incomplete when either part is zero, so (5, 0) and (0, 7) both report
        // true; only two nonzero parts report false.
        return (self->SupervisorId == 0u) || (self->AppHandlerId == 0u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SendingIdEquals(Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* self, Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* other)
    {
        return (self->SupervisorId == other->SupervisorId) && (self->AppHandlerId == other->AppHandlerId);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool SendingIdDiffers(Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* self, Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* other)
    {
        // Equality needs both parts to match and this returns its negation, so (1, 2) against (1,
        // 3) differs.
        bool equal = (self->SupervisorId == other->SupervisorId) && (self->AppHandlerId == other->AppHandlerId);
        return !equal;
    }

    internal static void* SendingIdDelete(Selsavio.InterProcess.CGkInterProcessDefs.CSendingId* self, uint _Flags)
    {
        // Bit 0 of _Flags decides whether the memory itself is freed; with the bit clear the
        // object stays in place and only the pointer is returned, the same rule every Delete
        // routine here follows.
        if ((_Flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static void MessageDestroy(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* self)
    {
        // Data is released as in ByteVectorTidy: the container base is destroyed and the buffer
        // freed only when one was allocated.
        std.dt* ptr = &self->Data;
        if (ptr->_Myfirst != null)
        {
            DestroyContainerBase((std._Container_base0*)ptr);
            delete(ptr->_Myfirst);
        }
        // All three pointers are nulled even when nothing was allocated, so a second call finds
        // _Myfirst null and frees nothing.
        ptr->_Myfirst = null;
        ptr->_Mylast = null;
        ptr->_Myend = null;
    }

    internal static std.da* StringValueCreate(std.da* self, std.cs* _Al)
    {
        return self;
    }

    internal static uint StringSize(std.cq* self)
    {
        return self->_Mysize;
    }

    internal static char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        // _N counts UTF-16 units and is doubled into bytes, so moving 5 characters moves 10 bytes;
        // memmove tolerates overlapping ranges.
        return (char*)memmove(_S1, _S2, _N << 1);
    }

    internal static char* WideCharMove(char* _First1, char* _First2, uint _Count)
    {
        // Same conversion as wmemmove: _Count characters become _Count * 2 bytes.
        return (char*)memmove(_First1, _First2, _Count << 1);
    }

    internal static uint WideAllocatorMaxSize(std.cs* self)
    {
        // A fixed bound; self is not read.
        return 2147483647u;
    }

    internal static uint StringMaxSize(std.cq* self)
    {
        // A fixed limit, one less than the value WideAllocatorMaxSize returns.
        return 2147483646u;
    }

    internal static char* WideAllocatorAllocate(std.cs* self, uint _Count)
    {
        // The count is passed on in characters with a null hint; AllocateWideCharBlock does the
        // actual allocation.
        return AllocateWideCharBlock(_Count, null);
    }

    [SpecialName]
    internal static std.cq* StringCopy(std.cq* self, std.cq* _Right)
    {
        // The target is first put into the empty inline state (reserve 7, length 0, first
        // character zero) so that Assign starts from a valid empty string rather than from
        // whatever the memory held.
        self->_Myres = 7u;
        self->_Mysize = 0u;
        (*((short*)self)) = 0;
        // Copies from position 0 with the largest possible count.
        Assign(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    internal static void StringValueDestroy(std.da* self)
    {
    }

    internal static void WideAllocatorDeallocate(std.cs* self, char* _Ptr, uint _Bytes)
    {
        // _Bytes is not used; the block is freed by its pointer alone.
        delete(_Ptr);
    }

    internal static void WideCharAssign(char* _Left, char* _Right)
    {
        (*((short*)_Left)) = (*((short*)_Right));
    }

    internal static void StringSetSize(std.cq* self, uint _Newsize)
    {
        // The length is stored first, then a zero is written at index _Newsize of the active
        // buffer; a size of 3 puts the zero in the fourth character slot.
        self->_Mysize = _Newsize;
        char* ptr;
        // A reserve of 8 or more means the characters live on the heap and the first pointer-sized
        // field holds their address; below 8 they sit inline at the start of the object.
        if (8u <= self->_Myres)
        {
            ptr = *((char**)self);
        }
        else
        {
            ptr = (char*)self;
        }
        *((short*)(ptr + _Newsize)) = 0;
    }

    internal static void StringTidy(std.cq* self)
    {
        // Only heap storage is freed; inline storage needs no release.
        if (8u <= self->_Myres)
        {
            delete(*((char**)self));
        }
        // Returns to the same empty inline state that StringCopy and StringCreate start from.
        self->_Myres = 7u;
        self->_Mysize = 0u;
        (*((short*)self)) = 0;
    }

    [SpecialName]
    internal static Selsavio.CStr* CStrCopy(Selsavio.CStr* self, Selsavio.CStr* _Right)
    {
        // The CStr is treated as having the string layout at its start, so the same
        // reset-then-Assign sequence as StringCopy applies.
        std.cq* text = (std.cq*)self;
        text->_Myres = 7u;
        text->_Mysize = 0u;
        (*((short*)text)) = 0;
        Assign(text, (std.cq*)_Right, 0u, uint.MaxValue);
        return self;
    }

    internal static void ByteRangeDestroy(byte* _First, byte* _Last, std.dr* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
    }

    internal static std._Scalar_ptr_iterator_tag ByteIteratorCategory(byte* first, byte* second)
    {
        std._Scalar_ptr_iterator_tag result = default(std._Scalar_ptr_iterator_tag);
        return result;
    }

    internal static void ByteRangeDestroy(byte* _First, byte* _Last, std.dr* _Al)
    {
    }

    internal static void ByteVectorDestroyRange(std.dt* self, byte* _First, byte* _Last)
    {
    }

    internal static void ByteAllocatorDeallocate(std.dr* self, byte* _Ptr, uint _Bytes)
    {
        delete(_Ptr);
    }

    internal static void ByteVectorTidy(std.dt* self)
    {
        // The container base is destroyed before the buffer is freed; afterwards size and capacity
        // both read zero and a second call frees nothing.
        if (self->_Myfirst != null)
        {
            DestroyContainerBase((std._Container_base0*)self);
            delete(self->_Myfirst);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    internal static void ByteVectorDestroy(std.dt* self)
    {
        // Same steps as ByteVectorTidy.
        if (self->_Myfirst != null)
        {
            DestroyContainerBase((std._Container_base0*)self);
            delete(self->_Myfirst);
        }
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
    }

    [SpecialName]
    internal static std.dr* ByteAllocatorCopy(std.dr* self, std.dr* _Al)
    {
        return self;
    }

    internal static void VectorValueDestroy(std.du* self)
    {
    }

    internal static void* InterProcessDelete(Selsavio.InterProcess.CGkInterProcess* self, uint _Flags)
    {
        // DestroyInterProcess runs while the object's memory is still valid; with bit 0 of _Flags
        // clear only this cleanup happens.
        DestroyInterProcess(self);
        if ((_Flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static std.cq* StringCreate(std.cq* self, char* _Ptr, uint _Count)
    {
        // Starts from the empty inline state like StringCopy, then Assign copies _Count characters
        // from _Ptr.
        self->_Myres = 7u;
        self->_Mysize = 0u;
        (*((short*)self)) = 0;
        Assign(self, _Ptr, _Count);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringContains(std.cq* self, char* _Ptr)
    {
        // A null pointer is never reported as inside the string.
        if (_Ptr != null)
        {
            char* ptr;
            uint myres = self->_Myres;
            if (8u <= myres)
            {
                ptr = *((char**)self);
            }
            else
            {
                ptr = (char*)self;
            }
            // Both bounds use the active buffer: _Ptr must be at or after the first character and
            // strictly before first + _Mysize, so the terminator slot does not count. For a
            // 4-character string starting at p, p + 3 is inside and p + 4 is not.
            if (_Ptr >= ptr)
            {
                char* ptr2;
                if (8u <= myres)
                {
                    ptr2 = *((char**)self);
                }
                else
                {
                    ptr2 = (char*)self;
                }
                if (_Ptr < ptr2 + self->_Mysize)
                {
                    return true;
                }
            }
        }
        return false;
    }

    internal static int CounterDecrement(int* Addend)
    {
        // Passes the counter straight to CounterOperation and returns its result unchanged.
        return CounterOperation(Addend);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CounterReleaseIsLast(Selsavio.SharedPtr._SharedPtr_Impl.InterlockedCounter* counter)
    {
        // The counter is handed to CounterOperation as a plain int; only a result of zero is
        // reported as true.
        return CounterOperation((int*)counter) == 0;
    }

    internal static Selsavio.CStr* HolderRelease(Selsavio.SharedPtr._SharedPtr_Impl.ei* holder)
    {
        // The counter takes the first 4 bytes and the CStr starts right after it; that address is
        // returned only when CounterOperation yields zero, otherwise null.
        return (CounterOperation((int*)holder) == 0)
            ? (Selsavio.CStr*)((byte*)holder + 4)
            : null;
    }

    internal static void SharedPtrBaseDestroy(Selsavio.SharedPtr._SharedPtr_Impl.ej* self)
    {
    }

    internal static void CounterDestroy(Selsavio.SharedPtr._SharedPtr_Impl.InterlockedCounter* counter)
    {
    }

    internal static void HolderDestroy(Selsavio.SharedPtr._SharedPtr_Impl.ei* holder)
    {
        // Tidies the CStr embedded at offset 4; the holder's own memory is not freed here.
        CStrTidy((Selsavio.CStr*)((byte*)holder + 4));
    }

    internal static void* HolderDelete(Selsavio.SharedPtr._SharedPtr_Impl.ei* holder, uint _Flags)
    {
        CStrTidy((Selsavio.CStr*)((byte*)holder + 4));
        // Bit 0 of _Flags decides whether the holder memory is released after its string is
        // tidied.
        if ((_Flags & 1u) != 0u)
        {
            delete(holder);
        }
        return holder;
    }

    internal static uint HolderSize()
    {
        // The holder size in bytes; HolderFree passes the same 40 to DeleteSized.
        return 40u;
    }

    internal static void HolderFree(Selsavio.SharedPtr._SharedPtr_Impl.ei* pMy)
    {
        // A null holder skips the string cleanup, but DeleteSized is still called with it.
        if (pMy != null)
        {
            CStrTidy((Selsavio.CStr*)((byte*)pMy + 4));
        }
        DeleteSized(pMy, 40u);
    }

    internal static void CStrDestroy(Selsavio.CStr* _P)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HolderReleaseRef(Selsavio.SharedPtr._SharedPtr_Impl.ei* pHolder)
    {
        // Null input returns false before any counter is touched.
        if (pHolder == null)
        {
            return false;
        }
        // CounterOperation runs on every non-null holder, and only a zero result leads to
        // HolderFree and a true return.
        if ((CounterOperation((int*)pHolder) != 0) || ((Selsavio.CStr*)((byte*)pHolder + 4) == null))
        {
            return false;
        }
        HolderFree(pHolder);
        return true;
    }

    internal static void SharedPtrImplReset(Selsavio.SharedPtr._SharedPtr_Impl.el* self)
    {
        // The field is read and cleared before the release, so this object no longer refers to the
        // holder whatever the counter returns; only a zero from CounterOperation frees it.
        Selsavio.SharedPtr._SharedPtr_Impl.ei* ptr = *(Selsavio.SharedPtr._SharedPtr_Impl.ei**)self;
        *(Selsavio.SharedPtr._SharedPtr_Impl.ei**)self = null;
        if ((ptr != null) && (CounterOperation((int*)ptr) == 0) && ((Selsavio.CStr*)((byte*)ptr + 4) != null))
        {
            HolderFree(ptr);
        }
    }

    internal static void SharedPtrReset(Selsavio.SharedPtr.ek* self)
    {
        // Same read, clear and conditional free as SharedPtrImplReset, applied to the pointer at
        // the start of this object.
        Selsavio.SharedPtr._SharedPtr_Impl.ei* ptr = *(Selsavio.SharedPtr._SharedPtr_Impl.ei**)self;
        *(Selsavio.SharedPtr._SharedPtr_Impl.ei**)self = null;
        if ((ptr != null) && (CounterOperation((int*)ptr) == 0) && ((Selsavio.CStr*)((byte*)ptr + 4) != null))
        {
            HolderFree(ptr);
        }
    }

    internal static void StringPtrReset(Selsavio.em* self)
    {
        // Same sequence as SharedPtrImplReset.
        Selsavio.SharedPtr._SharedPtr_Impl.ei* ptr = *(Selsavio.SharedPtr._SharedPtr_Impl.ei**)self;
        *(Selsavio.SharedPtr._SharedPtr_Impl.ei**)self = null;
        if ((ptr != null) && (CounterOperation((int*)ptr) == 0) && ((Selsavio.CStr*)((byte*)ptr + 4) != null))
        {
            HolderFree(ptr);
        }
    }

    internal static void CStrTidy(Selsavio.CStr* str)
    {
        std.cq* text = (std.cq*)str;
        // Heap storage is freed only when the reserve is 8 or more, then the string returns to the
        // empty inline state, so a second call finds reserve 7 and frees nothing.
        if (8u <= text->_Myres)
        {
            delete(*((char**)text));
        }
        text->_Myres = 7u;
        text->_Mysize = 0u;
        (*((short*)text)) = 0;
    }

    internal static std.cs* WideAllocatorCreate(std.cs* self)
    {
        return self;
    }

    internal static Selsavio.InterProcess.CGkInterProcessDefs.CMessage* MessageCreate(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* self)
    {
        // A new message has JobKind 0 and a Data buffer whose three pointers are null, which
        // MessageDestroy treats as having no buffer to free.
        self->JobKind = 0u;
        std.dt* ptr = &self->Data;
        ptr->_Myfirst = null;
        ptr->_Mylast = null;
        ptr->_Myend = null;
        return self;
    }

    internal static uint AppHandlerDataVersion()
    {
        // Returns the constant 1 regardless of any state.
        return 1u;
    }

    internal static Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify.CDataFlags* AppStoppedFlagsSet(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify.CDataFlags* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        // Only bit 0 of the first int changes: true sets it, false clears it with -2, whose other
        // bits are all ones, so 6 becomes 7 on true and 7 becomes 6 on false.
        if (fState)
        {
            *(int*)self |= 1;
        }
        else
        {
            *(int*)self &= -2;
        }
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AppStoppedFlagsGet(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify.CDataFlags* self)
    {
        // Reads back bit 0 only; other bits do not affect the result.
        return (*(int*)self & 1) != 0;
    }

    internal static void StopRequestDestroy(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest* self)
    {
    }

    internal static void AppStoppedNotifyDestroy(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify* self)
    {
    }

    internal static void* AppHandlerDataDelete(Selsavio.GasKitInterProcess.CAppHandlerData* self, uint _Flags)
    {
        // DestroyAppHandlerData runs first; the memory is freed only when bit 0 of _Flags is set.
        DestroyAppHandlerData(self);
        if ((_Flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    internal static void StopRequestFlagsDestroy(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest.CDataFlags* self)
    {
    }

    internal static void AppStoppedFlagsDestroy(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify.CDataFlags* self)
    {
    }

    internal static Selsavio.InterProcess.CGkInterProcessDefs.CMessage* MessageAssign(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* self, Selsavio.InterProcess.CGkInterProcessDefs.CMessage* _Right)
    {
        // JobKind is copied directly, and Data goes through ByteVectorAssign, which reuses the
        // existing buffer when it is large enough.
        self->JobKind = _Right->JobKind;
        ByteVectorAssign(&self->Data, &_Right->Data);
        return self;
    }

    [SpecialName]
    internal static Selsavio.InterProcess.CGkInterProcessDefs.CMessage* MessageCopy(Selsavio.InterProcess.CGkInterProcessDefs.CMessage* self, Selsavio.InterProcess.CGkInterProcessDefs.CMessage* _Right)
    {
        // Same steps as MessageAssign.
        self->JobKind = _Right->JobKind;
        ByteVectorAssign(&self->Data, &_Right->Data);
        return self;
    }

    /// <summary>
    /// Zeroes the first int of the record; nothing else in it is written here.
    /// </summary>
    internal static Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify* AppStoppedNotifyCreate(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Zeroes the first int of the record, as AppStoppedNotifyCreate does.
    /// </summary>
    internal static Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest* StopRequestCreate(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify.CDataFlags* AppStoppedFlagsCreate(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CSlaveToMasterMessageAppStoppedNotify.CDataFlags* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest.CDataFlags* StopRequestFlagsCreate(Selsavio.GasKitInterProcess.CAppHandlerDefinitions.CMasterToSlaveMessageStopRequest.CDataFlags* self)
    {
        *(int*)self = 0;
        return self;
    }

    [SpecialName]
    internal static Selsavio.Thread.CThreadStopException* ThreadStopExceptionCopy(Selsavio.Thread.CThreadStopException* self, Selsavio.Thread.CThreadStopException* other)
    {
        // Both objects are viewed as CResultHelper and ConstructResultHelper performs the copy.
        ConstructResultHelper((Selsavio.TResultStuff.CResultHelper*)self, (Selsavio.TResultStuff.CResultHelper*)other);
        return self;
    }

    /// <summary>
    /// Copies the value pointed to by Val into the first uint of the object.
    /// </summary>
    internal static Selsavio.GkMisc.go* FlagsCreate(Selsavio.GkMisc.go* self, uint* Val)
    {
        *(uint*)self = *Val;
        return self;
    }

    internal static std.ax* ByteIteratorIncrement(std.ax* self)
    {
        // Advances _Myptr by one byte and returns the same object.
        self->_Myptr++;
        return self;
    }

    /// <summary>
    /// Allocates nothing: _Size is ignored and _Where is returned as it was passed.
    /// </summary>
    internal static void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    internal static void delete(void* first, void* second)
    {
    }

    internal static void ByteConstruct(byte* _Ptr, byte* _Val)
    {
        byte* result = _Ptr;
        bool excep = false;
        try
        {
            // A null destination skips the copy; excep is set on both the null and the normal
            // path, so the finally block calls delete(result, _Ptr) only if the copy itself
            // throws, and that two-pointer delete has an empty body.
            if (_Ptr == null)
            {
                excep = true;
                return;
            }
            (*_Ptr) = (*_Val);
            excep = true;
        }
        finally
        {
            if (!excep)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static void ByteAllocatorConstruct(std.dr* self, byte* _Ptr, byte* _Val)
    {
        byte* result = _Ptr;
        bool excep = false;
        try
        {
            // Same null check and finally handling as ByteConstruct; self is not read.
            if (_Ptr == null)
            {
                excep = true;
                return;
            }
            (*_Ptr) = (*_Val);
            excep = true;
        }
        finally
        {
            if (!excep)
            {
                delete(result, _Ptr);
            }
        }
    }

    internal static byte* ByteAddressOf(byte* _Arg)
    {
        return _Arg;
    }

    internal static void ByteConstructWithAllocator(std.dr* _Alval, byte* _Pdest, byte* _Src)
    {
        byte* result = _Pdest;
        bool excep = false;
        try
        {
            // Same null check and finally handling as ByteConstruct, with _Alval unused.
            if (_Pdest == null)
            {
                excep = true;
                return;
            }
            (*_Pdest) = (*_Src);
            excep = true;
        }
        finally
        {
            if (!excep)
            {
                delete(result, _Pdest);
            }
        }
    }

    internal static byte* ByteIteratorBase(std.ax* self)
    {
        return self->_Myptr;
    }

    internal static void ByteDestroy(byte* _Ptr)
    {
    }

    internal static void ByteAllocatorDestroy(std.dr* self, byte* _Ptr)
    {
    }

    internal static void ByteDestroyWithAllocator(std.dr* _Alval, byte* _Pdest)
    {
    }

    internal static std._Nonscalar_ptr_iterator_tag ByteIteratorCategoryOf(std.ax* self, byte** _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal static byte* ByteUninitializedCopy(std.ax _First, std.ax _Last, byte* _Dest, std.dr* _Al)
    {
        // Selects the nonscalar tag and forwards all arguments to bau.
        std._Nonscalar_ptr_iterator_tag _Tag = default(std._Nonscalar_ptr_iterator_tag);
        return bau(_First, _Last, _Dest, _Al, _Tag);
    }

    internal static byte* ByteVectorUninitializedCopy(std.dt* self, std.ax _First, std.ax _Last, byte* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag _Tag = default(std._Nonscalar_ptr_iterator_tag);
        // Same as ByteUninitializedCopy, using the vector's own _Alval.
        return bau(_First, _Last, _Ptr, &self->_Alval, _Tag);
    }

    internal static std.ax* ByteVectorEnd(std.dt* self, std.ax* _Off)
    {
        // _Off receives _Mylast, one past the last stored byte, and is returned.
        _Off->_Myptr = self->_Mylast;
        return _Off;
    }

    internal static std.ax* ByteVectorBegin(std.dt* self, std.ax* _Off)
    {
        // _Off receives _Myfirst and is returned; for an empty vector this equals the end value.
        _Off->_Myptr = self->_Myfirst;
        return _Off;
    }

    internal static void ByteIteratorCompat(std.ax* self, std.ax* _Pvector)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ByteIteratorEquals(std.ax* self, std.ax* _Right)
    {
        // Only the stored pointers are compared.
        return self->_Myptr == _Right->_Myptr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ByteIteratorDiffers(std.ax* self, std.ax* _Right)
    {
        return self->_Myptr != _Right->_Myptr;
    }

    internal static byte* ByteCopy(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        // The byte count is the pointer difference cast to int; memmove allows overlap, and the
        // return is the end of the written range, so copying 6 bytes to d returns d + 6.
        int num = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)num);
        return num + _Dest;
    }

    internal static byte* ByteCopy(byte* _First, byte* _Last, byte* _Dest)
    {
        // Same as the tagged overload.
        int num = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)num);
        return num + _Dest;
    }

    internal static std.gr* ByteVectorEnd(std.dt* self, std.gr* _Ptr)
    {
        _Ptr->_Myptr = self->_Mylast;
        return _Ptr;
    }

    internal static void IteratorAdopt(std._Iterator_base0* self, void* _Parent)
    {
    }

    internal static std.ax* ByteIteratorCreate(std.ax* self, byte* _Parg, std._Container_base0* _Pvector)
    {
        self->_Myptr = _Parg;
        return self;
    }

    internal static std.gr* ByteConstIteratorCreate(std.gr* self, byte* _Parg, std._Container_base0* _Pvector)
    {
        self->_Myptr = _Parg;
        return self;
    }

    internal static std.gr* ByteVectorBegin(std.dt* self, std.gr* _Ptr)
    {
        _Ptr->_Myptr = self->_Myfirst;
        return _Ptr;
    }

    internal static uint ByteVectorCapacity(std.dt* self)
    {
        // Capacity is the distance from _Myfirst to _Myend; with all three pointers null it is 0.
        return (uint)(self->_Myend - self->_Myfirst);
    }

    internal static byte* ByteMove(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag _Tag)
    {
        // Same arithmetic as ByteCopy; memmove handles overlapping ranges.
        int num = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)num);
        return num + _Dest;
    }

    internal static byte* ByteMove(byte* _First, byte* _Last, byte* _Dest)
    {
        int num = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)num);
        return num + _Dest;
    }

    internal static uint ByteAllocatorMaxSize(std.dr* self)
    {
        // The full uint range is reported as the limit.
        return uint.MaxValue;
    }

    internal static uint ByteVectorMaxSize(std.dt* self)
    {
        return uint.MaxValue;
    }

    internal static byte* ByteUninitializedMove(byte* _First, byte* _Last, byte* _Dest, std.dr* _Al, std._Scalar_ptr_iterator_tag _Tag)
    {
        // memmove returns _Dest, so adding num gives the end of the moved range.
        uint num = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Dest, _First, num) + (int)num;
    }

    internal static byte* ByteUninitializedMove(byte* _First, byte* _Last, byte* _Dest, std.dr* _Al)
    {
        uint num = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Dest, _First, num) + (int)num;
    }

    internal static byte* ByteVectorUninitializedMove(std.dt* self, byte* _First, byte* _Last, byte* _Ptr)
    {
        uint num = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Ptr, _First, num) + (int)num;
    }

    internal static std.dt* ByteVectorAssign(std.dt* self, std.dt* _Right)
    {
        // Self-assignment skips everything, including the container-base destroy.
        if (self != _Right)
        {
            DestroyContainerBase((std._Container_base0*)self);
            byte* rightFirst = _Right->_Myfirst;
            byte* rightLast = _Right->_Mylast;
            uint newSize = (uint)(rightLast - rightFirst);
            // An empty source clears the target through ClearByteVector instead of copying.
            if (newSize == 0u)
            {
                ClearByteVector(self);
            }
            else
            {
                byte* first = self->_Myfirst;
                uint oldSize = (uint)(self->_Mylast - first);
                // Three cases by size: a source no longer than the current length overwrites in
                // place; one that fits the capacity overwrites the existing bytes and appends the
                // rest at _Mylast; anything larger replaces the buffer.
                if (newSize <= oldSize)
                {
                    memmove(first, rightFirst, (uint)(int)(rightLast - rightFirst));
                    // The new end is self->_Myfirst plus the source length, so a 3-byte source
                    // over a 5-byte target leaves a length of 3.
                    self->_Mylast = _Right->_Mylast - _Right->_Myfirst + self->_Myfirst;
                }
                else if (newSize <= (uint)(self->_Myend - first))
                {
                    // Example: target length 4, capacity 8, source length 6; the first 4 bytes
                    // overwrite in place, middle is source + 4, and the remaining 2 bytes go at
                    // the old _Mylast, giving length 6.
                    byte* middle = rightFirst + oldSize;
                    memmove(first, rightFirst, (uint)(int)(middle - rightFirst));
                    byte* last = self->_Mylast;
                    uint rest = (uint)(int)(_Right->_Mylast - middle);
                    self->_Mylast = (byte*)memmove(last, middle, rest) + (int)rest;
                }
                else
                {
                    if (first != null)
                    {
                        // The old buffer is freed before new storage is requested, so its contents
                        // are gone even when the request fails.
                        delete(first);
                    }
                    uint count = (uint)(_Right->_Mylast - _Right->_Myfirst);
                    // When AllocateByteVectorStorage returns false nothing is copied, and the
                    // target keeps whatever pointers that call left.
                    if (AllocateByteVectorStorage(self, count))
                    {
                        byte* target = self->_Myfirst;
                        byte* source = _Right->_Myfirst;
                        uint num = (uint)(int)(_Right->_Mylast - source);
                        self->_Mylast = (byte*)memmove(target, source, num) + (int)num;
                    }
                }
            }
        }
        return self;
    }

    internal static void FlagsDestroy(Selsavio.GkMisc.go* self)
    {
    }

    internal static uint ByteVectorSize(std.dt* self)
    {
        // The length in bytes, zero when both pointers are null.
        return (uint)(self->_Mylast - self->_Myfirst);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FlagsHasAny(Selsavio.GkMisc.go* self, uint* Msk)
    {
        // True when any bit of the mask is set in the stored word, not only when all are: stored 5
        // with mask 6 gives true because the bit worth 4 is shared.
        return ((*Msk) & *(uint*)self) != 0u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool FlagsIsSet(Selsavio.GkMisc.go* self, uint* FlgMsk)
    {
        // Uses the same any-bit test as FlagsHasAny, so with a multi-bit mask it is true when only
        // some of those bits are set.
        return ((*FlgMsk) & *(uint*)self) != 0u;
    }

    internal static Selsavio.GkMisc.go* FlagsSet(Selsavio.GkMisc.go* self, uint* Msk, bool* fState)
    {
        // True ORs the mask in and false clears exactly the mask bits: stored 12 with mask 4
        // becomes 8 on false, and 8 with mask 4 becomes 12 on true.
        if ((*fState) != false)
        {
            *(uint*)self |= (*Msk);
        }
        else
        {
            *(uint*)self &= ~(*Msk);
        }
        return self;
    }

    internal static Selsavio.GkMisc.go* FlagsUpdate(Selsavio.GkMisc.go* self, uint* FlgMsk, bool* fState)
    {
        // Same update as FlagsSet.
        if ((*fState) != false)
        {
            *(uint*)self |= (*FlgMsk);
        }
        else
        {
            *(uint*)self &= ~(*FlgMsk);
        }
        return self;
    }

    internal static std.du* VectorValueCreate(std.du* self, std.dr* _Al)
    {
        // Starts with all three pointers null, the empty state used throughout this code.
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
        return self;
    }

    internal static std.dr* ByteAllocatorCreate(std.dr* self)
    {
        return self;
    }

    internal static std.dt* ByteVectorCreate(std.dt* self)
    {
        self->_Myfirst = null;
        self->_Mylast = null;
        self->_Myend = null;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsValidPrecision(int Precision)
    {
        // Adding 10 and comparing as unsigned accepts exactly -10 through 10 in one test: -10
        // gives 0, 10 gives 20, and -11 gives -1, which as a uint is far above 20.
        return (uint)(10 + Precision) <= 20u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StatusIsValid(Selsavio.GkTypes.ha* self)
    {
        return !StatusIsNotValid((Selsavio.GkTypes.hb*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StatusIsNotValid(Selsavio.GkTypes.hb* self)
    {
        // The status word is the uint stored 8 bytes into the object.
        uint chain = *(uint*)((byte*)self + 8);
        // The status is treated as pending when bit 0 is clear or no bit under mask 262112 is set;
        // being pending or failing StatusCodeMatches makes it not valid.
        bool pending = ((chain & 1u) == 0u) || ((chain & 262112u) == 0u);
        return pending || !StatusCodeMatches(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StatusCodeMatches(Selsavio.GkTypes.hb* self)
    {
        int chain = *(int*)((byte*)self + 8);
        // Both tests must hold: the bits under 262112 must equal 3232 exactly, and no bit under
        // 2147221504 may be set; the two masks do not overlap and bit 0 lies outside both.
        return ((chain & 262112) == 3232) && ((chain & 2147221504) == 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StatusCodeIsExpected(Selsavio.GkTypes.hb* self)
    {
        // Applies only the first of the two tests in StatusCodeMatches.
        return (*(int*)((byte*)self + 8) & 262112) == 3232;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StatusHasNoUpperFlags(Selsavio.GkTypes.hb* self)
    {
        // Applies only the second of the two tests in StatusCodeMatches.
        return (*(int*)((byte*)self + 8) & 2147221504) == 0;
    }

    internal static long RoundHalfAway(double* v, double* round)
    {
        long result;
        // round is added for non-negative v and subtracted for negative v, then the cast truncates
        // toward zero; with round 0.5, 2.5 gives 3, -2.5 gives -3 and 2.4 gives 2.
        if ((*v) < 0)
        {
            result = (long)((*v) - (*round));
        }
        else
        {
            result = (long)((*v) + (*round));
        }
        return result;
    }

    internal static long RoundAwayFromZero(double* v, double* round)
    {
        // Same computation as RoundHalfAway.
        long result;
        if ((*v) < 0)
        {
            result = (long)((*v) - (*round));
        }
        else
        {
            result = (long)((*v) + (*round));
        }
        return result;
    }

    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind QuantityMeasureKind(Selsavio.GkTypes.BasicDefinitions.hc* self)
    {
        // Shifting left by 1 drops the top bit, and the arithmetic right shift by 19 leaves the
        // original bits 18 through 30 as a signed value whose sign comes from bit 30; a word with
        // only bit 18 set yields 1.
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(*(int*)self << 1 >> 19);
    }

    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind UserQuantityMeasureKind(Selsavio.GkTypes.BasicDefinitions.he* self)
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(*(int*)((byte*)self + 8) << 1 >> 19);
    }
}
