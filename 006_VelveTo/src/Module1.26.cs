internal unsafe partial class Module1
{
    internal static Collections.PayIterator* AssignPayVectorEnd(Collections.PayVector* vector, Collections.PayIterator* result)
    {
        *(int*)result = *(int*)((byte*)vector + 4);
        return result;
    }

    internal static uint PayVectorMaxSize(Collections.PayVector* vector)
    {
        return 268435455u;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* AllocatePayData(Collections.NativeSwapHelperKappa* allocator, uint _Count)
    {
        return wcr(_Count, null);
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* GetPurchPointer(Collections.PurchIterator* iterator)
    {
        return *(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData**)iterator;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* GetPayPointer(Collections.PayIterator* iterator)
    {
        return *(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData**)iterator;
    }

    internal static uint CalculatePurchGrowth(Collections.PurchVector* vector, uint _Count)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 56);
        uint half = capacity >> 1;
        uint grown;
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

    internal static uint PurchMaxSize(Collections.NativeSwapHelperIota* allocator)
    {
        return 76695844u;
    }

    internal static uint CalculatePayGrowth(Collections.PayVector* vector, uint _Count)
    {
        uint capacity = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) >> 4);
        uint half = capacity >> 1;
        uint grown;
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

    internal static uint PayMaxCount(Collections.NativeSwapHelperKappa* allocator)
    {
        return 268435455u;
    }

    internal static Collections.PurchIterator* SetPurchPointer(Collections.PurchIterator* iterator, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Parg, Collections._Container_base0* _Pvector)
    {
        *(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData**)iterator = _Parg;
        return iterator;
    }

    internal static Collections.PurchIterator* AdvancePurchIterator(Collections.PurchIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * 56;
        return iterator;
    }

    internal static Collections.PurchIterator* RetreatPurchIterator(Collections.PurchIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * -56;
        return iterator;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* GetPurchCursorPointer(Collections.PurchCursor* cursor)
    {
        return *(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData**)cursor;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PurchCursorNotEquals(Collections.PurchCursor* cursor, Collections.PurchCursor* _Right)
    {
        return *(int*)cursor != *(int*)_Right;
    }

    internal static Collections.PayIterator* SetPayPointer(Collections.PayIterator* iterator, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Parg, Collections._Container_base0* _Pvector)
    {
        *(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData**)iterator = _Parg;
        return iterator;
    }

    internal static Collections.PayIterator* AdvancePayIterator(Collections.PayIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * 16;
        return iterator;
    }

    internal static Collections.PayIterator* RetreatPayIterator(Collections.PayIterator* iterator, int _Off)
    {
        *(int*)iterator = *(int*)iterator + _Off * -16;
        return iterator;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* GetPayCursorPointer(Collections.PayCursor* cursor)
    {
        return *(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData**)cursor;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PayCursorNotEquals(Collections.PayCursor* cursor, Collections.PayCursor* _Right)
    {
        return *(int*)cursor != *(int*)_Right;
    }

    internal static Collections.PurchCursor* SetPurchCursorPointer(Collections.PurchCursor* cursor, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Parg, Collections._Container_base0* _Pvector)
    {
        *(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData**)cursor = _Parg;
        return cursor;
    }

    internal static Collections.PurchCursor* AdvancePurchCursor(Collections.PurchCursor* cursor, int _Off)
    {
        *(int*)cursor = *(int*)cursor + _Off * 56;
        return cursor;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PurchCursorEquals(Collections.PurchCursor* cursor, Collections.PurchCursor* _Right)
    {
        return *(int*)cursor == *(int*)_Right;
    }

    internal static Collections.PayCursor* SetPayCursorPointer(Collections.PayCursor* cursor, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Parg, Collections._Container_base0* _Pvector)
    {
        *(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData**)cursor = _Parg;
        return cursor;
    }

    internal static Collections.PayCursor* AdvancePayCursor(Collections.PayCursor* cursor, int _Off)
    {
        *(int*)cursor = *(int*)cursor + _Off * 16;
        return cursor;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool PayCursorEquals(Collections.PayCursor* cursor, Collections.PayCursor* _Right)
    {
        return *(int*)cursor == *(int*)_Right;
    }

    internal static void AssignPurchCursor(Collections.PurchCursor* target, Collections.PurchCursor* source)
    {
    }

    internal static void AssignPayCursor(Collections.PayCursor* target, Collections.PayCursor* source)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ReleaseSharedFiscalRegs(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* pHolder)
    {
        if (pHolder == null)
        {
            return false;
        }
        if (aohk((int*)pHolder) != 0)
        {
            return false;
        }
        GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* list = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)pHolder + 4);
        if (list == null)
        {
            return false;
        }
        ClearFcbVector((GasKit.GkMisc.FcbVector*)list);
        DeallocateSized(pHolder, 24u);
        return true;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* UninitCopyPurchRange(Collections.PurchVector* vector, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Last, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return wdi(_First, _Last, _Ptr, (Collections.NativeSwapHelperIota*)((byte*)vector + 12), 0, tag);
    }

    internal static void UninitFillPurch(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _First, uint _Count, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Pval, Collections.NativeSwapHelperIota* _Al)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        wcx(_First, _Count, _Pval, _Al, 0, tag);
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* UninitCopyPayRange(Collections.PayVector* vector, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Last, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Ptr)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return wdk(_First, _Last, _Ptr, (Collections.NativeSwapHelperKappa*)((byte*)vector + 12), 0, tag);
    }

    internal static void UninitFillPay(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _First, uint _Count, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Pval, Collections.NativeSwapHelperKappa* _Al)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        wda(_First, _Count, _Pval, _Al, 0, tag);
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* CopyPurchRange(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Last, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Dest)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return wco(_First, _Last, _Dest, tag);
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* CopyPayRange(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Last, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Dest)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return wcq(_First, _Last, _Dest, tag);
    }

    internal static void DisposeFiscalRegsList(GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* _P)
    {
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* GetSharedFiscalRegs(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* holder)
    {
        if (aohk((int*)holder) == 0)
        {
            return (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)holder + 4);
        }
        return null;
    }

    internal static void DeleteSharedFiscalRegs(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* pMy)
    {
        if (pMy != null)
        {
            GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* list = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)pMy + 4);
            ClearFcbVector((GasKit.GkMisc.FcbVector*)list);
        }
        DeallocateSized(pMy, 24u);
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* UninitCopyPurchWithAllocator(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Last, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Dest, Collections.NativeSwapHelperIota* _Al)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return wdi(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* NullPurchPointer(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* pointer)
    {
        return null;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* UninitCopyPayWithAllocator(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _First, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Last, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Dest, Collections.NativeSwapHelperKappa* _Al)
    {
        Collections._Nonscalar_ptr_iterator_tag tag = default(Collections._Nonscalar_ptr_iterator_tag);
        return wdk(_First, _Last, _Dest, _Al, 0, tag);
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* NullPayPointer(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* pointer)
    {
        return null;
    }

    internal static void* DestroySharedPtrBlock(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* block, uint flags)
    {
        GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* list = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)block + 4);
        ClearFcbVector((GasKit.GkMisc.FcbVector*)list);
        if ((flags & 1u) != 0u)
        {
            delete(block);
        }
        return block;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* ResetPayData(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* pay)
    {
        *(double*)pay = 0d;
        *(int*)((byte*)pay + 8) = 1114112;
        return pay;
    }

    internal static void DestroySharedFiscalRegs(GasKit.SharedPtr._SharedPtr_Impl.SharedControlBlock* block)
    {
        GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct* list = (GasKit.SalesManagerAgent.CFiscalRegDef.CFiscalRegsListStruct*)((byte*)block + 4);
        ClearFcbVector((GasKit.GkMisc.FcbVector*)list);
    }

    internal static uint SharedFiscalRegsSize()
    {
        return 24u;
    }

    internal static void ConstructPurchAt(Collections.NativeSwapHelperIota* _Alval, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Pdest, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Src)
    {
        bool constructed = false;
        try
        {
            if (_Pdest != null)
            {
                wdc(_Pdest, _Src);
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

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* UnwrapPurchPointer(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Arg)
    {
        return _Arg;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* UnwrapPayPointer(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Arg)
    {
        return _Arg;
    }

    internal static void ConstructPurchValue(Collections.NativeSwapHelperIota* allocator, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Ptr, GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Val)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                wdc(_Ptr, _Val);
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

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* ForwardPurchPointer(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPurchData* _Arg)
    {
        return _Arg;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* ForwardPayPointer(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CPayData* _Arg)
    {
        return _Arg;
    }

    internal static GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CDblValue* ResetDblValue(GasKit.SalesManagerAgent.CFiscalRegDef.CSalesFiscalRegCorrectionChequeData.CDblValue* value)
    {
        *(double*)value = 0d;
        return value;
    }

    internal static GasKit.CInt* InitCInt(GasKit.CInt* value, int InitVal)
    {
        *(int*)value = InitVal;
        return value;
    }

    internal static int IncrementRefCount10(int* Addend)
    {
        return aohk(Addend);
    }

    internal static int DecrementRefCount9(int* Addend)
    {
        return aohl(Addend);
    }

    internal static GasKit.GkMisc.GkMiscFlagSet* CopyLongValue(GasKit.GkMisc.GkMiscFlagSet* target, GasKit.GkMisc.GkMiscFlagSet* source)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool FlagsCompatible(GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct* target, GasKit.GkTypes.FlagValueC* source)
    {
        int difference = *(int*)((byte*)target + 4) ^ *(int*)((byte*)source + 4);
        return (difference & 16382) == 0 && (difference & 134201344) == 0;
    }

    internal static GasKit.GkTypes.FlagValueC* ClearFlagsLowBit(GasKit.GkTypes.FlagValueC* value)
    {
        *(int*)((byte*)value + 4) = *(int*)((byte*)value + 4) & -2;
        return value;
    }

    internal static GasKit.GkTypes.FlagValueC* AssignFlagsValue(GasKit.GkTypes.FlagValueC* target, GasKit.GkTypes.FlagValueC* source)
    {
        if (source != target)
        {
            int* targetFlags = (int*)((byte*)target + 4);
            if (!FlagsCompatible((GasKit.GkTypes.BasicDefinitions.AkhMeasureStruct*)target, source))
            {
                *targetFlags = *targetFlags & -2;
            }
            else
            {
                *(int*)target = *(int*)source;
                int isSet = !IsFlagValueCUnset(source) ? 1 : 0;
                *targetFlags = *targetFlags ^ ((*targetFlags ^ isSet) & 1);
            }
        }
        return target;
    }

    internal static GasKit.GkTypes.FlagValueD* AssignFlagsValueAlt(GasKit.GkTypes.FlagValueD* target, GasKit.GkTypes.FlagValueD* source)
    {
        AssignFlagsValue((GasKit.GkTypes.FlagValueC*)target, (GasKit.GkTypes.FlagValueC*)source);
        return target;
    }

    internal static GasKit.GkTypes.CIdWorkPlace* AssignWorkPlaceId(GasKit.GkTypes.CIdWorkPlace* target, GasKit.GkTypes.CIdWorkPlace* source)
    {
        AssignFlagsValue((GasKit.GkTypes.FlagValueC*)target, (GasKit.GkTypes.FlagValueC*)source);
        return target;
    }

    internal static byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest, Collections._Scalar_ptr_iterator_tag tag)
    {
        int count = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)count);
        return _Dest + count;
    }

    internal static byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest)
    {
        int count = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)count);
        return _Dest + count;
    }

    internal static Collections.ByteIterator* AssignByteVectorEnd(Collections.RawBuffer* buffer, Collections.ByteIterator* result)
    {
        *(int*)result = *(int*)((byte*)buffer + 4);
        return result;
    }

    internal static Collections.ByteIterator* SetByteIterator(Collections.ByteIterator* iterator, byte* _Parg, Collections._Container_base0* _Pvector)
    {
        *(byte**)iterator = _Parg;
        return iterator;
    }

    internal static Collections.ByteIterator* AssignByteVectorBegin(Collections.RawBuffer* buffer, Collections.ByteIterator* result)
    {
        *(int*)result = *(int*)buffer;
        return result;
    }

    internal static uint ByteVectorSize(Collections.RawBuffer* buffer)
    {
        return (uint)(*(int*)((byte*)buffer + 8) - *(int*)buffer);
    }

    internal static byte* MoveBytes(byte* _First, byte* _Last, byte* _Dest, Collections._Scalar_ptr_iterator_tag tag)
    {
        int count = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)count);
        return _Dest + count;
    }

    internal static byte* MoveBytes(byte* _First, byte* _Last, byte* _Dest)
    {
        int count = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)count);
        return _Dest + count;
    }

    internal static byte* CopyBytesWithAllocator(byte* _First, byte* _Last, byte* _Dest, Collections.CppSwapHelper19* allocator, Collections._Scalar_ptr_iterator_tag tag)
    {
        uint count = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Dest, _First, count) + (int)count;
    }

    internal static byte* CopyBytesViaAllocator(byte* _First, byte* _Last, byte* _Dest, Collections.CppSwapHelper19* _Al)
    {
        uint count = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Dest, _First, count) + (int)count;
    }

    internal static byte* CopyBytesIntoVector(Collections.RawBuffer* buffer, byte* _First, byte* _Last, byte* _Ptr)
    {
        uint count = (uint)(int)(_Last - _First);
        return (byte*)memmove(_Ptr, _First, count) + (int)count;
    }

    internal static Collections.RawBuffer* AssignByteVector(Collections.RawBuffer* buffer, Collections.RawBuffer* _Right)
    {
        if (buffer != _Right)
        {
            aogi((Collections._Container_base0*)buffer);
            byte* rightLast = *(byte**)((byte*)_Right + 4);
            byte* rightFirst = *(byte**)_Right;
            uint newSize = (uint)(rightLast - rightFirst);
            if (newSize == 0u)
            {
                weg(buffer);
            }
            else
            {
                byte* first = *(byte**)buffer;
                uint oldSize = (uint)(*(byte**)((byte*)buffer + 4) - first);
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
                    if (first != null)
                    {
                        delete(first);
                    }
                    uint count = (uint)(*(int*)((byte*)_Right + 4) - *(int*)_Right);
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

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool FloatBitsCompatible(GasKit.GkTypes.BasicDefinitions.AzjValue* target, GasKit.GkTypes.DfaValue* source)
    {
        int difference = *(int*)target ^ *(int*)source;
        return (difference & 8323072) == 0 && (difference & 1065353216) == 0;
    }

    internal static GasKit.GkTypes.DfaValue* ClearFloatFlag(GasKit.GkTypes.DfaValue* value)
    {
        *(int*)value = *(int*)value & -2;
        return value;
    }

    internal static GasKit.GkTypes.DfaValue* AssignFloatValue(GasKit.GkTypes.DfaValue* target, GasKit.GkTypes.DfaValue* source)
    {
        if (source != target)
        {
            if (!FloatBitsCompatible((GasKit.GkTypes.BasicDefinitions.AzjValue*)target, source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsNumValid(source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    internal static GasKit.GkTypes.DfbValue* AssignFloatValueRef(GasKit.GkTypes.DfbValue* target, GasKit.GkTypes.DfbValue* source)
    {
        if (source != target)
        {
            if (!FloatBitsCompatible((GasKit.GkTypes.BasicDefinitions.AzjValue*)target, (GasKit.GkTypes.DfaValue*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsNumValid((GasKit.GkTypes.DfaValue*)source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    internal static GasKit.GkTypes.CNumFiscalRegPayType* AssignPayType2(GasKit.GkTypes.CNumFiscalRegPayType* target, GasKit.GkTypes.CNumFiscalRegPayType* source)
    {
        if (source != target)
        {
            if (!FloatBitsCompatible((GasKit.GkTypes.BasicDefinitions.AzjValue*)target, (GasKit.GkTypes.DfaValue*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsNumValid((GasKit.GkTypes.DfaValue*)source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool DecimalBitsCompatible(GasKit.GkTypes.BasicDefinitions.AzjValue* target, GasKit.GkTypes.DecimalValue2* source)
    {
        int difference = *(int*)target ^ *(int*)source;
        return (difference & 8323072) == 0 && (difference & 1065353216) == 0;
    }

    internal static GasKit.GkTypes.DecimalValue2* ClearDecimalFlag(GasKit.GkTypes.DecimalValue2* value)
    {
        *(int*)value = *(int*)value & -2;
        return value;
    }

    internal static uint GetDecimalExponent(GasKit.GkTypes.DecimalValue2* value)
    {
        return ((uint)*(int*)value >> 1) & 32767u;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDecimalValid(GasKit.GkTypes.DecimalValue2* value)
    {
        uint bits = (uint)*(int*)value;
        return (bits & 1u) == 0u || (bits & 8323072u) == 0u;
    }

    internal static GasKit.GkTypes.DecimalValue2* AssignDecimalValue(GasKit.GkTypes.DecimalValue2* target, GasKit.GkTypes.DecimalValue2* source)
    {
        if (source != target)
        {
            if (!DecimalBitsCompatible((GasKit.GkTypes.BasicDefinitions.AzjValue*)target, source))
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

    internal static GasKit.GkTypes.DecimalValueRef* AssignDecimalValueRef(GasKit.GkTypes.DecimalValueRef* target, GasKit.GkTypes.DecimalValueRef* source)
    {
        if (source != target)
        {
            if (!DecimalBitsCompatible((GasKit.GkTypes.BasicDefinitions.AzjValue*)target, (GasKit.GkTypes.DecimalValue2*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsDecimalValid((GasKit.GkTypes.DecimalValue2*)source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    internal static GasKit.GkTypes.CNumFiscalRegTaxSection* AssignTaxSection2(GasKit.GkTypes.CNumFiscalRegTaxSection* target, GasKit.GkTypes.CNumFiscalRegTaxSection* source)
    {
        if (source != target)
        {
            if (!DecimalBitsCompatible((GasKit.GkTypes.BasicDefinitions.AzjValue*)target, (GasKit.GkTypes.DecimalValue2*)source))
            {
                *(int*)target = *(int*)target & -2;
            }
            else
            {
                *(int*)target = *(int*)target ^ ((*(int*)source ^ *(int*)target) & 65534);
                int bits = *(int*)target;
                int isInvalid = !IsDecimalValid((GasKit.GkTypes.DecimalValue2*)source) ? 1 : 0;
                *(int*)target = ((bits ^ isInvalid) & 1) ^ bits;
            }
        }
        return target;
    }

    internal static Collections.NativeSwapHelperIota* PurchAllocatorIdentity(Collections.NativeSwapHelperIota* allocator, Collections.NativeSwapHelperIota* other)
    {
        return allocator;
    }

    internal static Collections.VectorState* ResetVectorState(Collections.VectorState* state, Collections.NativeSwapHelperIota* _Al)
    {
        *(int*)state = 0;
        *(int*)((byte*)state + 4) = 0;
        *(int*)((byte*)state + 8) = 0;
        return state;
    }

    internal static Collections.NativeSwapHelperIota* PurchAllocatorIdentity(Collections.NativeSwapHelperIota* allocator)
    {
        return allocator;
    }
}
