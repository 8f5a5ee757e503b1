internal unsafe partial class Module1
{
    /// <summary>
    /// Stores the vector's end pointer, read from the int at byte offset 4 of the vector, into the
    /// iterator and returns that iterator. The pointer is copied as a 32-bit int, so this code
    /// assumes 32-bit pointers, as do all the offset reads in this class.
    /// </summary>
    internal static std.PayIterator* AssignPayVectorEnd(std.PayVector* vector, std.PayIterator* result)
    {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }

    /// <summary>
    /// Fixed element limit for the 16-byte pay elements: 268435455 is 4294967295 / 16 rounded down,
    /// so a byte count for this many elements still fits in 32 bits. The vector argument is never
    /// read.
    /// </summary>
    internal static uint PayVectorMaxSize(std.PayVector* vector)
    {
        return 268435455u;
    }

    /// <summary>
    /// Passes the requested element count to wcr with a null second argument; the allocator
    /// argument is not used.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* AllocatePayData(std.NativeSwapHelperKappa* allocator, uint _Count)
    {
        return wcr(_Count, null);
    }

    /// <summary>
    /// Reads the element pointer stored in the first word of the iterator.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* GetPurchPointer(std.PurchIterator* iterator)
    {
        return *(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData**)iterator;
    }

    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* GetPayPointer(std.PayIterator* iterator)
    {
        return *(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData**)iterator;
    }

    /// <summary>
    /// Picks the next capacity for the 56-byte purch vector. Capacity is (storage end at offset 8
    /// minus first at offset 0) / 56, and it grows by half. For example, 10 slots give half = 5 and
    /// grown = 15; a request for 20 returns 20, and a request for 12 returns 15.
    /// </summary>
    internal static uint CalculatePurchGrowth(std.PurchVector* vector, uint _Count)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 56);
        uint half = capacity >> 1;
        uint grown;
        // Overflow guard against the element limit 76695844 (4294967295 / 56 rounded down). If
        // adding half would pass that limit, grown becomes 0, so the comparison below returns
        // exactly _Count.
        if (76695844u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    /// <summary>
    /// Element limit for 56-byte purch elements, the same value used as the ceiling in
    /// CalculatePurchGrowth. The allocator argument is ignored.
    /// </summary>
    internal static uint PurchMaxSize(std.NativeSwapHelperIota* allocator)
    {
        return 76695844u;
    }

    /// <summary>
    /// Same growth rule as CalculatePurchGrowth, but for 16-byte pay elements. Capacity is the byte
    /// span shifted right by 4. For example, 8 slots become 12, and 0 slots give 0, so the
    /// requested count is returned.
    /// </summary>
    internal static uint CalculatePayGrowth(std.PayVector* vector, uint _Count)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 4);
        uint half = capacity >> 1;
        uint grown;
        // If adding half to capacity would pass 268435455, growth is dropped and the request size
        // is returned as it is.
        if (268435455u - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }

    internal static uint PayMaxCount(std.NativeSwapHelperKappa* allocator)
    {
        return 268435455u;
    }

    /// <summary>
    /// Overwrites the iterator's pointer with _Parg. The container argument is accepted but not
    /// recorded.
    /// </summary>
    internal static std.PurchIterator* SetPurchPointer(std.PurchIterator* iterator, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Parg, std._Container_base0* _Pvector)
    {
        *(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Pointer arithmetic done on the raw int: each step is one 56-byte purch element, so _Off = 2
    /// moves the address forward 112 bytes. A negative _Off moves it backward.
    /// </summary>
    internal static std.PurchIterator* AdvancePurchIterator(std.PurchIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * 56;
        return iterator;
    }

    /// <summary>
    /// Mirror of AdvancePurchIterator: _Off = 1 subtracts 56 bytes from the stored address.
    /// </summary>
    internal static std.PurchIterator* RetreatPurchIterator(std.PurchIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * -56;
        return iterator;
    }

    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* GetPurchCursorPointer(std.PurchCursor* cursor)
    {
        return *(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData**)cursor;
    }

    /// <summary>
    /// Cursors are equal exactly when their stored 32-bit addresses match; the element contents are
    /// not compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PurchCursorNotEquals(std.PurchCursor* cursor, std.PurchCursor* _Right)
    {
        return *(int*)cursor != *(int*)_Right;
    }

    internal static std.PayIterator* SetPayPointer(std.PayIterator* iterator, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Parg, std._Container_base0* _Pvector)
    {
        *(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Moves the pay iterator by _Off elements of 16 bytes each, so _Off = 3 adds 48 to the stored
    /// address.
    /// </summary>
    internal static std.PayIterator* AdvancePayIterator(std.PayIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * 16;
        return iterator;
    }

    /// <summary>
    /// Moves the pay iterator back by _Off elements, for example 16 bytes for _Off = 1.
    /// </summary>
    internal static std.PayIterator* RetreatPayIterator(std.PayIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * -16;
        return iterator;
    }

    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* GetPayCursorPointer(std.PayCursor* cursor)
    {
        return *(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData**)cursor;
    }

    /// <summary>
    /// Compares only the stored addresses of the two pay cursors.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PayCursorNotEquals(std.PayCursor* cursor, std.PayCursor* _Right)
    {
        return *(int*)cursor != *(int*)_Right;
    }

    /// <summary>
    /// Stores _Parg as the cursor's current element; _Pvector is ignored.
    /// </summary>
    internal static std.PurchCursor* SetPurchCursorPointer(std.PurchCursor* cursor, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Parg, std._Container_base0* _Pvector)
    {
        *(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData**)cursor = _Parg;
        return cursor;
    }

    /// <summary>
    /// Same 56-byte stride as AdvancePurchIterator, applied to a cursor.
    /// </summary>
    internal static std.PurchCursor* AdvancePurchCursor(std.PurchCursor* cursor, int _Off)
    {
        *(int*)cursor = *(int*)cursor + _Off * 56;
        return cursor;
    }

    /// <summary>
    /// True when both cursors hold the same address; the exact inverse of PurchCursorNotEquals.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PurchCursorEquals(std.PurchCursor* cursor, std.PurchCursor* _Right)
    {
        return *(int*)cursor == *(int*)_Right;
    }

    internal static std.PayCursor* SetPayCursorPointer(std.PayCursor* cursor, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Parg, std._Container_base0* _Pvector)
    {
        *(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData**)cursor = _Parg;
        return cursor;
    }

    /// <summary>
    /// Steps the pay cursor by _Off elements of 16 bytes.
    /// </summary>
    internal static std.PayCursor* AdvancePayCursor(std.PayCursor* cursor, int _Off)
    {
        *(int*)cursor = *(int*)cursor + _Off * 16;
        return cursor;
    }

    /// <summary>
    /// True when both pay cursors store the same address; the exact inverse of PayCursorNotEquals.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PayCursorEquals(std.PayCursor* cursor, std.PayCursor* _Right)
    {
        return *(int*)cursor == *(int*)_Right;
    }

    internal static void AssignPurchCursor(std.PurchCursor* target, std.PurchCursor* source)
    {
    }

    internal static void AssignPayCursor(std.PayCursor* target, std.PayCursor* source)
    {
    }

    /// <summary>
    /// Releases one shared reference to a fiscal-regs block. The count is the first int of the
    /// block, and the list it owns sits at byte offset 4. It returns true only when this call
    /// dropped the count to zero, cleared the list and freed the 24-byte block.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ReleaseSharedFiscalRegs(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* pHolder)
    {
        // A null holder counts as nothing released; no counter is touched.
        if (pHolder == null)
        {
            return false;
        }
        // Any other holder still keeps the block, so neither the list nor the memory may be
        // touched yet.
        if (InterlockedDecrementNative((int*)pHolder) != 0)
        {
            return false;
        }
        Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* list = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)pHolder + 4);
        if (list == null)
        {
            return false;
        }
        // The list must be emptied before the block is freed, because the list lives inside the
        // block.
        ClearFcbVector((Selsavio.GkMisc.FcbVector*)list);
        // 24 bytes is the whole block (count plus list), the same value that SharedFiscalRegsSize
        // returns.
        DeallocateSized(pHolder, 24u);
        return true;
    }

    /// <summary>
    /// Copies [_First, _Last) into raw storage at _Ptr using the vector's allocator at byte offset
    /// 12. It returns whatever UninitializedCopyCorrectionPurchData returns for the end of the
    /// written range.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* UninitCopyPurchRange(std.PurchVector* vector, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Last, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyCorrectionPurchData(_First, _Last, _Ptr, (std.NativeSwapHelperIota*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Passes the fill request, with a default non-scalar tag, straight to wcx.
    /// </summary>
    internal static void UninitFillPurch(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _First, uint _Count, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Pval, std.NativeSwapHelperIota* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        wcx(_First, _Count, _Pval, _Al, 0, tag);
    }

    /// <summary>
    /// Pay counterpart of UninitCopyPurchRange: it uses the allocator stored at offset 12 of the
    /// pay vector.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* UninitCopyPayRange(std.PayVector* vector, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Last, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyCorrectionPayData(_First, _Last, _Ptr, (std.NativeSwapHelperKappa*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Passes the fill request for pay elements to wda, with a default non-scalar tag.
    /// </summary>
    internal static void UninitFillPay(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _First, uint _Count, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Pval, std.NativeSwapHelperKappa* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        wda(_First, _Count, _Pval, _Al, 0, tag);
    }

    /// <summary>
    /// Passes the range and destination to wco with a non-scalar tag and returns its result.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* CopyPurchRange(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Last, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return wco(_First, _Last, _Dest, tag);
    }

    /// <summary>
    /// Passes the pay range and destination to wcq with a non-scalar tag and returns its result.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* CopyPayRange(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Last, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return wcq(_First, _Last, _Dest, tag);
    }

    internal static void DisposeFiscalRegsList(Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* _P)
    {
    }

    /// <summary>
    /// Drops one reference unconditionally. It returns the embedded list at offset 4 only when the
    /// count reaches zero, so the caller becomes responsible for tearing the list down. Otherwise
    /// it returns null. The holder must not be null, because it is dereferenced without a check.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* GetSharedFiscalRegs(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* holder)
    {
        if (InterlockedDecrementNative((int*)holder) == 0)
        {
            return (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)holder + 4);
        }
        return null;
    }

    /// <summary>
    /// Empties the embedded list of a non-null block, then hands the pointer to DeallocateSized
    /// with the 24-byte block size. Unlike ReleaseSharedFiscalRegs, this method does not consult
    /// the reference count.
    /// </summary>
    internal static void DeleteSharedFiscalRegs(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* pMy)
    {
        if (pMy != null)
        {
            Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* list = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)pMy + 4);
            ClearFcbVector((Selsavio.GkMisc.FcbVector*)list);
        }
        DeallocateSized(pMy, 24u);
    }

    /// <summary>
    /// Like UninitCopyPurchRange, but the caller supplies the allocator directly instead of it
    /// being read from a vector.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* UninitCopyPurchWithAllocator(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Last, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Dest, std.NativeSwapHelperIota* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyCorrectionPurchData(_First, _Last, _Dest, _Al, 0, tag);
    }

    /// <summary>
    /// Ignores its argument and returns null.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* NullPurchPointer(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* pointer)
    {
        return null;
    }

    /// <summary>
    /// Pay counterpart of UninitCopyPurchWithAllocator, using the supplied allocator.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* UninitCopyPayWithAllocator(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _First, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Last, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Dest, std.NativeSwapHelperKappa* _Al)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return UninitializedCopyCorrectionPayData(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* NullPayPointer(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* pointer)
    {
        return null;
    }

    /// <summary>
    /// Clears the list embedded at offset 4. Bit 0 of flags then chooses whether the block memory
    /// is also deleted. The block pointer is returned in both cases, so callers must not use it
    /// after passing a flag with bit 0 set.
    /// </summary>
    internal static void* DestroySharedPtrBlock(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* block, uint flags)
    {
        Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* list = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)block + 4);
        ClearFcbVector((Selsavio.GkMisc.FcbVector*)list);
        if ((flags & 1u) != 0u)
        {
            delete(block);
        }
        return block;
    }

    /// <summary>
    /// Resets a 16-byte pay element: the double at offset 0 becomes 0, and the int at offset 8 gets
    /// the constant 1114112. Bytes 12 to 15 are left untouched.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* ResetPayData(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* pay)
    {
        *(double*)pay = 0d;
        *(int*)((byte*)pay + 8) = 1114112;
        return pay;
    }

    /// <summary>
    /// Clears the embedded list without decrementing the count or freeing the block.
    /// </summary>
    internal static void DestroySharedFiscalRegs(Selsavio.SharedPtr._SharedPtr_Impl.SharedControlBlock* block)
    {
        Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* list = (Selsavio.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)block + 4);
        ClearFcbVector((Selsavio.GkMisc.FcbVector*)list);
    }

    internal static uint SharedFiscalRegsSize()
    {
        return 24u;
    }

    /// <summary>
    /// Copy-constructs a purch element at _Pdest from _Src. The flag stays false only if
    /// CopyConstructCorrectionPurchData throws. In that case the finally block passes _Pdest to
    /// delete before the exception propagates. A null _Pdest skips construction and counts as
    /// success.
    /// </summary>
    internal static void ConstructPurchAt(std.NativeSwapHelperIota* _Alval, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Pdest, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                CopyConstructCorrectionPurchData(_Pdest, _Src);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* UnwrapPurchPointer(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* UnwrapPayPointer(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same construct-or-delete pattern as ConstructPurchAt. The allocator argument is unused, and
    /// a null _Ptr is treated as success.
    /// </summary>
    internal static void ConstructPurchValue(std.NativeSwapHelperIota* allocator, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Ptr, Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                CopyConstructCorrectionPurchData(_Ptr, _Val);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Ptr, _Ptr);
            }
        }
    }

    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* ForwardPurchPointer(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Arg)
    {
        return _Arg;
    }

    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* ForwardPayPointer(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Zeroes only the leading double of the value.
    /// </summary>
    internal static Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CDblValue* ResetDblValue(Selsavio.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CDblValue* value)
    {
        *(double*)value = 0d;
        return value;
    }

    /// <summary>
    /// Stores InitVal as the first int of the CInt and returns the same pointer.
    /// </summary>
    internal static Selsavio.CInt* InitCInt(Selsavio.CInt* value, int InitVal)
    {
        *(int*)value = InitVal;
        return value;
    }

    /// <summary>
    /// Passes Addend to InterlockedDecrementNative and returns its result.
    /// </summary>
    internal static int IncrementRefCount10(int* Addend)
    {
        return InterlockedDecrementNative(Addend);
    }

    /// <summary>
    /// Passes Addend to InterlockedIncrementNative and returns its result.
    /// </summary>
    internal static int DecrementRefCount9(int* Addend)
    {
        return InterlockedIncrementNative(Addend);
    }

    /// <summary>
    /// Copies exactly 8 bytes from source to target as one long.
    /// </summary>
    internal static Selsavio.GkMisc.GkMiscFlagSet* CopyLongValue(Selsavio.GkMisc.GkMiscFlagSet* target, Selsavio.GkMisc.GkMiscFlagSet* source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// XORs the flag words at byte offset 4 of both values. They are compatible when bits 1 to 13
    /// (mask 16382) and bits 14 to 26 (mask 134201344) all agree. Bit 0 and bits 27 to 31 may
    /// differ. For example, words 0x5 and 0x4 differ only in bit 0, so they are compatible.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool FlagsCompatible(Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct* target, Selsavio.GkTypes.FlagValueC* source)
    {
        int difference = *(int*)((byte*)target + 4) ^ *(int*)((byte*)source + 4);
        return (difference & 16382) == 0 && (difference & 134201344) == 0;
    }

    /// <summary>
    /// Clears only bit 0 of the flag word at offset 4; -2 keeps every other bit.
    /// </summary>
    internal static Selsavio.GkTypes.FlagValueC* ClearFlagsLowBit(Selsavio.GkTypes.FlagValueC* value)
    {
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        return value;
    }

    /// <summary>
    /// Assigns one flag value to another. Self-assignment is skipped. When the two flag words
    /// differ outside bit 0 and bits 27 to 31, only the target's bit 0 is cleared. Otherwise the
    /// first int is copied, and bit 0 of the target flags is set to 1 exactly when
    /// IsFlagValueCUnset(source) is false.
    /// </summary>
    internal static Selsavio.GkTypes.FlagValueC* AssignFlagsValue(Selsavio.GkTypes.FlagValueC* target, Selsavio.GkTypes.FlagValueC* source)
    {
        if (source != target)
        {
            int* targetFlags = (int*)((byte*)target + 4);
            if (!FlagsCompatible((Selsavio.GkTypes.BasicDefinitions.AkhMeasureStruct*)target, source))
            {
                *targetFlags = *targetFlags & -2;
            }
            else
            {
                *(int*)target = *(int*)source;
                // The expression below replaces only bit 0 with isSet. For example, flags 6 with
                // isSet 1 gives ((6 ^ 1) & 1) = 1, and 6 ^ 1 = 7.
                int isSet = !IsFlagValueCUnset(source) ? 1 : 0;
                *targetFlags = *targetFlags ^ ((*targetFlags ^ isSet) & 1);
            }
        }
        return target;
    }

    /// <summary>
    /// Reuses AssignFlagsValue by treating both values as FlagValueC, so the same bit layout is
    /// assumed.
    /// </summary>
    internal static Selsavio.GkTypes.FlagValueD* AssignFlagsValueAlt(Selsavio.GkTypes.FlagValueD* target, Selsavio.GkTypes.FlagValueD* source)
    {
        AssignFlagsValue((Selsavio.GkTypes.FlagValueC*)target, (Selsavio.GkTypes.FlagValueC*)source);
        return target;
    }




    /// <summary>
    /// Stores the byte buffer's end pointer, taken from offset 4, into the iterator.
    /// </summary>
    internal static std.ByteIterator* AssignByteVectorEnd(std.RawBuffer* buffer, std.ByteIterator* result)
    {
        *(int*)result = *(int*)((byte*)buffer + 4);
        return result;
    }

    /// <summary>
    /// Stores _Parg in the iterator; the container argument is not kept.
    /// </summary>
    internal static std.ByteIterator* SetByteIterator(std.ByteIterator* iterator, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(byte**)iterator = _Parg;
        return iterator;
    }

    /// <summary>
    /// Stores the buffer's first pointer, taken from offset 0, into the iterator.
    /// </summary>
    internal static std.ByteIterator* AssignByteVectorBegin(std.RawBuffer* buffer, std.ByteIterator* result)
    {
        *(int*)result = *(int*)buffer;
        return result;
    }

    /// <summary>
    /// Returns the byte distance from the pointer at offset 0 to the pointer at offset 8.
    /// </summary>
    internal static uint ByteVectorSize(std.RawBuffer* buffer)
    {
        return (uint)(*(int*)((byte*)buffer + 8) - *(int*)buffer);
    }

    /// <summary>
    /// Uses memmove, so overlapping source and destination ranges are handled. It returns the end
    /// of the written range; an empty range returns _Dest unchanged. The tag only selects this
    /// overload.
    /// </summary>
    internal static byte* MoveBytes(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag tag)
    {
        int count = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)count);
        return _Dest + count;
    }

    /// <summary>
    /// Same as the tagged overload: a memmove of _Last - _First bytes, returning _Dest plus that
    /// count.
    /// </summary>
    internal static byte* MoveBytes(byte* _First, byte* _Last, byte* _Dest)
    {
        int count = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)count);
        return _Dest + count;
    }

    /// <summary>
    /// Byte copy through memmove; the allocator and tag do not affect the result, which is the end
    /// of the written bytes.
    /// </summary>
    internal static byte* CopyBytesWithAllocator(byte* _First, byte* _Last, byte* _Dest, std.CppSwapHelper19* allocator, std._Scalar_ptr_iterator_tag tag)
    {
        uint count = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Dest, _First, count) + (int)count;
    }

    /// <summary>
    /// Identical byte copy to CopyBytesWithAllocator, without the tag; the allocator is unused.
    /// </summary>
    internal static byte* CopyBytesViaAllocator(byte* _First, byte* _Last, byte* _Dest, std.CppSwapHelper19* _Al)
    {
        uint count = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Dest, _First, count) + (int)count;
    }

    /// <summary>
    /// Copies [_First, _Last) to _Ptr and returns the end of the copied range; the buffer argument
    /// is not read.
    /// </summary>
    internal static byte* CopyBytesIntoVector(std.RawBuffer* buffer, byte* _First, byte* _Last, byte* _Ptr)
    {
        uint count = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Ptr, _First, count) + (int)count;
    }

    /// <summary>
    /// Replaces the contents of buffer with those of _Right. The three words at offsets 0, 4 and 8
    /// hold first, last and storage end. Iterators are orphaned first. An empty source goes to weg.
    /// Otherwise the path depends on how the new size compares with the current size and capacity.
    /// </summary>
    internal static std.RawBuffer* AssignByteVector(std.RawBuffer* buffer, std.RawBuffer* _Right)
    {
        if (buffer != _Right)
        {
            OrphanAllIterators((std._Container_base0*)buffer);
            byte* rightLast = *(byte**)((byte*)_Right + 4);
            byte* rightFirst = *(byte**)_Right;
            uint newSize = (uint)(rightLast - rightFirst);
            // With nothing to copy, the buffer is handed to weg and no byte copy is done.
            if (newSize == 0u)
            {
                weg(buffer);
            }
            else
            {
                byte* first = *(byte**)buffer;
                uint oldSize = (uint)(*(byte**)((byte*)buffer + 4) - first);
                // Case 1: the new contents fit in the bytes already in use. For example, with old
                // size 6 and new size 4, four bytes are copied and last becomes first + 4.
                if (newSize <= oldSize)
                {
                    memmove(first, rightFirst, (uint)(int)(rightLast - rightFirst));
                    *(int*)((byte*)buffer + 4) = *(int*)((byte*)_Right + 4) - *(int*)_Right + *(int*)buffer;
                }
                else if (newSize <= (uint)(*(byte**)((byte*)buffer + 8) - first))
                {
                    byte* middle = rightFirst + oldSize;
                    memmove(first, rightFirst, (uint)(int)(middle - rightFirst));
                    byte* last = *(byte**)((byte*)buffer + 4);
                    uint rest = (uint)(int)(*(byte**)((byte*)_Right + 4) - middle);
                    *(byte**)((byte*)buffer + 4) = (byte*)memmove(last, middle, rest) + (int)rest;
                }
                else
                {
                    // Case 3: capacity is too small, so the old storage is deleted before srg is
                    // asked for room for the new count.
                    if (first != null)
                    {
                        delete(first);
                    }
                    uint count = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right);
                    // The copy happens only when srg returns true; on false no bytes are written
                    // by this method.
                    if (srg(buffer, count))
                    {
                        byte* dest = *(byte**)buffer;
                        byte* source = *(byte**)_Right;
                        uint length = (uint)(int)(*(byte**)((byte*)_Right + 4) - source);
                        *(byte**)((byte*)buffer + 4) = (byte*)memmove(dest, source, length) + (int)length;
                    }
                }
            }
        }
        return buffer;
    }

    /// <summary>
    /// XORs the first int of both values. They are compatible when bits 16 to 22 (mask 8323072) and
    /// bits 23 to 29 (mask 1065353216) agree. Differences in bits 0 to 15 and in bits 30 and 31 are
    /// allowed.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool FloatBitsCompatible(Selsavio.GkTypes.BasicDefinitions.AzjValue* target, Selsavio.GkTypes.DfaValue* source)
    {
        int difference = *(int*)target ^ *(int*)source;
        return (difference & 8323072) == 0 && (difference & 1065353216) == 0;
    }

    /// <summary>
    /// Clears bit 0 of the value's first int.
    /// </summary>
    internal static Selsavio.GkTypes.DfaValue* ClearFloatFlag(Selsavio.GkTypes.DfaValue* value)
    {
        *(int*)value = *(int*)value & -2;
        return value;
    }

    /// <summary>
    /// Skips self-assignment. If the values are incompatible, it only clears the target's bit 0.
    /// Otherwise it copies bits 1 to 15 from the source and sets bit 0 to 1 when IsNumValid(source)
    /// is false. Every other target bit is kept.
    /// </summary>
    internal static Selsavio.GkTypes.DfaValue* AssignFloatValue(Selsavio.GkTypes.DfaValue* target, Selsavio.GkTypes.DfaValue* source)
    {
        if (source != target)
        {
            if (!FloatBitsCompatible((Selsavio.GkTypes.BasicDefinitions.AzjValue*)target, source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                // The masked XOR on the previous line copied source bits 1 to 15 (mask 65534). The
                // next line replaces bit 0 alone with isInvalid. For example, bits 0x10 with
                // isInvalid 1 gives 0x11.
                int bits = *(int*)target;
                int isInvalid = !IsNumValid(source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Same bit rules as AssignFloatValue, applied through DfaValue casts.
    /// </summary>
    internal static Selsavio.GkTypes.DfbValue* AssignFloatValueRef(Selsavio.GkTypes.DfbValue* target, Selsavio.GkTypes.DfbValue* source)
    {
        if (source != target)
        {
            if (!FloatBitsCompatible((Selsavio.GkTypes.BasicDefinitions.AzjValue*)target, (Selsavio.GkTypes.DfaValue*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsNumValid((Selsavio.GkTypes.DfaValue*)source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Same compatibility test and bit merge as AssignFloatValue, for the pay-type value.
    /// </summary>
    internal static Selsavio.GkTypes.CNumFiscalRegPayType* AssignPayType2(Selsavio.GkTypes.CNumFiscalRegPayType* target, Selsavio.GkTypes.CNumFiscalRegPayType* source)
    {
        if (source != target)
        {
            if (!FloatBitsCompatible((Selsavio.GkTypes.BasicDefinitions.AzjValue*)target, (Selsavio.GkTypes.DfaValue*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsNumValid((Selsavio.GkTypes.DfaValue*)source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Same masks as FloatBitsCompatible, applied to the first int of the decimal values.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool DecimalBitsCompatible(Selsavio.GkTypes.BasicDefinitions.AzjValue* target, Selsavio.GkTypes.DecimalValue2* source)
    {
        int difference = *(int*)target ^ *(int*)source;
        return (difference & 8323072) == 0 && (difference & 1065353216) == 0;
    }

    /// <summary>
    /// Clears bit 0 of the value's first int.
    /// </summary>
    internal static Selsavio.GkTypes.DecimalValue2* ClearDecimalFlag(Selsavio.GkTypes.DecimalValue2* value)
    {
        *(int*)value = *(int*)value & -2;
        return value;
    }

    /// <summary>
    /// Shifts out bit 0 and keeps the next 15 bits, so the result lies between 0 and 32767. For
    /// example, the word 0x7 gives 3.
    /// </summary>
    internal static uint GetDecimalExponent(Selsavio.GkTypes.DecimalValue2* value)
    {
        return ((uint)*(int*)value >> 1) & 32767u;
    }

    /// <summary>
    /// True when bit 0 is clear, or when bits 16 to 22 are all zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDecimalValid(Selsavio.GkTypes.DecimalValue2* value)
    {
        uint bits = (uint)*(int*)value;
        return (bits & 1u) == 0u || (bits & 8323072u) == 0u;
    }

    /// <summary>
    /// Same merge as AssignFloatValue: it copies bits 1 to 15 and stores in bit 0 whether
    /// IsDecimalValid(source) is false. Incompatible values only clear the target's bit 0.
    /// </summary>
    internal static Selsavio.GkTypes.DecimalValue2* AssignDecimalValue(Selsavio.GkTypes.DecimalValue2* target, Selsavio.GkTypes.DecimalValue2* source)
    {
        if (source != target)
        {
            if (!DecimalBitsCompatible((Selsavio.GkTypes.BasicDefinitions.AzjValue*)target, source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsDecimalValid(source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Same as AssignDecimalValue, reached through DecimalValue2 casts.
    /// </summary>
    internal static Selsavio.GkTypes.DecimalValueRef* AssignDecimalValueRef(Selsavio.GkTypes.DecimalValueRef* target, Selsavio.GkTypes.DecimalValueRef* source)
    {
        if (source != target)
        {
            if (!DecimalBitsCompatible((Selsavio.GkTypes.BasicDefinitions.AzjValue*)target, (Selsavio.GkTypes.DecimalValue2*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsDecimalValid((Selsavio.GkTypes.DecimalValue2*)source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Same as AssignDecimalValue, for the tax-section value.
    /// </summary>
    internal static Selsavio.GkTypes.CNumFiscalRegTaxSection* AssignTaxSection2(Selsavio.GkTypes.CNumFiscalRegTaxSection* target, Selsavio.GkTypes.CNumFiscalRegTaxSection* source)
    {
        if (source != target)
        {
            if (!DecimalBitsCompatible((Selsavio.GkTypes.BasicDefinitions.AzjValue*)target, (Selsavio.GkTypes.DecimalValue2*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsDecimalValid((Selsavio.GkTypes.DecimalValue2*)source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    /// <summary>
    /// Returns the first allocator; the second argument is ignored.
    /// </summary>
    internal static std.NativeSwapHelperIota* PurchAllocatorIdentity(std.NativeSwapHelperIota* allocator, std.NativeSwapHelperIota* other)
    {
        return allocator;
    }

    /// <summary>
    /// Zeroes the three words at offsets 0, 4 and 8 of the state; the allocator argument is not
    /// used.
    /// </summary>
    internal static std.VectorState* ResetVectorState(std.VectorState* state, std.NativeSwapHelperIota* _Al)
    {
        *(int*)state = 0;
        *(int*)((byte*)state + 4) = 0;
        *(int*)((byte*)state + 8) = 0;
        return state;
    }

    /// <summary>
    /// Returns the allocator it was given.
    /// </summary>
    internal static std.NativeSwapHelperIota* PurchAllocatorIdentity(std.NativeSwapHelperIota* allocator)
    {
        return allocator;
    }
}
