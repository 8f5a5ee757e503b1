internal partial class Module1
{

    /// <summary>
    /// Reports whether the first 4-byte word of the record is non-zero. That word holds the address
    /// stored by SetValidatedPointerAObject, so a record cleared to zero reads as false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    HasValidatedPointerA(ValidatedPointerA2* a)
    {
        int b;
        // The whole first word decides the result, so any non-zero bit pattern counts as present.
        if (*(int*)a == 0) {
            b = 0;
        }
        else {
            b = 1;
        }
        return (byte)b != 0;
    }

    /// <summary>
    /// Same test as HasValidatedPointerA, for the B record whose first word is written by
    /// SetValidatedPointerBObject.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    HasValidatedPointerB(ValidatedPointerB2* a)
    {
        int b;
        if (*(int*)a == 0) {
            b = 0;
        }
        else {
            b = 1;
        }
        return (byte)b != 0;
    }

    /// <summary>
    /// Frees the element block of a three-word vector record and leaves the record empty. The first
    /// word is the block's start, and the other two words are zeroed with it so that a later count
    /// taken as second word minus first word gives zero.
    /// </summary>
    internal static unsafe void
    ReleaseVectorStorage(VectorStorage4* a)
    {
        // A null start pointer means there is no block, so OrphanConfigIterators and delete are skipped. The three
        // words are still cleared, and a second call finds a null start and only rewrites zeros.
        if (*(int*)a != 0) {
            // OrphanConfigIterators runs first, while the block is still allocated and the record still points at
            // it; delete then receives the same start address.
            OrphanConfigIterators((std._Container_base0*)a);
            delete((void*)*(int*)a);
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// Puts the buffer into the empty state by zeroing its three words, and returns the same
    /// pointer so the call can be chained.
    /// </summary>
    internal static unsafe VectorBuffer*
    InitVectorBuffer(VectorBuffer* a, NativeSwapHelper01* _Al)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }

    internal static unsafe void
    FinalizeVectorBuffer(VectorBuffer* a)
    {
    }

    /// <summary>
    /// Hands back the allocator pointer it was given. AssignVectorAllocator likewise returns its
    /// target a.
    /// </summary>
    internal static unsafe NativeSwapHelper01*
    GetVectorAllocator(NativeSwapHelper01* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialNameAttribute]
    internal static unsafe NativeSwapHelper01*
    AssignVectorAllocator(NativeSwapHelper01* a, NativeSwapHelper01* b)
    {
        return a;
    }

    /// <summary>
    /// Tests bit 0 of the CFlags word, while IsEmwSecondFlagSet tests bit 1 of the same word. For
    /// example, a word of 2 gives false here and true there.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEmwFirstFlagSet(DeviceStatusD.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEmwSecondFlagSet(DeviceStatusD.CFlags* a)
    {
        return (byte)(*(int*)a >>> 1 & 1) != 0;
    }

    /// <summary>
    /// Uses the same bit 0 and bit 1 layout as the Emw readers, applied to DeviceStatusE flags.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEmsFirstFlagSet(DeviceStatusE.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEmsSecondFlagSet(DeviceStatusE.CFlags* a)
    {
        return (byte)(*(int*)a >>> 1 & 1) != 0;
    }

    internal static unsafe void
    ClearTsProtocolRange(VectorStorage4* a, Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* _First, Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* _Last)
    {
    }

    /// <summary>
    /// Releases the protocol element block by passing _Ptr straight to delete.
    /// </summary>
    internal static unsafe void
    DeallocateTsProtocolBuffer(NativeSwapHelper01* a, Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe void
    DestroyTsProtocolRange(Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* _First, Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* _Last, NativeSwapHelper01* _Al)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag
    GetTsProtocolIteratorTag(Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* a, Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* b)
    {
        std._Scalar_ptr_iterator_tag h;
        return h;
    }

    internal static unsafe void
    DestroyTsProtocolRangeTagged(Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* _First, Selsavio.Cfg.Configurator.Validated.TTsTerminalProtocols* _Last, NativeSwapHelper01* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    /// <summary>
    /// Extracts the 15-bit value stored in bits 1 to 15 of the packed word, which sit below the
    /// measure-kind fields at bit 16 and up. For a word of 2031627 this yields 5.
    /// </summary>
    internal static unsafe uint
    GetNumFlagsASmallValue(NumFlagsA* a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }

    internal static unsafe uint
    GetNumFlagsBSmallValue(NumFlagsB* a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }

    internal static uint
    GetKindTwo()
    {
        return 2;
    }

    internal static uint
    GetKindOne()
    {
        return 1;
    }

    internal static uint
    GetAltKindTwo()
    {
        return 2;
    }

    internal static uint
    GetAltKindOne()
    {
        return 1;
    }

    /// <summary>
    /// Reports whether two packed words carry the same primary measure kind (bits 16 to 22, mask
    /// 8323072) and the same secondary measure kind (bits 23 to 29, mask 1065353216), the fields
    /// that SetNumFlagsAMeasureKinds writes. Value and bit 0 are ignored, so 2031616 and 2031627
    /// match because both hold primary kind 31 and secondary kind 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    HasMatchingBasicKeyBits(BasicDefinitionFlags* b, NumFlagsA* a)
    {
        int h, s;
        int t = *(int*)a;
        s = *(int*)b;
        // XOR leaves a bit set only where the two words differ, so each masked test is zero
        // exactly when that field is equal in both words.
        if (((s ^ t) & 8323072) == 0) if (((s ^ t) & 1065353216) == 0) {
            h = 1;
        }
        else {
            h = 0;
        }
        else {
            h = 0;
        }
        return (byte)h != 0;
    }

    /// <summary>
    /// Clears bit 0 and keeps every other bit, so the stored value and measure kinds survive; -2
    /// has every bit set except bit 0.
    /// </summary>
    internal static unsafe NumFlagsA*
    ClearNumFlagsAFirstFlag(NumFlagsA* a)
    {
        *(int*)a = *(int*)a & -2;
        return a;
    }

    internal static unsafe uint
    GetNumFlagsAValue(NumFlagsA* a)
    {
        return (uint)(*(int*)a >>> 1 & 32767);
    }

    /// <summary>
    /// Returns false only when bit 0 is set and the primary kind field (bits 16 to 22) is non-zero;
    /// every other combination gives true. AssignNumFlagsA negates this result to rebuild bit 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsNumFlagsAActive(NumFlagsA* a)
    {
        int b;
        uint h = (uint)(*(int*)a);
        if ((byte)(h & 1) != 0) if ((h & 8323072) != 0) {
            b = 0;
        }
        else {
            b = 1;
        }
        else {
            b = 1;
        }
        return (byte)b != 0;
    }

    /// <summary>
    /// Copies a into b only when both carry the same measure kinds. Otherwise b keeps its own kinds
    /// and value and only loses bit 0. Returns b for chaining.
    /// </summary>
    internal static unsafe NumFlagsA*
    AssignNumFlagsA(NumFlagsA* b, NumFlagsA* a)
    {
        // Self-assignment is skipped, because b already holds a's bits.
        if ((nint)a != (nint)b) {
            // When the kinds differ, bit 0 of b is cleared instead of copying, so b keeps its
            // previous value bits with the flag down.
            if (!HasMatchingBasicKeyBits((BasicDefinitionFlags*)b, a)) {
                *(int*)b = *(int*)b & -2;
            }
            else {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                // After bits 1 to 15 are taken from a, bit 0 is rebuilt. s is 1 exactly when a has
                // bit 0 set and a non-zero primary kind, and ((h ^ s) & 1) ^ h replaces bit 0 of h
                // with s. For example, a = 2031627 (kind 31, value 5, bit 0 set) gives s = 1, and
                // b ends as 2031627.
                uint h = (uint)(*(int*)b);
                int s = !IsNumFlagsAActive(a) ? 1 : 0;
                *(int*)b = ((int)h ^ s) & 1 ^ (int)h;
            }
        }
        return b;
    }

    /// <summary>
    /// Follows the same rules as AssignNumFlagsA, reading the NumFlagsB words through the NumFlagsA
    /// helpers, so both types must share one bit layout.
    /// </summary>
    internal static unsafe NumFlagsB*
    AssignNumFlagsB(NumFlagsB* b, NumFlagsB* a)
    {
        if ((nint)a != (nint)b) {
            if (!HasMatchingBasicKeyBits((BasicDefinitionFlags*)b, (NumFlagsA*)a)) {
                *(int*)b = *(int*)b & -2;
            }
            else {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                uint h = (uint)(*(int*)b);
                int s = !IsNumFlagsAActive((NumFlagsA*)a) ? 1 : 0;
                *(int*)b = ((int)h ^ s) & 1 ^ (int)h;
            }
        }
        return b;
    }

    /// <summary>
    /// Applies the same copy rules to CNumTsTerminal, whose first word follows the layout that
    /// InitNumTsTerminal writes.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumTsTerminal*
    AssignNumTsTerminal(Selsavio.GkTypes.CNumTsTerminal* b, Selsavio.GkTypes.CNumTsTerminal* a)
    {
        if ((nint)a != (nint)b) {
            if (!HasMatchingBasicKeyBits((BasicDefinitionFlags*)b, (NumFlagsA*)a)) {
                *(int*)b = *(int*)b & -2;
            }
            else {
                *(int*)b = *(int*)b ^ (*(int*)a ^ *(int*)b) & 65534;
                uint h = (uint)(*(int*)b);
                int s = !IsNumFlagsAActive((NumFlagsA*)a) ? 1 : 0;
                *(int*)b = ((int)h ^ s) & 1 ^ (int)h;
            }
        }
        return b;
    }

    /// <summary>
    /// Stores the object's address in the record's first word, the word HasValidatedPointerB tests;
    /// a null Obj makes that test false.
    /// </summary>
    internal static unsafe ValidatedPointerB2*
    SetValidatedPointerBObject(ValidatedPointerB2* a, ValidatedDemoEntry* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    internal static unsafe void
    ReleaseNumTsTerminal(Selsavio.GkTypes.CNumTsTerminal* a)
    {
    }

    /// <summary>
    /// Overwrites the whole word. The secondary kind goes to bits 23 to 29 and the primary kind to
    /// bits 16 to 22, each masked to 7 bits, while the value and bit 0 become zero. For example,
    /// primary 3 and secondary 2 give ((2 &lt;&lt; 7) | 3) &lt;&lt; 16 = 16973824.
    /// </summary>
    internal static unsafe NumFlagsA*
    SetNumFlagsAMeasureKinds(NumFlagsA* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool IsDefPrecisionExist)
    {
        *(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return a;
    }

    /// <summary>
    /// Uses the same packing for NumFlagsB; a following SetNumFlagsBValue then fills the low 16
    /// bits.
    /// </summary>
    internal static unsafe NumFlagsB*
    SetNumFlagsBMeasureKinds(NumFlagsB* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return a;
    }

    /// <summary>
    /// Returns kind 31, the same primary kind that InitNumTsTerminal packs into its start word.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind
    GetDefaultMeasureKind15()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)31;
    }

    internal static unsafe void
    ResetNumFlagsA(NumFlagsA* a)
    {
    }

    internal static unsafe void
    ResetNumFlagsB(NumFlagsB* a)
    {
    }

    /// <summary>
    /// Writes Val into bits 1 to 15 and leaves bit 0 and the kinds alone. Bits of Val above 15 are
    /// dropped, so 40000 is stored as 7232; unlike SetNumFlagsBValue, no range test is made here.
    /// </summary>
    internal static unsafe void
    SetNumFlagsASmallValue(NumFlagsA* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ (*(int*)Val << 1 ^ *(int*)a) & 65534;
    }

    /// <summary>
    /// Sets bit 0 to fState and leaves the value and kinds untouched.
    /// </summary>
    internal static unsafe void
    SetNumFlagsAFirstFlag(NumFlagsA* a, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool fState)
    {
        int h;
        if(!fState) {
            h = 0;
        }
        else {
            h = 1;
        }
        int b = h;
        *(int*)a = *(int*)a ^ (*(int*)a ^ b) & 1;
    }

    /// <summary>
    /// Keeps only bits 16 and up, so the measure kinds stay while the value and bit 0 become zero;
    /// -65536 is the mask with the low 16 bits clear.
    /// </summary>
    internal static unsafe NumFlagsB*
    ClearNumFlagsBLowBits(NumFlagsB* a)
    {
        *(int*)a = *(int*)a & -65536;
        return a;
    }

    /// <summary>
    /// Applies the same low-16-bit clear to a CNumTsTerminal word, leaving the state that
    /// SetNumFlagsBValue produces for a rejected value.
    /// </summary>
    internal static unsafe void
    ClearNumTsTerminalValue(Selsavio.GkTypes.CNumTsTerminal* a)
    {
        *(int*)a = *(int*)a & -65536;
    }

    internal static unsafe void
    FinalizeNumTsTerminal(Selsavio.GkTypes.CNumTsTerminal* a)
    {
    }

    /// <summary>
    /// Starts the word at 2031616: primary kind 31 (31 &lt;&lt; 16), secondary kind 0, value 0 and
    /// bit 0 clear.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumTsTerminal*
    InitNumTsTerminal(Selsavio.GkTypes.CNumTsTerminal* a)
    {
        *(int*)a = 2031616;
        return a;
    }

    /// <summary>
    /// Stores Obj's address as the first word, which HasValidatedPointerA later tests for non-zero.
    /// </summary>
    internal static unsafe ValidatedPointerA2*
    SetValidatedPointerAObject(ValidatedPointerA2* a, ValidatedObjectB* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    /// <summary>
    /// A zero request is skipped, so ReserveVectorElements is reached only with a positive count.
    /// </summary>
    internal static unsafe void
    ReserveVectorRef(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0) {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Raises Rsrv to at least RsrvEx before the same zero check. Rsrv 0 with RsrvEx 4 calls ReserveVectorElements
    /// with 4, while Rsrv 10 with RsrvEx 4 keeps 10.
    /// </summary>
    internal static unsafe void
    ReserveVectorRefMinimum(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx) {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0) {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Reads the count as a signed int and accepts only 1 to 32767, the range that fits the 15-bit
    /// value field. 0 fails, and a uint above 2147483647 turns negative and also fails.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsValidCountValue(uint* Val)
    {
        byte a;
        int b = *(int*)Val;
        if (b < 1) {
            a = 0;
        }
        else {
            byte h;
            if (b <= 32767) {
                h = 1;
            }
            else {
                h = 0;
            }
            a = h;
        }
        return a != 0;
    }

    /// <summary>
    /// Stores Val in bits 1 to 15 with bit 0 set, but only when Val is in 1 to 32767 and the
    /// primary kind is neither 0 nor 1. Otherwise the low 16 bits are cleared and the kinds stay.
    /// </summary>
    internal static unsafe NumFlagsB*
    SetNumFlagsBValue(NumFlagsB* a, uint Val)
    {
        if (Val >= 1 && Val <= 32767) {
            int b = *(int*)a;
            // Shifting left 9 and then arithmetically right 25 isolates bits 16 to 22, the primary
            // kind, sign-extended from bit 22. Kinds 64 and above come out negative but still pass
            // the test that follows.
            int h = b << 9 >> 25;
            if (h != 0 && h != 1) {
                *(int*)a = ((int)Val << 1 ^ b) & 65534 ^ b | 1;
                return a;
            }
        }
        *(int*)a = *(int*)a & -65536;
        return a;
    }

    /// <summary>
    /// Forwards to SetNumFlagsBValue, so the same range and kind rules apply to a CNumTsTerminal
    /// word.
    /// </summary>
    internal static unsafe void
    SetNumTsTerminalValue(Selsavio.GkTypes.CNumTsTerminal* a, uint Val)
    {
        SetNumFlagsBValue((NumFlagsB*)a, Val);
    }

    /// <summary>
    /// Combines InitNumTsTerminal with SetNumFlagsBValue. Kind 31 passes the kind test, so Val 5
    /// yields 2031627, while Val 0 or 40000 leaves 2031616.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumTsTerminal*
    InitNumTsTerminalWithValue(Selsavio.GkTypes.CNumTsTerminal* a, uint Val)
    {
        *(int*)a = 2031616;
        SetNumFlagsBValue((NumFlagsB*)a, Val);
        return a;
    }

    /// <summary>
    /// Looks only at the second word. The result is true when bit 0 is set and bits 1 to 13 (mask
    /// 16382) are non-zero, and false otherwise, including for an all-zero record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsCzkEmpty(CzkRecord* a)
    {
        int b;
        int h = *(int*)((nint)a + 4);
        if ((byte)(h & 1) != 0) if ((h & 16382) != 0) {
            b = 0;
        }
        else {
            b = 1;
        }
        else {
            b = 1;
        }
        // b is 0 exactly in the set case, so the return negates it.
        return (byte)((byte)b == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the first word as it is; the second word is not consulted.
    /// </summary>
    internal static unsafe uint
    GetCzjValue(ValueHandle* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns the first word only when IsCzkEmpty is true for the record, meaning bit 0 is set and
    /// bits 1 to 13 are non-zero; any other state yields 0.
    /// </summary>
    internal static unsafe uint
    GetCzkValue(CzkRecord* a)
    {
        int b;
        if (!IsCzkEmpty(a)) {
            b = 0;
        }
        else {
            b = *(int*)a;
        }
        return (uint)b;
    }

    /// <summary>
    /// Copies both 4-byte words, value then flags, with no condition, so copying a record onto
    /// itself rewrites the same values. AssignCzk and AssignIdTsTerminal do the same for their
    /// two-word records.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute]
    internal static unsafe ValueHandle*
    AssignCzj(ValueHandle* b, ValueHandle* a)
    {
        *(int*)b = *(int*)a;
        ValueHandle* Res = (ValueHandle*)((nint)a + 4);
        *(int*)((nint)b + 4) = *(int*)Res;
        return b;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    internal static unsafe CzkRecord*
    AssignCzk(CzkRecord* b, CzkRecord* a)
    {
        *(int*)b = *(int*)a;
        CzkRecord* Res = (CzkRecord*)((nint)a + 4);
        *(int*)((nint)b + 4) = *(int*)Res;
        return b;
    }

    [System.Runtime.CompilerServices.SpecialNameAttribute]
    internal static unsafe Selsavio.GkTypes.CIdTsTerminal*
    AssignIdTsTerminal(Selsavio.GkTypes.CIdTsTerminal* b, Selsavio.GkTypes.CIdTsTerminal* a)
    {
        *(int*)b = *(int*)a;
        Selsavio.GkTypes.CIdTsTerminal* Res = (Selsavio.GkTypes.CIdTsTerminal*)((nint)a + 4);
        *(int*)((nint)b + 4) = *(int*)Res;
        return b;
    }

    /// <summary>
    /// Applies the same positive-count guard as ReserveVectorRef before calling ReserveVectorElements.
    /// </summary>
    internal static unsafe void
    ReserveVectorGrow(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0) {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Applies the same minimum rule as ReserveVectorRefMinimum: raise to RsrvEx, then skip a zero
    /// request.
    /// </summary>
    internal static unsafe void
    ReserveVectorGrowMinimum(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx) {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0) {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Empties the handle by zeroing its three words, so GetVectorHandleCount reads 0 afterwards.
    /// </summary>
    internal static unsafe VectorHandle2*
    InitVectorHandle(VectorHandle2* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// Uses the same release order as ReleaseVectorStorage: OrphanConfigIterators and then delete on the start
    /// pointer, both skipped when it is null, followed by zeroing all three words.
    /// </summary>
    internal static unsafe void
    ReleaseVectorHandle(VectorHandle2* a)
    {
        if (*(int*)a != 0) {
            OrphanConfigIterators((std._Container_base0*)a);
            delete((void*)*(int*)a);
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// Counts elements as the byte distance between the second and first words divided by 4, the
    /// element size. A start of 4096 and an end of 4112 give 4, and an emptied handle gives 0.
    /// </summary>
    internal static unsafe uint
    GetVectorHandleCount(VectorHandle2* a)
    {
        return (uint)(*(int*)((nint)a + 4) - *(int*)a >> 2);
    }

    /// <summary>
    /// Returns the address at start plus 4 times _Pos. _Pos is not compared with
    /// GetVectorHandleCount, so callers must keep it below the count.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind*
    GetVectorHandleElementAt(VectorHandle2* a, uint _Pos)
    {
        return (Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind*)((int)_Pos * 4 + *(int*)a);
    }

    /// <summary>
    /// Tests bit 0 of the flags word at offset 4 of the record, while IsEorSecondFlagSet tests bit
    /// 1 of that word. These are the same bits that IsEorFlagOne and IsEorFlagTwo read through a
    /// bare CFlags pointer.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEorFirstFlagSet(EorRecord* a)
    {
        return (byte)(*(int*)((nint)a + 4) & 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEorSecondFlagSet(EorRecord* a)
    {
        return (byte)(*(int*)((nint)a + 4) >>> 1 & 1) != 0;
    }

    /// <summary>
    /// True when the record's first word is non-zero, with the same rule as the ValidatedPointer
    /// tests.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    HasValidatedPointerCValue(EonRecord* a)
    {
        int b;
        if (*(int*)a == 0) {
            b = 0;
        }
        else {
            b = 1;
        }
        return (byte)b != 0;
    }

    /// <summary>
    /// Uses the same release sequence as ReleaseVectorHandle, including the null check and the
    /// zeroing of all three words.
    /// </summary>
    internal static unsafe void
    ReleaseVectorHandleStorage(VectorHandle2* a)
    {
        if (*(int*)a != 0) {
            OrphanConfigIterators((std._Container_base0*)a);
            delete((void*)*(int*)a);
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// Empties the alternate buffer's three words like InitVectorBuffer and returns it for
    /// chaining.
    /// </summary>
    internal static unsafe VectorBufferAlt*
    InitVectorBufferAlt(VectorBufferAlt* a, NativeSwapHelper02* _Al)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }

    internal static unsafe void
    FinalizeVectorBufferAlt(VectorBufferAlt* a)
    {
    }

    /// <summary>
    /// Hands back the allocator pointer unchanged, as does AssignVectorAllocatorHandle for its
    /// target a.
    /// </summary>
    internal static unsafe NativeSwapHelper02*
    GetVectorAllocatorHandle(NativeSwapHelper02* a)
    {
        return a;
    }
    [System.Runtime.CompilerServices.SpecialNameAttribute]
    internal static unsafe NativeSwapHelper02*
    AssignVectorAllocatorHandle(NativeSwapHelper02* a, NativeSwapHelper02* b)
    {
        return a;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEorFlagOne(EorRecord.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEorFlagTwo(EorRecord.CFlags* a)
    {
        return (byte)(*(int*)a >>> 1 & 1) != 0;
    }

    internal static unsafe void
    ClearUnitControllerAppKindRange(VectorHandle2* a, Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* _First, Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* _Last)
    {
    }

    /// <summary>
    /// Releases the mobile-pay app kind block by passing _Ptr straight to delete.
    /// </summary>
    internal static unsafe void
    DeallocateUnitControllerAppKindBuffer(NativeSwapHelper02* a, Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static unsafe void
    DestroyUnitControllerAppKindRange(Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* _First, Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* _Last, NativeSwapHelper02* _Al)
    {
    }

    internal static unsafe std._Scalar_ptr_iterator_tag
    GetUnitControllerAppKindIteratorTag(Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* a, Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* b)
    {
        std._Scalar_ptr_iterator_tag h;
        return h;
    }

    internal static unsafe void
    DestroyUnitControllerAppKindRangeTagged(Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* _First, Selsavio.Cfg.Configurator.Validated.TUnitControllerMobilePayAppKind* _Last, NativeSwapHelper02* _Al, std._Scalar_ptr_iterator_tag __unnamed003)
    {
    }

    internal static uint
    GetEopKindTwo()
    {
        return 2;
    }

    internal static uint
    GetEopKindOne()
    {
        return 1;
    }

    internal static uint
    GetEopKindOneAlt()
    {
        return 1;
    }

    /// <summary>
    /// Tests bit 0 of the EouRecord flags word.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEouFlagSet(Selsavio.GkTypes.EouRecord.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }

    /// <summary>
    /// Compares the second words of two records and returns true only when bits 1 to 13 (mask
    /// 16382) and bits 14 to 26 (mask 134201344) are equal in both. Bit 0 and the first words are
    /// ignored, and AssignCzo uses this as its guard.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    HasMatchingBasicKeyBContinued(MeasureHeader* b, CzoRecord* a)
    {
        int h, s;
        int t = *(int*)((nint)a + 4);
        s = *(int*)((nint)b + 4);
        if (((s ^ t) & 16382) == 0) if (((s ^ t) & 134201344) == 0) {
            h = 1;
        }
        else {
            h = 0;
        }
        else {
            h = 0;
        }
        return (byte)h != 0;
    }

    /// <summary>
    /// Clears bit 0 of the second word and keeps its other bits and the value word.
    /// </summary>
    internal static unsafe CzoRecord*
    ClearCzoFlag(CzoRecord* a)
    {
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        return a;
    }

    /// <summary>
    /// Returns the first word without looking at the flags word.
    /// </summary>
    internal static unsafe uint
    GetCzoValue(CzoRecord* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns false only when the second word has bit 0 set and a non-zero field in bits 1 to 13.
    /// AssignCzo negates it to rebuild bit 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsCzoFlagActive(CzoRecord* a)
    {
        int b;
        int h = *(int*)((nint)a + 4);
        if ((byte)(h & 1) != 0) if ((h & 16382) != 0) {
            b = 0;
        }
        else {
            b = 1;
        }
        else {
            b = 1;
        }
        return (byte)b != 0;
    }

    /// <summary>
    /// When the masked fields of the second words match, copies a's value word into b and sets b's
    /// bit 0 to 1 exactly when a has bit 0 set and bits 1 to 13 non-zero. If the fields differ, b
    /// keeps its value and only bit 0 of its second word is cleared.
    /// </summary>
    internal static unsafe CzoRecord*
    AssignCzo(CzoRecord* b, CzoRecord* a)
    {
        // Self-assignment leaves b as it is.
        if ((nint)a != (nint)b) {
            if (!HasMatchingBasicKeyBContinued((MeasureHeader*)b, a)) {
                *(int*)((nint)b + 4) = *(int*)((nint)b + 4) & -2;
            }
            else {
                *(int*)b = *(int*)a;
                int h;
                // bh is 1 when a passes the set test, and th mirrors it as 0 or 1. The write below
                // puts it into bit 0 of b's second word without touching bits 1 to 31, which
                // already equal a's in the compared fields.
                byte bh = (byte)(!IsCzoFlagActive(a) ? 1 : 0);
                int th;
                if (bh == 0) {
                    th = 0;
                }
                else {
                    th = 1;
                }

                h = th;
                *(int*)((nint)b + 4) = *(int*)((nint)b + 4) ^ (*(int*)((nint)b + 4) ^ h) & 1;
            }
        }
        return b;
    }

    /// <summary>
    /// Treats the record as a CzoRecord, so the same guard and bit 0 rules apply.
    /// AssignIdUnitController does the same for unit controller ids.
    /// </summary>
    internal static unsafe CzpRecord*
    AssignCzp(CzpRecord* b, CzpRecord* a)
    {
        AssignCzo((CzoRecord*)b, (CzoRecord*)a);
        return b;
    }

    internal static unsafe Selsavio.GkTypes.CIdUnitController*
    AssignIdUnitController(Selsavio.GkTypes.CIdUnitController* b, Selsavio.GkTypes.CIdUnitController* a)
    {
        AssignCzo((CzoRecord*)b, (CzoRecord*)a);
        return b;
    }

    internal static unsafe void
    RecordMiscEowError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, EowRecord* v)
    {
    }

    /// <summary>
    /// Returns the aggregator as given, so a call with an EowRecord leaves it as it was.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    GetEowErrorAggregator(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, EowRecord* v)
    {
        return a;
    }

    /// <summary>
    /// Passes the terminal section to AddTsTerminalUnitControllerParamsErrors and returns the aggregator so that several Add calls can
    /// be chained.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    AddTsTerminalErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.CValidatedTsTerminalUnitControllerParamsConfig* v)
    {
        AddTsTerminalUnitControllerParamsErrors(a, v);
        return a;
    }

    internal static unsafe void
    RecordBoolError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.CBool* v)
    {
    }

    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    GetBoolErrorAggregator(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.CBool* v)
    {
        return a;
    }

    /// <summary>
    /// Follows the same forwarding pattern with xqu, returning the aggregator for chaining.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    AddEozErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, EozRecord* v)
    {
        xqu(a, v);
        return a;
    }

    /// <summary>
    /// Forwards the mobile-pay section to AddMobilePayUnitControllerParamsErrors and returns the aggregator for chaining.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    AddMobilePayErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.CValidatedMobilePayUnitControllerParamsConfig* v)
    {
        AddMobilePayUnitControllerParamsErrors(a, v);
        return a;
    }

    /// <summary>
    /// Forwards the pump monitor section to AddPumpMonitorUnitControllerParamsErrors and returns the aggregator for chaining.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    AddPumpMonitorErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.CValidatedPumpMonitorUnitControllerParamsConfig* v)
    {
        AddPumpMonitorUnitControllerParamsErrors(a, v);
        return a;
    }

    internal static unsafe void
    RecordMiscEpgError(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, EpgRecord* v)
    {
    }

    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    GetEpgErrorAggregator(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, EpgRecord* v)
    {
        return a;
    }

    /// <summary>
    /// Forwards to xrf and returns the aggregator for chaining.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    AddEpiErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, EpiRecord* v)
    {
        xrf(a, v);
        return a;
    }

    /// <summary>
    /// Forwards the simple pump handler section to AddSimplePumpHandlerUnitControllerParamsErrors and returns the aggregator for chaining.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    AddSimplePumpErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, Selsavio.Cfg.Configurator.Validated.CValidatedSimplePumpHandlerUnitControllerParamsConfig* v)
    {
        AddSimplePumpHandlerUnitControllerParamsErrors(a, v);
        return a;
    }

    /// <summary>
    /// Forwards to xrl and returns the aggregator for chaining.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    AddEpoErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, ValidatedEpo* v)
    {
        xrl(a, v);
        return a;
    }

    /// <summary>
    /// Applies the same positive-count guard before ReserveVectorElements.
    /// </summary>
    internal static unsafe void
    ReserveVectorSafe(ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0) {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Raises Rsrv to at least RsrvEx and then applies the zero guard, as the other Minimum
    /// variants do.
    /// </summary>
    internal static unsafe void
    ReserveVectorSafeMinimum(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx) {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0) {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Forwards to xrq and returns the aggregator for chaining.
    /// </summary>
    internal static unsafe Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator*
    AddEprErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* a, ValidatedEpr* v)
    {
        xrq(a, v);
        return a;
    }

    internal static uint
    GetFieldWidthEight()
    {
        return 8;
    }

    /// <summary>
    /// Tests bit 3 of the EpnRecord flags word; IsEpnFieldFlagThree reads the same bit from the
    /// flags word at offset 4 of a full record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEpnFlagThreeSet(EpnRecord.CFlags* a)
    {
        return (byte)(*(int*)a >>> 3 & 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEpnFieldFlagThree(EpnRecord* a)
    {
        return (byte)(*(int*)((nint)a + 4) >>> 3 & 1) != 0;
    }

    /// <summary>
    /// Reads bit 3 of the word at offset 4, the same position IsEpnFieldFlagThree uses.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEpoFlagThree(ValidatedEpo* Val)
    {
        return (byte)(*(int*)((nint)Val + 4) >>> 3 & 1) != 0;
    }

    internal static uint
    GetFieldWidthEightAlt()
    {
        return 8;
    }

    /// <summary>
    /// Tests bit 3 of the EphRecord flags word; IsEphFieldFlagThree and IsEpiFlagThree read it from
    /// offset 4 of a full record.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEphFlagThreeSet(EphRecord.CFlags* a)
    {
        return (byte)(*(int*)a >>> 3 & 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEphFieldFlagThree(EphRecord* a)
    {
        return (byte)(*(int*)((nint)a + 4) >>> 3 & 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEpiFlagThree(EpiRecord* Val)
    {
        return (byte)(*(int*)((nint)Val + 4) >>> 3 & 1) != 0;
    }

    /// <summary>
    /// Here the flags word sits at offset 12 of the slot config rather than 4, and bit 3 is read
    /// from it.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsCeyFlagThree(ValidatedSlotConfig* Val)
    {
        return (byte)(*(int*)((nint)Val + 12) >>> 3 & 1) != 0;
    }

    internal static uint
    GetFieldWidthEightThird()
    {
        return 8;
    }

    /// <summary>
    /// Tests bit 3 of the EhxRecord flags word; for a full record the word is read at offset 12 by
    /// IsEhxFieldFlagThree.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEhxFlagThreeSet(EhxRecord.CFlags* a)
    {
        return (byte)(*(int*)a >>> 3 & 1) != 0;
    }

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEhxFieldFlagThree(EhxRecord* a)
    {
        return (byte)(*(int*)((nint)a + 12) >>> 3 & 1) != 0;
    }

    /// <summary>
    /// Reads bit 3 of the word at offset 12, matching the EhxRecord field reader.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool
    IsEilFlagThree(EilRecord* Val)
    {
        return (byte)(*(int*)((nint)Val + 12) >>> 3 & 1) != 0;
    }
}
