internal unsafe partial class Module1 {
    /// <summary>
    /// Walks a contiguous block of 212-byte elements from _First up to but not including _Last,
    /// destroying the state data that sits 12 bytes into each one. Equal pointers mean an empty
    /// range, and nothing is touched. _Last must lie a whole number of 212-byte steps past _First,
    /// or the loop never meets it. For example, with three elements _Last is _First + 636, and the
    /// loop destroys the payloads at byte offsets 12, 224 and 436.
    /// </summary>
    internal static void DestroyModuleStateRange(global::std.auz* _First, global::std.auz* _Last, global::std.avj* _Al, global::std._Nonscalar_ptr_iterator_tag __unnamed003) {
        if (_First != _Last) {
            do {
                // Only the payload at offset 12 is destroyed. The element storage is not freed by
                // this loop.
                DestroyGkModuleStateData((global::Selsavio.GkModulesAgent.CCommonDef.CGkModuleStateData*)((byte*)_First + 12));
                _First = (global::std.auz*)((byte*)_First + 212);
            }
            while (_First != _Last);
        }
    }

    /// <summary>
    /// Destroys the state data 12 bytes into the single element at _Pdest, using the same offset as
    /// DestroyModuleStateRange. The element's memory stays allocated.
    /// </summary>
    internal static void DestroyModuleStateAt(global::std.avj* _Alval, global::std.auz* _Pdest) {
        DestroyGkModuleStateData((global::Selsavio.GkModulesAgent.CCommonDef.CGkModuleStateData*)((byte*)_Pdest + 12));
    }

    /// <summary>
    /// Same 12-byte payload offset and single destroy call as DestroyModuleStateAt, reached through
    /// an allocator argument.
    /// </summary>
    internal static void ReleaseModuleStateByAlloc(global::std.avj* a, global::std.auz* _Ptr) {
        DestroyGkModuleStateData((global::Selsavio.GkModulesAgent.CCommonDef.CGkModuleStateData*)((byte*)_Ptr + 12));
    }

    /// <summary>
    /// Destroys the payload 12 bytes into a. The storage of a is left in place.
    /// </summary>
    internal static void ReleaseModuleState(global::std.auz* a) {
        DestroyGkModuleStateData((global::Selsavio.GkModulesAgent.CCommonDef.CGkModuleStateData*)((byte*)a + 12));
    }

    /// <summary>
    /// The block type differs, but the payload is still taken 12 bytes in and destroyed.
    /// </summary>
    internal static void ReleaseModuleStateFromBlock(global::std.avb* a) {
        DestroyGkModuleStateData((global::Selsavio.GkModulesAgent.CCommonDef.CGkModuleStateData*)((byte*)a + 12));
    }

    /// <summary>
    /// Same destroy-at-offset-12 step as ReleaseModuleState.
    /// </summary>
    internal static void ReleaseModuleStateByPtr(global::std.auz* _Ptr) {
        DestroyGkModuleStateData((global::Selsavio.GkModulesAgent.CCommonDef.CGkModuleStateData*)((byte*)_Ptr + 12));
    }

    /// <summary>
    /// First destroys the payload at offset 12, then frees the whole object only when bit 0 of h is
    /// set. With h = 0 only the payload is destroyed; with h = 1 the object is also deleted. The
    /// same pointer value is returned in both cases.
    /// </summary>
    internal static void* FreeModuleState(global::std.auz* a, uint h) {
        DestroyGkModuleStateData((global::Selsavio.GkModulesAgent.CCommonDef.CGkModuleStateData*)((byte*)a + 12));
        if ((h & 1U) != 0) {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Hands the counter to InterlockedDecrementChief and returns whatever that call returns.
    /// DecrementCounterAlt forwards the same way.
    /// </summary>
    internal static int DecrementCounter(int* Addend) {
        return InterlockedDecrementChief(Addend);
    }

    /// <summary>
    /// Hands the counter to IncrementRefCount2 and returns its result unchanged.
    /// </summary>
    internal static int IncrementCounter2(int* Addend) {
        return IncrementRefCount2(Addend);
    }

    /// <summary>
    /// Reads the 32-bit word 4 bytes into the key. Returns false only when bit 0 is set and at
    /// least one of bits 1 to 13 (mask 16382) is also set; every other word, including zero, gives
    /// true. Example: word 3 has bits 0 and 1 set, so the result is false; word 1 has bit 0 alone,
    /// so it is true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStateActive(global::Selsavio.GkTypes.ModuleKey* a) {
        int h;
        int s;
        s = *(int*)((byte*)a + 4);
        if ((s & 1) != default(int) && (s & 16382) != default(int)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Applies the same bit test as IsStateActive to the word at offset 4 and inverts the answer.
    /// It is true only when bit 0 and some bit from 1 to 13 are both set.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsStateInactive(global::Selsavio.GkTypes.ModuleRecord* a) {
        int h;
        int s;
        s = *(int*)((byte*)a + 4);
        if ((s & 1) != default(int) && (s & 16382) != default(int)) {
            h = default(int);
        } else {
            h = 1;
        }
        return (h) == default(int);
    }

    /// <summary>
    /// Returns the first 32 bits reinterpreted as unsigned, so a stored -1 comes back as
    /// 4294967295.
    /// </summary>
    internal static uint ReadRawValue(global::Selsavio.GkTypes.ModuleKey* a) {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Performs the identical read to ReadRawValue.
    /// </summary>
    internal static uint ReadRawValueAlt(global::Selsavio.GkTypes.ModuleKey* a) {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns the int at offset 0 only when IsStateInactive reports true for the word at offset 4,
    /// and returns 0 otherwise. A stored 0 therefore looks the same as a rejected record.
    /// </summary>
    internal static uint ReadValueIfActive(global::Selsavio.GkTypes.ModuleRecord* a) {
        int h;
        if (!IsStateInactive(a)) {
            h = default(int);
        } else {
            h = *(int*)a;
        }
        return (uint)(h);
    }

    /// <summary>
    /// Returns the iterator's first field as the pay type pointer, with no range or null check.
    /// </summary>
    internal static global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType* ReadPayTypePointer(global::std.PayTypeIterator* a) {
        return *(global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CPayType**)a;
    }

    /// <summary>
    /// Same unchecked read of the first field, typed as a tax section pointer.
    /// </summary>
    internal static global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection* ReadTaxSectionPointer(global::std.RangeIteratorZa* a) {
        return *(global::Selsavio.Cfg.CConfigFiscalRegForWorkPlace.CTaxSection**)a;
    }

    /// <summary>
    /// Extracts bits 1 to 15 of the first word by shifting right once and keeping 15 bits. The mask
    /// also removes any sign bits from the arithmetic shift, so the result is always 0 to 32767.
    /// Example: word 7 gives 3; word 65536, with only bit 16 set, gives 0.
    /// </summary>
    internal static uint ReadIndexBitsA(global::Selsavio.GkTypes.WordBlockB* a) {
        return (uint)(*(int*)a >> 1 & 32767);
    }

    /// <summary>
    /// Same 15-bit extraction as ReadIndexBitsA.
    /// </summary>
    internal static uint ReadIndexBitsB(global::Selsavio.GkTypes.WordBlockE* a) {
        return (uint)(*(int*)a >> 1 & 32767);
    }

    /// <summary>
    /// Same 15-bit extraction from bits 1 to 15 of the first word.
    /// </summary>
    internal static uint ReadIndexBitsC(global::Selsavio.GkTypes.FiscalRegTaxSectionBase* a) {
        return (uint)(*(int*)a >> 1 & 32767);
    }

    /// <summary>
    /// Same extraction; the result is in 0 to 32767.
    /// </summary>
    internal static uint ReadIndexBitsD(global::Selsavio.GkTypes.FiscalRegPayTypeBase* a) {
        return (uint)(*(int*)a >> 1 & 32767);
    }

    /// <summary>
    /// Copies the first 32-bit word of a into h and returns h, so the call can be nested in an
    /// expression.
    /// </summary>
    internal static global::std.SocketIteratorRef* CopyIntTo(global::Selsavio.GkMisc.MiscAcg* a, global::std.SocketIteratorRef* h) {
        *(int*)h = *(int*)a;
        return h;
    }

    /// <summary>
    /// Like CopyIntTo, but copies the second 32-bit word, at offset 4.
    /// </summary>
    internal static global::std.SocketIteratorRef* CopyIntFromOffset4(global::Selsavio.GkMisc.MiscAcg* a, global::std.SocketIteratorRef* h) {
        *(int*)h = *(int*)((byte*)a + 4);
        return h;
    }

    /// <summary>
    /// Reinterprets the start of the iterator slot as a FiscalRegEntry pointer. AdvancePointerBy48
    /// moves the value held in this same slot.
    /// </summary>
    internal static global::std.FiscalRegEntry* ReadPointerValue(global::std.SocketIteratorRef* a) {
        return *(global::std.FiscalRegEntry**)a;
    }

    /// <summary>
    /// Adds 48 in place to the 32-bit value stored at the start of a, then returns a so calls can
    /// be chained.
    /// </summary>
    internal static global::std.SocketIteratorRef* AdvancePointerBy48(global::std.SocketIteratorRef* a) {
        *(int*)a = *(int*)a + 48;
        return a;
    }

    /// <summary>
    /// Copies the vector's first 32-bit word into h and returns h.
    /// </summary>
    internal static global::std.SocketIteratorRef* CopyIntFromAcu(global::std.FiscalRegVector* a, global::std.SocketIteratorRef* h) {
        *(int*)h = *(int*)a;
        return h;
    }

    /// <summary>
    /// Copies the vector's word at offset 4 into h and returns h.
    /// </summary>
    internal static global::std.SocketIteratorRef* CopyIntFromAcuOffset4(global::std.FiscalRegVector* a, global::std.SocketIteratorRef* h) {
        *(int*)h = *(int*)((byte*)a + 4);
        return h;
    }

    /// <summary>
    /// Uses the same test as IsStateInactive on the word at offset 4. It is true only when bit 0
    /// and at least one of bits 1 to 13 are set.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAkiFlagClear(global::Selsavio.GkTypes.FlagWordIter* a) {
        int h;
        int s;
        s = *(int*)((byte*)a + 4);
        if ((s & 1) != default(int) && (s & 16382) != default(int)) {
            h = default(int);
        } else {
            h = 1;
        }
        return (h) == default(int);
    }

    /// <summary>
    /// Returns the first 32 bits reinterpreted as unsigned.
    /// </summary>
    internal static uint ReadAkfValue(global::Selsavio.GkTypes.FiscalRegId* a) {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns the first word only when IsAkiFlagClear is true and returns 0 otherwise, the same
    /// shape as ReadValueIfActive.
    /// </summary>
    internal static uint ReadAkiValueIfValid(global::Selsavio.GkTypes.FlagWordIter* a) {
        int h;
        if (!IsAkiFlagClear(a)) {
            h = default(int);
        } else {
            h = *(int*)a;
        }
        return (uint)(h);
    }

    /// <summary>
    /// Shifts the first word right by 30 and keeps one bit, so only bit 30 matters. The result is
    /// true when that bit is 0; IsDigitFlagSet is the exact opposite.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDigitLowBitClear(global::Selsavio.CGasKitVersion.CDigit* a) {
        return ((*(int*)a >> 30) & 1) == default(int);
    }

    /// <summary>
    /// 1073741824 is 1 &lt;&lt; 30, the same bit that IsDigitLowBitClear and IsDigitFlagSet test.
    /// </summary>
    internal static uint GetDigitFlagMask() {
        return 1073741824U;
    }

    /// <summary>
    /// True when bit 30 of the first word is set; all other bits are ignored.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDigitFlagSet(global::Selsavio.CGasKitVersion.CDigit* a) {
        return ((*(int*)a >> 30) & 1) != default(int);
    }

    /// <summary>
    /// Returns the negation of rsk's result for the licence data.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLicenceInvalid(global::Selsavio.Guard.LicenceData.CLicenceData* a) {
        return !rsk(a);
    }

    internal static uint GetOne() {
        return 1U;
    }

    /// <summary>
    /// True when bit 0 of the first word is set; the remaining bits are ignored.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasFlagBit0(global::Selsavio.CGasKitInfo.CGasKitInfoFlags* a) {
        return (*(int*)a & 1) != default(int);
    }

    /// <summary>
    /// Reads the word at offset 8 and tests it in two stages. Stage one holds only when bit 0 and
    /// one of bits 5 to 17 (mask 262112) are both set. The result is false only when stage one
    /// holds and IsAzsSignatureMatch also accepts the word. Example: word 3233 has bit 0 set and
    /// bits 5 to 17 equal to 3232, so the result is false; word 3232 lacks bit 0, so it is true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAzsSlotFree(global::Selsavio.GkTypes.DoubleIdRecordT* a) {
        int h, s;
        uint t = (uint)(*(int*)((byte*)a + 8));
        if ((t & 1U) != default(uint) && (t & 262112U) != default(uint)) {
            s = default(int);
        } else {
            s = 1;
        }
        if (s == default(int) && IsAzsSignatureMatch(a)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Takes the 4-bit field in bits 1 to 4 of the word at offset 8 and maps it to an offset: 0
    /// stays 0, and any other value n becomes n - 8, giving -7 to 7. That offset goes to iwy
    /// together with the record, and iwy's result is returned. Example: field 10 gives 2, and field
    /// 3 gives -5.
    /// </summary>
    internal static int GetAztLevelOffset(global::Selsavio.GkTypes.DoubleIdRecordS* a) {
        int h;
        uint s;
        int t;
        s = (uint)(*(int*)((byte*)a + 8) >> 1 & 15);
        if (s == default(uint)) {
            t = default(int);
        } else {
            t = 1;
        }
        if (t != default(int)) {
            h = (int)s - 8;
        } else {
            h = default(int);
        }
        return iwy(a, h);
    }

    /// <summary>
    /// Returns true when the pointer stored at the start of the record is null, and false
    /// otherwise.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAciNull(global::Selsavio.aci* a) {
        global::Selsavio.SharedPtr._SharedPtr_Impl.agp* h;
        byte s;
        h = *(global::Selsavio.SharedPtr._SharedPtr_Impl.agp**)a;
        if (h == null || (byte*)h + 8 == null) {
            s = 1;
        } else {
            s = default(byte);
        }
        return s != default(byte);
    }

    /// <summary>
    /// Returns the address 8 bytes into the object that the stored pointer refers to. A null stored
    /// pointer gives null, not the address 8.
    /// </summary>
    internal static global::Selsavio.CGasKitInfo* GetAciInfoPointer(global::Selsavio.aci* a) {
        global::Selsavio.SharedPtr._SharedPtr_Impl.agp* h;
        byte* s;
        h = *(global::Selsavio.SharedPtr._SharedPtr_Impl.agp**)a;
        if (h == null) {
            s = null;
        } else {
            s = (byte*)h + 8;
        }
        return (global::Selsavio.CGasKitInfo*)(s);
    }

    /// <summary>
    /// True only when bits 5 to 17 of the word at offset 8 equal 3232 (101 shifted left by 5) and
    /// bits 18 to 30 (mask 2147221504) are all zero. Bits 0 to 4 and bit 31 are not examined.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAzsSignatureMatch(global::Selsavio.GkTypes.DoubleIdRecordT* a) {
        int h;
        int s;
        s = *(int*)((byte*)a + 8);
        if ((s & 262112) == 3_232 && (s & 2_147_221_504) == default(int)) {
            h = 1;
        } else {
            h = default(int);
        }
        return h != default(int);
    }

    /// <summary>
    /// Uses the same field and mapping as GetAztLevelOffset but returns the offset directly. The
    /// subtraction is unsigned: field 3 first wraps to 4294967291, and the cast back to int gives
    /// -5.
    /// </summary>
    internal static int GetAztDepth(global::Selsavio.GkTypes.DoubleIdRecordS* a) {
        uint h, s;
        h = (uint)(*(int*)((byte*)a + 8) >> 1 & 15);
        if (h != default(uint)) {
            s = 1U;
        } else {
            s = default(uint);
        }
        if (s != default(uint)) {
            s = h - 8U;
        } else {
            s = default(uint);
        }
        return (int)(s);
    }

    /// <summary>
    /// Tests only the first half of IsAzsSignatureMatch, the 3232 comparison on bits 5 to 17.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasAzsPattern3232(global::Selsavio.GkTypes.DoubleIdRecordT* a) {
        return (*(int*)((byte*)a + 8) & 262112) == 3_232;
    }

    /// <summary>
    /// Tests only the second half of IsAzsSignatureMatch, that bits 18 to 30 are all zero.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasAzsNoHighBits(global::Selsavio.GkTypes.DoubleIdRecordT* a) {
        return (*(int*)((byte*)a + 8) & 2_147_221_504) == default(int);
    }

    /// <summary>
    /// True when the pointer stored at the start of a is null.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAeaNull(global::Selsavio.SharedPtr._SharedPtr_Impl.aea* a) {
        global::Selsavio.SharedPtr._SharedPtr_Impl.agp* h;
        h = *(global::Selsavio.SharedPtr._SharedPtr_Impl.agp**)a;
        if (h == null || (byte*)h + 8 == null) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Gives the same result as GetAciInfoPointer: the stored pointer plus 8, or null.
    /// </summary>
    internal static global::Selsavio.CGasKitInfo* GetAciInfoPointerAlt(global::Selsavio.aci* a) {
        global::Selsavio.SharedPtr._SharedPtr_Impl.agp* h;
        byte* s;
        h = *(global::Selsavio.SharedPtr._SharedPtr_Impl.agp**)a;
        if (h == null) {
            s = null;
        } else {
            s = (byte*)h + 8;
        }
        return (global::Selsavio.CGasKitInfo*)(s);
    }

    /// <summary>
    /// Returns bits 1 to 4 of the word at offset 8 minus 8, in the range -8 to 7. Unlike
    /// GetAztDepth, a zero field gives -8 rather than 0.
    /// </summary>
    internal static int GetAzuDepth(global::Selsavio.GkTypes.DoubleIdRecordM* a) {
        return (*(int*)((byte*)a + 8) >> 1 & 15) - 8;
    }

    /// <summary>
    /// Uses the same formula as GetAzuDepth; field 15 gives 7, and field 0 gives -8.
    /// </summary>
    internal static int GetAzvDepth(global::Selsavio.GkTypes.BasicDefinitions.DoubleIdRecordK* a) {
        return (*(int*)((byte*)a + 8) >> 1 & 15) - 8;
    }

    /// <summary>
    /// Returns the stored pointer plus 8, or null when the stored pointer is null.
    /// </summary>
    internal static global::Selsavio.CGasKitInfo* GetAeaInfoPointer(global::Selsavio.SharedPtr._SharedPtr_Impl.aea* a) {
        global::Selsavio.SharedPtr._SharedPtr_Impl.agp* h;
        byte* s;
        h = *(global::Selsavio.SharedPtr._SharedPtr_Impl.agp**)a;
        if (h == null) {
            s = null;
        } else {
            s = (byte*)h + 8;
        }
        return (global::Selsavio.CGasKitInfo*)(s);
    }

    /// <summary>
    /// Gives the same result as GetAeaInfoPointer, returning early on null.
    /// </summary>
    internal static global::Selsavio.CGasKitInfo* GetAeaInfoPointerChecked(global::Selsavio.SharedPtr._SharedPtr_Impl.aea* a) {
        global::Selsavio.SharedPtr._SharedPtr_Impl.agp* h;
        h = *(global::Selsavio.SharedPtr._SharedPtr_Impl.agp**)a;
        if (h == null) {
            return null;
        }
        return (global::Selsavio.CGasKitInfo*)((byte*)h + 8);
    }

    /// <summary>
    /// Moves v away from zero by *round and then truncates toward zero, so *round = 0.5 rounds
    /// halves away from zero. Examples: 2.6 becomes 3.1 and then 3; -2.6 becomes -3.1 and then -3;
    /// 2.4 becomes 2.9 and then 2. A sum outside the int range gives an unspecified value under
    /// C#'s unchecked conversion.
    /// </summary>
    internal static int RoundToIntWithTolerance(double* v, double* round) {
        int a;
        if (*v < 0D) {
            a = (int)(*v - *round);
        } else {
            a = (int)(*v + *round);
        }
        return a;
    }

    /// <summary>
    /// Uses the same two-stage test as IsAzsSlotFree, but the second stage calls IsAzwPatternA,
    /// which compares bits 5 to 17 with 3264.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAzwFlagged(global::Selsavio.GkTypes.DoubleIdRecordF* a) {
        int h, s;
        uint t = (uint)(*(int*)((byte*)a + 8));
        if ((t & 1U) != default(uint) && (t & 262112U) != default(uint)) {
            s = default(int);
        } else {
            s = 1;
        }
        if (s == default(int) && IsAzwPatternA(a)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Returns bits 1 to 4 of the word at offset 8 minus 8, in the range -8 to 7.
    /// </summary>
    internal static int GetAzxDepth(global::Selsavio.GkTypes.DoubleIdRecordE* a) {
        return (*(int*)((byte*)a + 8) >> 1 & 15) - 8;
    }

    /// <summary>
    /// Uses the same two-stage test as IsAzsSlotFree, with IsAzyPatternB (value 3296) as the second
    /// stage.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAzyFlagged(global::Selsavio.GkTypes.DoubleIdRecordQ* a) {
        int h, s;
        uint t = (uint)(*(int*)((byte*)a + 8));
        if ((t & 1U) != default(uint) && (t & 262112U) != default(uint)) {
            s = default(int);
        } else {
            s = 1;
        }
        if (s == default(int) && IsAzyPatternB(a)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Uses the same depth formula, bits 1 to 4 minus 8.
    /// </summary>
    internal static int GetAzzDepth(global::Selsavio.GkTypes.DoubleIdRecordP* a) {
        return (*(int*)((byte*)a + 8) >> 1 & 15) - 8;
    }

    /// <summary>
    /// Uses the same two-stage test as IsAzsSlotFree, with IsBaaPatternC (value 3328) as the second
    /// stage.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBaaFlagged(global::Selsavio.GkTypes.DoubleIdRecordI* a) {
        int h, s;
        uint t = (uint)(*(int*)((byte*)a + 8));
        if ((t & 1U) != default(uint) && (t & 262112U) != default(uint)) {
            s = default(int);
        } else {
            s = 1;
        }
        if (s == default(int) && IsBaaPatternC(a)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Uses the same depth formula; field 8 gives 0.
    /// </summary>
    internal static int GetBabDepth(global::Selsavio.GkTypes.DoubleIdRecordH* a) {
        return (*(int*)((byte*)a + 8) >> 1 & 15) - 8;
    }

    /// <summary>
    /// Uses the same depth formula on the word at offset 8.
    /// </summary>
    internal static int GetBacDepth(global::Selsavio.GkTypes.DoubleIdRecordAB* a) {
        return (*(int*)((byte*)a + 8) >> 1 & 15) - 8;
    }

    /// <summary>
    /// Uses the same depth formula, in the range -8 to 7.
    /// </summary>
    internal static int GetBadDepth(global::Selsavio.GkTypes.DoubleIdRecordB* a) {
        return (*(int*)((byte*)a + 8) >> 1 & 15) - 8;
    }

    /// <summary>
    /// Uses the same depth formula on bits 1 to 4.
    /// </summary>
    internal static int GetBaeDepth(global::Selsavio.GkTypes.DoubleIdRecordV* a) {
        return (*(int*)((byte*)a + 8) >> 1 & 15) - 8;
    }

    /// <summary>
    /// Returns a plus 8 with no null test, so a must not be null; a null a gives the address 8.
    /// </summary>
    internal static global::Selsavio.CGasKitInfo* GetAgpInfoPointer(global::Selsavio.SharedPtr._SharedPtr_Impl.agp* a) {
        return (global::Selsavio.CGasKitInfo*)((byte*)a + 8);
    }

    /// <summary>
    /// Same shape as IsAzsSignatureMatch, but bits 5 to 17 must equal 3264, which is 102 shifted
    /// left by 5.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAzwPatternA(global::Selsavio.GkTypes.DoubleIdRecordF* a) {
        int h;
        int s;
        s = *(int*)((byte*)a + 8);
        if ((s & 262112) == 3_264 && (s & 2_147_221_504) == default(int)) {
            h = 1;
        } else {
            h = default(int);
        }
        return h != default(int);
    }

    /// <summary>
    /// Same shape as IsAzsSignatureMatch, but bits 5 to 17 must equal 3296, which is 103 shifted
    /// left by 5.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsAzyPatternB(global::Selsavio.GkTypes.DoubleIdRecordQ* a) {
        int h;
        int s;
        s = *(int*)((byte*)a + 8);
        if ((s & 262112) == 3_296 && (s & 2_147_221_504) == default(int)) {
            h = 1;
        } else {
            h = default(int);
        }
        return h != default(int);
    }

    /// <summary>
    /// Same shape as IsAzsSignatureMatch, but bits 5 to 17 must equal 3328, which is 104 shifted
    /// left by 5.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBaaPatternC(global::Selsavio.GkTypes.DoubleIdRecordI* a) {
        int h;
        int s;
        s = *(int*)((byte*)a + 8);
        if ((s & 262112) == 3_328 && (s & 2_147_221_504) == default(int)) {
            h = 1;
        } else {
            h = default(int);
        }
        return h != default(int);
    }

    /// <summary>
    /// First half of IsAzwPatternA.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasAzwPattern3264(global::Selsavio.GkTypes.DoubleIdRecordF* a) {
        return (*(int*)((byte*)a + 8) & 262112) == 3_264;
    }

    /// <summary>
    /// Second half of IsAzwPatternA: bits 18 to 30 are zero.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasAzwNoHighBits(global::Selsavio.GkTypes.DoubleIdRecordF* a) {
        return (*(int*)((byte*)a + 8) & 2_147_221_504) == default(int);
    }

    /// <summary>
    /// First half of IsAzyPatternB.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasAzyPattern3296(global::Selsavio.GkTypes.DoubleIdRecordQ* a) {
        return (*(int*)((byte*)a + 8) & 262112) == 3_296;
    }

    /// <summary>
    /// Second half of IsAzyPatternB.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasAzyNoHighBits(global::Selsavio.GkTypes.DoubleIdRecordQ* a) {
        return (*(int*)((byte*)a + 8) & 2_147_221_504) == default(int);
    }

    /// <summary>
    /// First half of IsBaaPatternC.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasBaaPattern3328(global::Selsavio.GkTypes.DoubleIdRecordI* a) {
        return (*(int*)((byte*)a + 8) & 262112) == 3_328;
    }

    /// <summary>
    /// Second half of IsBaaPatternC.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasBaaNoHighBits(global::Selsavio.GkTypes.DoubleIdRecordI* a) {
        return (*(int*)((byte*)a + 8) & 2_147_221_504) == default(int);
    }

    /// <summary>
    /// Maps Precision from -10 to 10 onto 10 raised to Precision, switching on Precision + 10 so
    /// the cases start at 0. Example: Precision -2 lands on case 8 and stores 0.01; Precision 3
    /// lands on case 13 and stores 1000. Any other precision stores 0 and returns false, so a
    /// caller that ignores the result multiplies by zero. A Precision near int.MaxValue wraps
    /// negative when 10 is added and also reaches the default.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryGetScaleA(int Precision, double* Scale) {
        switch (Precision + 10) {
            case 0: {
                *Scale = 0.0000000001;
                return true;
            }
            case 1: {
                *Scale = 0.000000001;
                return true;
            }
            case 2: {
                *Scale = 0.00000001;
                return true;
            }
            case 3: {
                *Scale = 0.0000001;
                return true;
            }
            case 4: {
                *Scale = 0.000001;
                return true;
            }
            case 5: {
                *Scale = 0.00001;
                return true;
            }
            case 6: {
                *Scale = 0.0001;
                return true;
            }
            case 7: {
                *Scale = 0.001;
                return true;
            }
            case 8: {
                *Scale = 0.01;
                return true;
            }
            case 9: {
                *Scale = 0.1;
                return true;
            }
            case 10: {
                *Scale = 1D;
                return true;
            }
            case 11: {
                *Scale = 10D;
                return true;
            }
            case 12: {
                *Scale = 100D;
                return true;
            }
            case 13: {
                *Scale = 1_000D;
                return true;
            }
            case 14: {
                *Scale = 10_000D;
                return true;
            }
            case 15: {
                *Scale = 100_000D;
                return true;
            }
            case 16: {
                *Scale = 1_000_000D;
                return true;
            }
            case 17: {
                *Scale = 10_000_000D;
                return true;
            }
            case 18: {
                *Scale = 100_000_000D;
                return true;
            }
            case 19: {
                *Scale = 1_000_000_000D;
                return true;
            }
            case 20: {
                *Scale = 10_000_000_000D;
                return true;
            }
            // Scale is written even on failure, so the output never keeps a stale value.
            default: {
                *Scale = 0D;
                return false;
            }
        }
    }

    /// <summary>
    /// Same table, offset and failure behaviour as TryGetScaleA.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryGetScaleB(int Precision, double* Scale) {
        switch (Precision + 10) {
            case 0: {
                *Scale = 0.0000000001;
                return true;
            }
            case 1: {
                *Scale = 0.000000001;
                return true;
            }
            case 2: {
                *Scale = 0.00000001;
                return true;
            }
            case 3: {
                *Scale = 0.0000001;
                return true;
            }
            case 4: {
                *Scale = 0.000001;
                return true;
            }
            case 5: {
                *Scale = 0.00001;
                return true;
            }
            case 6: {
                *Scale = 0.0001;
                return true;
            }
            case 7: {
                *Scale = 0.001;
                return true;
            }
            case 8: {
                *Scale = 0.01;
                return true;
            }
            case 9: {
                *Scale = 0.1;
                return true;
            }
            case 10: {
                *Scale = 1D;
                return true;
            }
            case 11: {
                *Scale = 10D;
                return true;
            }
            case 12: {
                *Scale = 100D;
                return true;
            }
            case 13: {
                *Scale = 1_000D;
                return true;
            }
            case 14: {
                *Scale = 10_000D;
                return true;
            }
            case 15: {
                *Scale = 100_000D;
                return true;
            }
            case 16: {
                *Scale = 1_000_000D;
                return true;
            }
            case 17: {
                *Scale = 10_000_000D;
                return true;
            }
            case 18: {
                *Scale = 100_000_000D;
                return true;
            }
            case 19: {
                *Scale = 1_000_000_000D;
                return true;
            }
            case 20: {
                *Scale = 10_000_000_000D;
                return true;
            }
            default: {
                *Scale = 0D;
                return false;
            }
        }
    }

    /// <summary>
    /// Same table as TryGetScaleA, covering precisions -10 to 10.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryGetScaleC(int Precision, double* Scale) {
        switch (Precision + 10) {
            case 0: {
                *Scale = 0.0000000001;
                return true;
            }
            case 1: {
                *Scale = 0.000000001;
                return true;
            }
            case 2: {
                *Scale = 0.00000001;
                return true;
            }
            case 3: {
                *Scale = 0.0000001;
                return true;
            }
            case 4: {
                *Scale = 0.000001;
                return true;
            }
            case 5: {
                *Scale = 0.00001;
                return true;
            }
            case 6: {
                *Scale = 0.0001;
                return true;
            }
            case 7: {
                *Scale = 0.001;
                return true;
            }
            case 8: {
                *Scale = 0.01;
                return true;
            }
            case 9: {
                *Scale = 0.1;
                return true;
            }
            case 10: {
                *Scale = 1D;
                return true;
            }
            case 11: {
                *Scale = 10D;
                return true;
            }
            case 12: {
                *Scale = 100D;
                return true;
            }
            case 13: {
                *Scale = 1_000D;
                return true;
            }
            case 14: {
                *Scale = 10_000D;
                return true;
            }
            case 15: {
                *Scale = 100_000D;
                return true;
            }
            case 16: {
                *Scale = 1_000_000D;
                return true;
            }
            case 17: {
                *Scale = 10_000_000D;
                return true;
            }
            case 18: {
                *Scale = 100_000_000D;
                return true;
            }
            case 19: {
                *Scale = 1_000_000_000D;
                return true;
            }
            case 20: {
                *Scale = 10_000_000_000D;
                return true;
            }
            default: {
                *Scale = 0D;
                return false;
            }
        }
    }

    /// <summary>
    /// Forwards to InterlockedDecrementChief, the same as DecrementCounter.
    /// </summary>
    internal static int DecrementCounterAlt(int* Addend) {
        return InterlockedDecrementChief(Addend);
    }

    /// <summary>
    /// Forwards to IncrementRefCount2, the same as IncrementCounter2.
    /// </summary>
    internal static int IncrementCounterAlt(int* Addend) {
        return IncrementRefCount2(Addend);
    }

    /// <summary>
    /// Reads the 8-byte double at offset 0. The record's flag word follows it at offset 8, where
    /// IsBafFlagClear examines it.
    /// </summary>
    internal static double ReadDoubleBaf(global::Selsavio.GkTypes.DoubleIdRecordO* a) {
        return *(double*)a;
    }

    /// <summary>
    /// Reads the double at offset 0; IsBagFlagClear tests the word at offset 8 of the same record
    /// type.
    /// </summary>
    internal static double ReadDoubleBag(global::Selsavio.GkTypes.DoubleIdRecordG* a) {
        return *(double*)a;
    }

    /// <summary>
    /// Reads the double at offset 0 of the record.
    /// </summary>
    internal static double ReadDoubleBah(global::Selsavio.GkTypes.DoubleIdRecordD* a) {
        return *(double*)a;
    }

    /// <summary>
    /// Reads the double at offset 0; IsBaiFlagClear checks this record's flag word.
    /// </summary>
    internal static double ReadDoubleBai(global::Selsavio.GkTypes.DoubleIdRecordU* a) {
        return *(double*)a;
    }

    /// <summary>
    /// Reads the double at offset 0; IsBajFlagClear checks this record's flag word.
    /// </summary>
    internal static double ReadDoubleBaj(global::Selsavio.GkTypes.DoubleIdRecordAA* a) {
        return *(double*)a;
    }

    /// <summary>
    /// Same power-of-ten table as TryGetScaleA, returning false outside -10 to 10.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryGetScaleD(int Precision, double* Scale) {
        switch (Precision + 10) {
            case 0: {
                *Scale = 0.0000000001;
                return true;
            }
            case 1: {
                *Scale = 0.000000001;
                return true;
            }
            case 2: {
                *Scale = 0.00000001;
                return true;
            }
            case 3: {
                *Scale = 0.0000001;
                return true;
            }
            case 4: {
                *Scale = 0.000001;
                return true;
            }
            case 5: {
                *Scale = 0.00001;
                return true;
            }
            case 6: {
                *Scale = 0.0001;
                return true;
            }
            case 7: {
                *Scale = 0.001;
                return true;
            }
            case 8: {
                *Scale = 0.01;
                return true;
            }
            case 9: {
                *Scale = 0.1;
                return true;
            }
            case 10: {
                *Scale = 1D;
                return true;
            }
            case 11: {
                *Scale = 10D;
                return true;
            }
            case 12: {
                *Scale = 100D;
                return true;
            }
            case 13: {
                *Scale = 1_000D;
                return true;
            }
            case 14: {
                *Scale = 10_000D;
                return true;
            }
            case 15: {
                *Scale = 100_000D;
                return true;
            }
            case 16: {
                *Scale = 1_000_000D;
                return true;
            }
            case 17: {
                *Scale = 10_000_000D;
                return true;
            }
            case 18: {
                *Scale = 100_000_000D;
                return true;
            }
            case 19: {
                *Scale = 1_000_000_000D;
                return true;
            }
            case 20: {
                *Scale = 10_000_000_000D;
                return true;
            }
            default: {
                *Scale = 0D;
                return false;
            }
        }
    }

    /// <summary>
    /// Reads the double stored at offset 0.
    /// </summary>
    internal static double ReadDoubleBak(global::Selsavio.GkTypes.DoubleIdRecordA* a) {
        return *(double*)a;
    }

    /// <summary>
    /// True unless bit 0 and one of bits 5 to 17 of the word at offset 8 are both set; an all-zero
    /// word gives true. Example: word 33 (bits 0 and 5) gives false, and word 32 gives true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBagFlagClear(global::Selsavio.GkTypes.DoubleIdRecordG* a) {
        int h;
        uint s;
        s = (uint)(*(int*)((byte*)a + 8));
        if ((s & 1U) != default(uint) && (s & 262_112U) != default(uint)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Same flag test as IsBagFlagClear, on the word at offset 8.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBafFlagClear(global::Selsavio.GkTypes.DoubleIdRecordO* a) {
        int h;
        uint s;
        s = (uint)(*(int*)((byte*)a + 8));
        if ((s & 1U) != default(uint) && (s & 262_112U) != default(uint)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Same flag test as IsBagFlagClear.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBahFlagClear(global::Selsavio.GkTypes.DoubleIdRecordD* a) {
        int h;
        uint s;
        s = (uint)(*(int*)((byte*)a + 8));
        if ((s & 1U) != default(uint) && (s & 262_112U) != default(uint)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Reads the double at offset 0.
    /// </summary>
    internal static double ReadDoubleBal(global::Selsavio.GkTypes.BasicDefinitions.DoubleIdRecordJ* a) {
        return *(double*)a;
    }

    /// <summary>
    /// Reads the double at offset 0.
    /// </summary>
    internal static double ReadDoubleBam(global::Selsavio.GkTypes.DoubleIdRecordL* a) {
        return *(double*)a;
    }

    /// <summary>
    /// Same flag test as IsBagFlagClear.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBaiFlagClear(global::Selsavio.GkTypes.DoubleIdRecordU* a) {
        int h;
        uint s;
        s = (uint)(*(int*)((byte*)a + 8));
        if ((s & 1U) != default(uint) && (s & 262_112U) != default(uint)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Returns kind 301. Shifted left by 5, 301 is 9632, the value that IsBanMeasureKind9632
    /// compares bits 5 to 17 against.
    /// </summary>
    internal static global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetMeasureKind301() {
        return (global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(301);
    }

    /// <summary>
    /// True when bits 5 to 17 of the word at offset 8 equal 9632, meaning that field holds 301. All
    /// other bits are ignored.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBanMeasureKind9632(global::Selsavio.GkTypes.DoubleIdRecordW* a) {
        return (*(int*)((byte*)a + 8) & 262_112) == 9_632;
    }

    /// <summary>
    /// Extracts bits 5 to 17 of the word at offset 8 as a signed 13-bit value. Shifting left by 14
    /// puts bit 17 in the sign bit, and the arithmetic right shift by 19 brings the field down, so
    /// a set bit 17 gives a negative number. A value of 301 always matches; 290, 291, 190 and 191
    /// match only when fCheckExtra is true. Example: word 9632 &lt;&lt; 14 is 157810688, and
    /// &gt;&gt; 19 gives 301, so the result is true even with fCheckExtra false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsMeasureKindWithExtras(global::Selsavio.GkTypes.DoubleIdRecordW* a, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fCheckExtra) {
        int h;
        h = *(int*)((byte*)a + 8) << 14 >> 19;
        if (h == 301) {
            return true;
        }
        if (fCheckExtra) {
            if (h == 290) {
                return true;
            }
            if (h == 291) {
                return true;
            }
            if (h == 190) {
                return true;
            }
            if (h == 191) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Returns kind 201. Shifted by 18, 201 is 52690944, used by HasBanUndefinedBits; shifted by 5,
    /// it is 6432, used by IsBaoFlagged.
    /// </summary>
    internal static global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetMeasureKind201() {
        return (global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(201);
    }

    /// <summary>
    /// True when bits 18 to 30 of the word at offset 8 hold 201, that is, when the masked word
    /// equals 201 &lt;&lt; 18 = 52690944. Bits 0 to 17 and bit 31 are ignored.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool HasBanUndefinedBits(global::Selsavio.GkTypes.DoubleIdRecordW* a) {
        return (*(int*)((byte*)a + 8) & 2_147_221_504) == 52_690_944;
    }

    /// <summary>
    /// Gives the same answer as HasBanUndefinedBits for the record.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBanUndefined(global::Selsavio.GkTypes.DoubleIdRecordW* a, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool fCheckUndefined) {
        int h;
        if (!((*(int*)((byte*)a + 8) & 2_147_221_504) == 52_690_944)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Tests the word at offset 8 in three stages. It returns true at once unless bit 0 and some of
    /// bits 5 to 17 are both set. Next, it returns true if IsMeasureKindWithExtras accepts the kind
    /// with the extra values allowed. Finally, it returns true only if bits 18 to 30 hold 201.
    /// Example: word 9633 has bit 0 set and a kind of 301, so the second stage returns true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBanSpecialKind(global::Selsavio.GkTypes.DoubleIdRecordW* a) {
        int h;
        uint s;
        s = (uint)(*(int*)((byte*)a + 8));
        if ((s & 1U) != default(uint) && (s & 262_112U) != default(uint)) {
            h = default(int);
        } else {
            h = 1;
        }
        // A word that fails the bit-0 test returns here, before the kind or the upper bits are
        // examined.
        if (h != default(int)) {
            return true;
        }
        if (IsMeasureKindWithExtras(a, true)) {
            return true;
        }
        int t;
        // Reuses s, the word read at the start, rather than reading memory again.
        if (!((s & 2_147_221_504U) == 52_690_944U)) {
            t = default(int);
        } else {
            t = 1;
        }
        return t != default(int);
    }

    /// <summary>
    /// Same flag test as IsBagFlagClear, on the word at offset 8.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBajFlagClear(global::Selsavio.GkTypes.DoubleIdRecordAA* a) {
        int h;
        uint s;
        s = (uint)(*(int*)((byte*)a + 8));
        if ((s & 1U) != default(uint) && (s & 262_112U) != default(uint)) {
            h = default(int);
        } else {
            h = 1;
        }
        return h != default(int);
    }

    /// <summary>
    /// Returns the same value, 201, as GetMeasureKind201.
    /// </summary>
    internal static global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetDefaultMeasureKind2() {
        return (global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(201);
    }

    /// <summary>
    /// True when bits 5 to 17 of the word at offset 8 hold 201, so the masked word equals 6432.
    /// Bits 0 to 4 and 18 to 31 are ignored.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsBaoFlagged(global::Selsavio.GkTypes.DoubleIdRecordAC* a) {
        return (*(int*)((byte*)a + 8) & 262_112) == 6_432;
    }
}
