/*
 * Provides low-level helpers that read and write fixed 32-bit memory layouts by raw offsets:
 * reference-counted holders, bit-packed measure and identifier words, inline wide-string buffers,
 * packet buffer headers and a vector of 4-byte ObjectHandle elements. Each shared holder keeps an
 * interlocked count in its first word. Sharing a holder calls IncrementRefCount2, and the release
 * paths call InterlockedDecrementChief and tear down the payload only when the count reaches zero.
 * String holders carry the string at offset 4 and archive holders carry an archive list at offset
 * 8; the release paths free them as 40-byte and 128-byte blocks respectively. The vector helpers
 * share one layout: first, last and capacity-end pointers, with the allocator at offset 12.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Selsavio;
using Selsavio.Archivation;
using Selsavio.File;
using Selsavio.GkMisc;
using static Selsavio.GkMisc.MyBuffStuff;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.SharedPtr;
using static Selsavio.SharedPtr._SharedPtr_Impl;
using std;
using RenreTixLib.Misc;

internal partial class Module1 {
    /// <summary>
    /// Reads the word at offset 4, where bit 0 marks a stored value and bits 1 to 13 (mask 16382)
    /// hold the primary kind. Returns false only when bit 0 is set and the kind is nonzero. For
    /// example, 3 gives false, while 1 (no kind) and 2 (no flag) give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStateEmpty(WorkPlaceBase* self) {
        int result;
        int state = *(int*)((IntPtr)self + 4);
        if ((byte)(state & 1) != 0 && (byte)((state & 16382) == 0 ? 1 : 0) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return (byte) result != 0;
    }
	
    /// <summary>
    /// Same bit test as IsStateEmpty, inverted: true only when bit 0 of the word at offset 4 is set
    /// and bits 1 to 13 are not all zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStateNotEmpty(FlagValueHolder* self) {
        int result;
        int state = *(int*)((IntPtr)self + 4);
        if ((byte)(state & 1) != 0 && (byte)((state & 16382) == 0 ? 1 : 0) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return (byte)((byte)result == 0 ? 1 : 0) != 0;
    }
	
    internal static unsafe uint GetRawValue(WorkPlaceBase* self) {
        return *(uint*)self;
    }
	
    internal static unsafe uint GetRawBits(WorkPlaceBase* self) {
        return *(uint*)self;
    }
	
    /// <summary>
    /// Returns the word at offset 0 only when IsStateNotEmpty holds and 0 otherwise, so a stored
    /// value of 0 and an empty holder look the same to the caller.
    /// </summary>
    internal static unsafe uint GetValueOrZero(FlagValueHolder* self) {
        int value;
        if ((byte)(IsStateNotEmpty(self) ? 1 : 0) == 0) {
            value = 0;
        } else {
            value = *(int*)self;
        }
        return *(uint*)&value;
    }
	
    /// <summary>
    /// The first word is read as a 32-bit integer and turned into the byte pointer; the layouts in
    /// this file keep pointers in 32-bit slots.
    /// </summary>
    internal static unsafe byte* GetBytePointer(BufferBlock* self) {
        return (byte*) *(int*)self;
    }
	
    internal static unsafe void ReleaseSettingsFile(CGkSettingsFile* self) {
        return;
    }
	
    /// <summary>
    /// Stores the helper address in the first word and returns self so that calls can be chained.
    /// </summary>
    internal static unsafe CGkSettingsFile* SetSettingsHelper(CGkSettingsFile* self, CGkSettingsFileHelper* GkSettingsFile) {
        *(int*)self = (int) GkSettingsFile;
        return self;
    }
	
    internal static unsafe int DecrementCounterInt(int* Addend) {
        return InterlockedDecrementChief(Addend);
    }
	
    /// <summary>
    /// Not a pure test: it decrements the count at offset 0 and reports whether this call brought
    /// it to zero, so each call drops one reference.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCounterZero(InterlockedCounter* self) {
        return (byte)(InterlockedDecrementChief((int*)self) == 0 ? 1 : 0) != 0;
    }
	
    /// <summary>
    /// Decrements the count at offset 0. The caller whose decrement reaches zero receives the
    /// string stored at offset 4 and becomes responsible for it; every other caller gets null.
    /// </summary>
    internal static unsafe CStr* ReturnPointerIfZero(SharedStringHolder* self) {
        IntPtr result;
        if ((byte)(InterlockedDecrementChief((int*)self) == 0 ? 1 : 0) != 0) {
            result = (IntPtr) self + 4;
        } else {
            result = (IntPtr) 0;
        }
        return (CStr*) result;
    }
	
    internal static unsafe void ReleaseHandle(ReleasableHandle* self) {
        return;
    }
	
    internal static unsafe void ReleaseCounter(InterlockedCounter* self) {
        return;
    }
	
    /// <summary>
    /// Empties the wide string at offset 4. The first 16 bytes of that string hold inline
    /// characters, or a heap pointer in the first word when the capacity at +20 is 8 or more; the
    /// length lives at +16.
    /// </summary>
    internal static unsafe void ResetStringBuffer(SharedStringHolder* self) {
        IntPtr text = (IntPtr) self + 4;
        IntPtr capacity = (IntPtr) text + 20;

        // Only a capacity of 8 or more owns a heap buffer. For smaller capacities the first word
        // is character data and must not be freed, after which the string goes back to capacity 7,
        // length 0 and a zero terminator.
        if (8u <= *(uint*) capacity) {
            delete(*(int*)text);
        }
        *(int*)capacity = 7;
        *(int*)((IntPtr)text + 16) = 0;
        *(short*)text = 0;
    }
	
    /// <summary>
    /// Empties the string like ResetStringBuffer, then frees the holder itself when bit 0 of flags
    /// is set. The returned pointer is self in both cases, so after a call with bit 0 set it must
    /// not be dereferenced.
    /// </summary>
    internal static unsafe void* ResetStringBufferAndFree(SharedStringHolder* self, uint flags) {
        IntPtr text = (IntPtr) self + 4;
        IntPtr capacity = (IntPtr) text + 20;

        if (8u <= *(uint*) capacity) {
            delete(*(int*)text);
        }
        *(int*)capacity = 7;
        *(int*)((IntPtr)text + 16) = 0;
        *(short*)text = 0;
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }
	
    /// <summary>
    /// 40 is the block size that ReleaseSharedString passes to FreeSizedBlock for a string holder.
    /// </summary>
    internal static uint GetSmallBlockSize() {
        return 40u;
    }
	
    /// <summary>
    /// Final teardown of a string holder, done without looking at its count. The string at offset 4
    /// is emptied, freeing any heap buffer, and the holder's 40-byte block is then handed to
    /// FreeSizedBlock.
    /// </summary>
    internal static unsafe void ReleaseSharedString(SharedStringHolder* pMy) {
        if (pMy != null) {
            IntPtr text = (IntPtr) pMy + 4;
            IntPtr capacity = (IntPtr) text + 20;
            if (8u <= *(uint*) capacity) {
                delete(*(int*)text);
            }
            *(int*)capacity = 7;
            *(int*)((IntPtr)text + 16) = 0;
            *(short*)text = 0;
        }
        FreeSizedBlock(pMy, 40u);
    }
	
    internal static unsafe void ReleaseCString(CStr* _P) {
        return;
    }
	
    /// <summary>
    /// Drops one reference. Returns false for null or when other references remain. The caller
    /// whose decrement reaches zero gets true, after ReleaseSharedString has torn the holder down.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryReleaseHolder(SharedStringHolder* pHolder) {
        if (pHolder == null) {
            return false;
        }
        if (InterlockedDecrementChief((int*)pHolder) != 0 || (IntPtr) pHolder + 4 == IntPtr.Zero) {
            return false;
        }
        ReleaseSharedString(pHolder);
        return true;
    }
	
    /// <summary>
    /// Detaches the holder from the field before dropping the reference, so the field already reads
    /// 0 if this was the last reference and the block gets freed. A null field is only rewritten to
    /// 0.
    /// </summary>
    internal static unsafe void ResetHolderPointer(HandleHolder* self) {
        SharedStringHolder* holder = (SharedStringHolder*) *(int*)self;
        *(int*)self = 0;
        if (holder != null && (byte)(InterlockedDecrementChief((int*)holder) == 0 ? 1 : 0) != 0) {
            if ((IntPtr) holder + 4 != IntPtr.Zero) {
                ReleaseSharedString(holder);
            }
        }
    }
	
    /// <summary>
    /// Same detach-then-release sequence as ResetHolderPointer, applied to a SharedHolder field.
    /// </summary>
    internal static unsafe void ResetSharedHolder(SharedHolder* self) {
        SharedStringHolder* holder = (SharedStringHolder*) *(int*)self;
        *(int*)self = 0;
        if (holder != null && (byte)(InterlockedDecrementChief((int*)holder) == 0 ? 1 : 0) != 0) {
            if ((IntPtr) holder + 4 != IntPtr.Zero) {
                ReleaseSharedString(holder);
            }
        }
    }
	
    /// <summary>
    /// Same detach-then-release sequence as ResetHolderPointer, applied to a SharedHandle field.
    /// </summary>
    internal static unsafe void ResetSharedHandle(Selsavio.SharedHandle* self) {
        SharedStringHolder* holder = (SharedStringHolder*) *(int*)self;
        *(int*)self = 0;
        if (holder != null && (byte)(InterlockedDecrementChief((int*)holder) == 0 ? 1 : 0) != 0) {
            if ((IntPtr) holder + 4 != IntPtr.Zero) {
                ReleaseSharedString(holder);
            }
        }
    }
	
    internal static unsafe void ReleaseConstructParams(CGkSettingsFileDefinitions.CGkSettingsFileConstructParams* self) {
        return;
    }
	
    /// <summary>
    /// Applies the empty test to the word at offset 0 with a different field. Returns false only
    /// when bit 0 is set and bits 16 to 22 (mask 8323072) are not all zero, and true otherwise.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNumberFlagSet(FiscalRegTaxSectionBase* self) {
        int result;
        uint bits = *(uint*) self;
        if ((byte)(bits & 1u) != 0 && (byte)((bits & 8323072u) == 0u ? 1 : 0) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return (byte) result != 0;
    }
	
    /// <summary>
    /// Extracts bits 1 to 15 of the first word. For example, 0x0000000B shifts to 5 and masks to 5;
    /// bit 0 and everything from bit 16 up are dropped.
    /// </summary>
    internal static unsafe uint GetEncodedIndex(FiscalRegTaxSectionBase* self) {
        return *(uint*)self >> 1 & 32767u;
    }
	
    /// <summary>
    /// Tests bit 0 of the first word, the stored-value flag that the empty tests above also check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTopBitSet(StoredValue* self) {
        return (byte)(*(int*)self & 1) != 0;
    }
	
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsMeasureKindZero(CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind) {
        return (byte)(MeasureKind == default(CGkTypesMesureKindsDefForNum.TMeasureKind) ? 1 : 0) != 0;
    }
	
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMeasureFieldZero(DataStructRef* self) {
        // True when bits 16 to 22 are all zero. This is the 7-bit field that GetMeasureKindShifted
        // extracts, so the test agrees with that getter returning 0. IsMeasureFieldEmpty below is
        // the identical test.
        return (byte)((*(int*)self & 8323072) == 0 ? 1 : 0) != 0;
    }
	
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMeasureFieldEmpty(DataStructRef* self) {
        return (byte)((*(int*)self & 8323072) == 0 ? 1 : 0) != 0;
    }
	
    /// <summary>
    /// Same test as IsNumberFlagSet, applied to a FiscalRegPayTypeBase word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStateValidFlag(FiscalRegPayTypeBase* self) {
        int result;
        uint bits = *(uint*) self;
        if ((byte)(bits & 1u) != 0 && (byte)((bits & 8323072u) == 0u ? 1 : 0) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return (byte) result != 0;
    }
	
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMeasureKind(DataStructRef* self, CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind) {
        // Shifting left 2 and then arithmetically right 25 isolates bits 23 to 29 as a signed
        // 7-bit value, sign-extended from bit 29, so the result ranges from -64 to 63. For
        // example, bits 23 to 29 equal to 3 give 3, and bit 29 alone gives -64.
        return (byte)(*(int*)self << 2 >> 25 == (int) MeasureKind ? 1 : 0) != 0;
    }
	
    /// <summary>
    /// Same bits 23 to 29 extraction as HasMeasureKind, returned as the kind itself.
    /// </summary>
    internal static unsafe CGkTypesMesureKindsDefForNum.TMeasureKind GetMeasureKind(StoredValue* self) {
        return (CGkTypesMesureKindsDefForNum.TMeasureKind) (*(int*)self << 2 >> 25);
    }
	
    internal static unsafe CGkTypesMesureKindsDefForNum.TMeasureKind GetMeasureKindFromField(DataStructRef* self) {
        return (CGkTypesMesureKindsDefForNum.TMeasureKind) (*(int*)self << 2 >> 25);
    }
	
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMeasureKindShifted(DataStructRef* self, CGkTypesMesureKindsDefForNum.TMeasureKind MeasureKind) {
        // Shifting left 9 and then right 25 isolates bits 16 to 22, the field masked by 8323072
        // elsewhere, again sign-extended, here from bit 22.
        return (byte)(*(int*)self << 9 >> 25 == (int) MeasureKind ? 1 : 0) != 0;
    }
	
    internal static unsafe CGkTypesMesureKindsDefForNum.TMeasureKind GetMeasureKindShifted(StoredValue* self) {
        return (CGkTypesMesureKindsDefForNum.TMeasureKind) (*(int*)self << 9 >> 25);
    }
	
    internal static unsafe CGkTypesMesureKindsDefForNum.TMeasureKind GetMeasureKindShiftedField(DataStructRef* self) {
        return (CGkTypesMesureKindsDefForNum.TMeasureKind) (*(int*)self << 9 >> 25);
    }
	
    /// <summary>
    /// Reads bit 30 of the first word. The shift is arithmetic, but masking with 1 leaves only that
    /// bit.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPrecisionFlagSet(StoredValue* self) {
        return (byte)(*(int*)self >> 30 & 1) != 0;
    }
	
    /// <summary>
    /// Extracts bits 1 to 15, the same field GetEncodedIndex reads; the Field and Alt variants
    /// below do the same on other types.
    /// </summary>
    internal static unsafe uint GetEncodedIdentifier(StoredValue* self) {
        return *(uint*)self >> 1 & 32767u;
    }
	
    internal static unsafe uint GetEncodedIdentifierField(DataStructRef* self) {
        return *(uint*)self >> 1 & 32767u;
    }
	
    internal static unsafe uint GetEncodedIdentifierAlt(FiscalRegPayTypeBase* self) {
        return *(uint*)self >> 1 & 32767u;
    }
	
    /// <summary>
    /// Same test as IsStateEmpty on the word at offset 4: false only when bit 0 is set and bits 1
    /// to 13 are nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIdentifierValid(DefinitionFlags* self) {
        int result;
        int state = *(int*)((IntPtr)self + 4);
        if ((byte)(state & 1) != 0 && (byte)((state & 16382) == 0 ? 1 : 0) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return (byte) result != 0;
    }
	
    /// <summary>
    /// Zeroes both words, then writes PrimaryMeasureKind into bits 1 to 13 and SecondaryMeasureKind
    /// into bits 14 to 26 of the word at offset 4. Each x ^= ((v &lt;&lt; n) ^ x) &amp; mask step
    /// replaces just the masked bits with those of v &lt;&lt; n, so kinds wider than 13 bits are
    /// cut off. For example, primary 5 leaves 10 in those bits. Bit 0 stays clear, so the result
    /// reads as empty.
    /// </summary>
    internal static unsafe DefinitionFlags* InitMeasureIdWithPrecision(DefinitionFlags* self, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist) {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 4) ^= ((int) PrimaryMeasureKind << 1 ^ *(int*)((IntPtr)self + 4)) & 16382;
        *(int*)((IntPtr)self + 4) ^= ((int) SecondaryMeasureKind << 14 ^ *(int*)((IntPtr)self + 4)) & 134201344;
        return self;
    }
	
    /// <summary>
    /// Builds the same two kind fields as InitMeasureIdWithPrecision and ends in the no-value
    /// state, with the value word at 0 and bit 0 of the second word clear.
    /// </summary>
    internal static unsafe DefinitionHolder* InitMeasureIdPair(DefinitionHolder* self, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 4) ^= ((int) PrimaryMeasureKind << 1 ^ *(int*)((IntPtr)self + 4)) & 16382;
        *(int*)((IntPtr)self + 4) ^= ((int) SecondaryMeasureKind << 14 ^ *(int*)((IntPtr)self + 4)) & 134201344;
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) &= -2;
        return self;
    }
	
    internal static CGkTypesMesureKindsDefForId.TMeasureKind GetInvalidMeasureKind() {
        return CGkTypesMesureKindsDefForId.TMeasureKind.Invalid;
    }
	
    /// <summary>
    /// Copies the value word only. Bit 0 of the flags word keeps its old state, so SetIdFlag is
    /// what marks the value as present.
    /// </summary>
    internal static unsafe void SetIdFromValue(DefinitionFlags* self, uint* Val) {
        *(int*)self = *(int*)Val;
    }
	
    /// <summary>
    /// Copies fState into bit 0 of the word at offset 4 and keeps every other bit. The expression
    /// bits ^ ((bits ^ flag) &amp; 1) flips bit 0 only when it differs from flag; for bits 6
    /// (binary 110) and true the result is 7.
    /// </summary>
    internal static unsafe void SetIdFlag(DefinitionFlags* self, [MarshalAs(UnmanagedType.U1)] bool fState) {
        int stateBit;
        if ((byte)(fState ? 1 : 0) == 0) {
            stateBit = 0;
        } else {
            stateBit = 1;
        }
        int flag = stateBit;
        int bits = *(int*)((IntPtr)self + 4);
        *(int*)((IntPtr)self + 4) = bits ^ (bits ^ flag) & 1;
    }
	
    internal static unsafe DefinitionHolder* ClearIdFlags(DefinitionHolder* self) {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) &= -2;
        return self;
    }
	
    /// <summary>
    /// Stores Val and sets the present bit only when Val is nonzero and the primary kind in bits 1
    /// to 13 is neither 0 nor 1001. Any other input leaves the holder in the no-value state, with
    /// the value word at 0 and bit 0 clear.
    /// </summary>
    internal static unsafe DefinitionHolder* SetHandleValue(DefinitionHolder* self, uint Val) {
        if (Val != 0u) {
            // Shifting left 18 and arithmetically right 19 extracts bits 1 to 13 of the flags
            // word, sign-extended from bit 13; this is the primary kind written by the Init
            // functions.
            int kind = *(int*)((IntPtr)self + 4) << 18 >> 19;
            if ((byte)(kind == 0 ? 1 : 0) == 0 && (byte)(kind == 1001 ? 1 : 0) == 0) {
                *(int*)self = *(int*)&Val;
                *(int*)((IntPtr)self + 4) |= 1;
                return self;
            }
        }
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) &= -2;
        return self;
    }
	
    internal static unsafe void SetConnectorValue(CIdMsgConnector* self, uint Val) {
        SetHandleValue((DefinitionHolder*) self, Val);
    }
	
    /// <summary>
    /// Zeroes both words, masks with -14363 and ORs in 2020, which leaves 2020 in bits 1 to 13
    /// (primary kind 1010, bit 0 clear); the second mask clears the secondary bits 14 to 26. Since
    /// 1010 is neither 0 nor 1001, the closing SetHandleValue stores any nonzero Val and sets bit
    /// 0, while Val 0 leaves the connector empty.
    /// </summary>
    internal static unsafe CIdMsgConnector* InitConnector(CIdMsgConnector* self, uint Val) {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 4) = *(int*)((IntPtr)self + 4) & -14363 | 2020;
        *(int*)((IntPtr)self + 4) &= -134201345;
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) &= -2;
        SetHandleValue((DefinitionHolder*) self, Val);
        return self;
    }
	
    /// <summary>
    /// Delegates to AssignStringPart with offset 0 and count uint.MaxValue. CopyString and
    /// AssignCString below make the same call.
    /// </summary>
    internal static unsafe IteratorWf* AssignString(IteratorWf* self, IteratorWf* _Right) {
        return AssignStringPart(self, _Right, 0u, uint.MaxValue);
    }
	
    internal static unsafe IteratorWf* CopyString(IteratorWf* self, IteratorWf* _Right) {
        return AssignStringPart(self, _Right, 0u, uint.MaxValue);
    }
	
    /// <summary>
    /// Reinterprets the same address without copying anything, so the result is valid only as long
    /// as self is.
    /// </summary>
    internal static unsafe IteratorWf* ToStringView(CStr* self) {
        return (IteratorWf*) self;
    }
	
    internal static unsafe CStr* AssignCString(CStr* self, CStr* other) {
        AssignStringPart((IteratorWf*) self, (IteratorWf*) other, 0u, uint.MaxValue);
        return self;
    }
	
    internal static unsafe Selsavio.GkMisc.BitField* SetFlagsFromValue(Selsavio.GkMisc.BitField* self, uint* Val) {
        *(uint*)self = *Val;
        return self;
    }
	
    internal static unsafe AllocatorTag* ReturnSelf(AllocatorTag* self) {
        return self;
    }
	
    internal static unsafe BufferBlock* ZeroInitTriple(BufferBlock* self) {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return self;
    }
	
    /// <summary>
    /// Sets the inline empty-string state (capacity 7, length 0, zero terminator). Unlike
    /// ResetStringBuffer it frees nothing, so it belongs on storage that owns no heap buffer;
    /// ResetCStringToEmpty below does the same for CStr.
    /// </summary>
    internal static unsafe IteratorWf* ResetStringToEmpty(IteratorWf* self) {
        *(int*)((IntPtr)self + 20) = 7;
        *(int*)((IntPtr)self + 16) = 0;
        *(short*)self = 0;
        return self;
    }
	
    internal static unsafe CStr* ResetCStringToEmpty(CStr* self) {
        *(int*)((IntPtr)self + 20) = 7;
        *(int*)((IntPtr)self + 16) = 0;
        *(short*)self = 0;
        return self;
    }
	
    internal static unsafe void ReleaseBufferByPacket(CMyBufferByPacketData* self) {
        return;
    }
	
    /// <summary>
    /// Stores the handler pointer in the first word and zeroes the next two words.
    /// </summary>
    internal static unsafe InputBufferStream* InitBufferWithHandler(InputBufferStream* self, CPacketDataHandler* Buff, InputBufferStream.CInitMode* InitMode) {
        *(int*)self = (int) Buff;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return self;
    }
	
    /// <summary>
    /// Writes the three reserve sizes, in argument order, at offsets 0, 4 and 8.
    /// </summary>
    internal static unsafe InputBufferStream.CInitMode* SetInitModeValues(InputBufferStream.CInitMode* self, uint cbReserve, uint cbResizeReserveMinRest, uint cbResizeReserve) {
        *(uint*)self = cbReserve;
        *(uint*)((IntPtr)self + 4) = cbResizeReserveMinRest;
        *(uint*)((IntPtr)self + 8) = cbResizeReserve;
        return self;
    }
	
    internal static unsafe InputBufferStream.BufferRecord* ZeroInitBufferRecord(InputBufferStream.BufferRecord* self) {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return self;
    }
	
    internal static unsafe void ReleaseBuffer(InputBufferStream* self) {
        return;
    }
	
    /// <summary>
    /// Records the data address at offset 0 and its byte size at offset 4; only the pointer is
    /// kept, so the data must outlive the handler.
    /// </summary>
    internal static unsafe CPacketDataHandler* SetPacketData(CPacketDataHandler* self, void* Data, uint DataByteSize) {
        *(int*)self = (int) Data;
        *(uint*)((IntPtr)self + 4) = DataByteSize;
        return self;
    }
	
    internal static unsafe void ReleasePacketDataHandler(CPacketDataHandler* self) {
        return;
    }
	
    /// <summary>
    /// Lays out a 20-byte object: a 12-byte stream header whose first word points at a packet
    /// handler placed right after it at offset 12, followed by that handler's data address and byte
    /// size. The result is InitBufferWithHandler and SetPacketData combined, with the handler
    /// embedded in the same block.
    /// </summary>
    internal static unsafe CMyBufferByPacketData* InitBufferByPacketData(CMyBufferByPacketData* self, void* PktData, uint PktDataByteSize) {
        CMyBufferByPacketData* handler = (CMyBufferByPacketData*) ((IntPtr) self + 12);
        *(int*)self = (int) handler;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        *(int*)handler = (int) PktData;
        *(uint*)((IntPtr)handler + 4) = PktDataByteSize;
        return self;
    }
	
    /// <summary>
    /// Clears the bits of FlgMsk, then ORs in Value as given. Value is not masked, so any of its
    /// bits outside FlgMsk are set as well.
    /// </summary>
    internal static unsafe void SetFlagsMasked(Selsavio.GkMisc.BitField* self, uint FlgMsk, uint Value) {
        *(uint*)self &= ~FlgMsk;
        *(uint*)self |= Value;
        return;
    }
	
    /// <summary>
    /// Replaces the field of width BtMsk that starts at bit Bit. For Bit 4, BtMsk 0xF and Value
    /// 0x1A, Value is first cut to 0xA, bits 4 to 7 are cleared and 0xA0 is ORed in.
    /// </summary>
    internal static unsafe void SetBitsMasked(Selsavio.GkMisc.BitField* self, uint Bit, uint BtMsk, uint Value) {
        *(uint*)self &= ~(BtMsk << (int) Bit);
        *(uint*)self |= (Value & BtMsk) << (int) Bit;
        return;
    }
	
    /// <summary>
    /// Same field replacement as SetBitsMasked, but the mask and value are read through pointers;
    /// returns self.
    /// </summary>
    internal static unsafe Selsavio.GkMisc.BitField* SetBitsFromPointers(Selsavio.GkMisc.BitField* self, uint Bit, uint* BtMsk, uint* Value) {
        uint mask = *BtMsk;
        *(uint*)self &= ~(mask << (int) Bit);
        *(uint*)self |= (uint) ((*(int*)Value & (int) mask) << (int) Bit);
        return self;
    }
	
    /// <summary>
    /// Thin wrapper that forwards to the shared interlocked counter helpers, like
    /// DecrementRefCount2 below.
    /// </summary>
    internal static unsafe int InterlockedIncrementInt(int* Addend) {
        return IncrementRefCount2(Addend);
    }
	
    internal static unsafe int DecrementRefCount2(int* Addend) {
        return InterlockedDecrementChief(Addend);
    }
	
    /// <summary>
    /// Copies no bytes; the assignment only returns self.
    /// </summary>
    [SpecialName]
    internal static unsafe CppValueCopy16* CopyAssign(CppValueCopy16* self, CppValueCopy16* other) {
        return self;
    }
	
    /// <summary>
    /// Detaches the pointer first, so the holder is already empty when ReleaseSharedObject may free
    /// the block. Beta and Gamma below do the same.
    /// </summary>
    internal static unsafe void ResetHolderAlpha(HolderAlpha* self) {
        int holder = *(int*)self;
        *(int*)self = 0;
        ReleaseSharedObject((SharedObjectHolder*) holder);
    }
	
    internal static unsafe void ResetHolderBeta(HolderBeta* self) {
        int holder = *(int*)self;
        *(int*)self = 0;
        ReleaseSharedObject((SharedObjectHolder*) holder);
    }
	
    internal static unsafe void ResetHolderGamma(HolderGamma* self) {
        int holder = *(int*)self;
        *(int*)self = 0;
        ReleaseSharedObject((SharedObjectHolder*) holder);
    }
	
    /// <summary>
    /// Drops one reference on an archive holder. Null, or a decrement that leaves the count above
    /// zero, gives false. On zero, the archive list at offset 8 is destroyed, the 128-byte block
    /// goes to FreeSizedBlock and the result is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReleaseSharedObject(SharedObjectHolder* pHolder) {
        if (pHolder == null) {
            return false;
        }
        SharedObjectHolder* archiveList;
        if ((byte)(InterlockedDecrementChief((int*)pHolder) == 0 ? 1 : 0) != 0) {
            archiveList = (SharedObjectHolder*) ((IntPtr) pHolder + 8);
            if (archiveList != null) {
                DestroyGkArchiveList((CModuleArchivationDefinitions.CGkArchiveListStruct*)archiveList);
                FreeSizedBlock(pHolder, 128u);
                return true;
            }
        }
        return false;
    }
	
    internal static unsafe void ReleaseArchiveList(CModuleArchivationDefinitions.CGkArchiveListStruct* _P) {
        return;
    }
	
    /// <summary>
    /// Decrements the count. The caller that reaches zero gets the archive list at offset 8 and
    /// must dispose of it; other callers get null.
    /// </summary>
    internal static unsafe CModuleArchivationDefinitions.CGkArchiveListStruct* GetArchiveListPointer(SharedObjectHolder* self) {
        IntPtr result;
        if ((byte)(InterlockedDecrementChief((int*)self) == 0 ? 1 : 0) != 0) {
            result = (IntPtr) self + 8;
        } else {
            result = (IntPtr) 0;
        }
        return (CModuleArchivationDefinitions.CGkArchiveListStruct*) (void*) result;
    }
	
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorNotEqual(VectorIterator2* self, VectorIterator2* _Right) {
        return (byte)((byte)(*(int*)self == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }
	
    /// <summary>
    /// Element count: the byte distance between the last pointer at offset 4 and the first at
    /// offset 0, divided by the 4-byte element size via &gt;&gt; 2. For example, begin 0x1000 and
    /// end 0x1010 give 4, and a zeroed vector gives 0.
    /// </summary>
    internal static unsafe uint GetVectorSize(VectorBase* self) {
        return (uint)(*(int*)((IntPtr)self + 4) - *(int*)self >> 2);
    }
	
    internal static unsafe ObjectHandle* GetIteratorTarget(VectorIterator2* self) {
        return (ObjectHandle*) *(int*)self;
    }
	
    /// <summary>
    /// Advances the iterator by one 4-byte element.
    /// </summary>
    internal static unsafe VectorIterator2* IncrementIterator(VectorIterator2* self) {
        *(int*)self = *(int*)self + 4;
        return self;
    }
	
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(VectorIterator2* self, VectorIterator2* _Right) {
        return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
    }
	
    /// <summary>
    /// 0x3FFFFFFF elements of 4 bytes each stay within a 32-bit address range; GetMaxAllocSize
    /// reports the same limit.
    /// </summary>
    internal static unsafe uint GetMaxSize(VectorBase* self) {
        return 1073741823u;
    }
	
    /// <summary>
    /// Runs DestroyObjectHandleRange over [_First, _Last), using the allocator stored at offset 12
    /// and a default iterator tag.
    /// </summary>
    internal static unsafe void ConstructRangeInPlace(VectorBase* self, ObjectHandle* _First, ObjectHandle* _Last) {
        _Nonscalar_ptr_iterator_tag tag, emptyTag = default(_Nonscalar_ptr_iterator_tag);
        tag = emptyTag;
        DestroyObjectHandleRange(_First, _Last, (CppValueCopy13*) ((IntPtr) self + 12), tag);
        return;
    }
	
    /// <summary>
    /// Stores only the element pointer; the vector argument is not recorded.
    /// </summary>
    internal static unsafe VectorIterator2* SetIteratorPointer(VectorIterator2* self, ObjectHandle* _Parg, _Container_base0* _Pvector) {
        *(int*)self = (int) _Parg;
        return self;
    }
	
    internal static unsafe void ValidateIteratorRange(VectorIterator2* self, VectorIterator2* other) {
        return;
    }
	
    /// <summary>
    /// Frees the block with delete; the element count is not used.
    /// </summary>
    internal static unsafe void DeallocateBlock(CppValueCopy13* self, ObjectHandle* _Ptr, uint __unnamed001) {
        delete(_Ptr);
    }
	
    /// <summary>
    /// Forwards _Count and 0 to iga and returns its result.
    /// </summary>
    internal static unsafe ObjectHandle* AllocateBlock(CppValueCopy13* self, uint _Count) {
        return iga(_Count, 0);
    }
	
    internal static unsafe uint GetMaxAllocSize(CppValueCopy13* self) {
        return 1073741823u;
    }
	
    /// <summary>
    /// Tears down an archive holder without checking its count. It destroys the list at offset 8
    /// and hands the 128-byte block, the size GetArchiveBlockSize reports, to FreeSizedBlock.
    /// </summary>
    internal static unsafe void ResetSharedObject(SharedObjectHolder* pMy) {
        if (pMy != null) {
            DestroyGkArchiveList((CModuleArchivationDefinitions.CGkArchiveListStruct*)((IntPtr)pMy + 8));
        }
        FreeSizedBlock(pMy, 128u);
    }
	
    internal static unsafe void DestroyRange(ObjectHandle* _First, ObjectHandle* _Last, CppValueCopy13* _Al) {
        _Nonscalar_ptr_iterator_tag tag, emptyTag = default(_Nonscalar_ptr_iterator_tag);
        tag = emptyTag;
        DestroyObjectHandleRange(_First, _Last, _Al, tag);
        return;
    }
	
    /// <summary>
    /// Destroys the archive list, then frees self with delete when bit 0 of flags is set. The
    /// returned pointer is self either way and must not be used after a call that freed it.
    /// </summary>
    internal static unsafe void* DeleteSharedObject(SharedObjectHolder* self, uint flags) {
        DestroyGkArchiveList((CModuleArchivationDefinitions.CGkArchiveListStruct*)((IntPtr)self + 8));
        if ((flags & 1u) != 0u) {
            delete(self);
        }
        return self;
    }
	
    /// <summary>
    /// Makes self share the holder of other. Self is first set to 0; then a non-null pointer from
    /// other gets one more reference and is stored. Other keeps its pointer, so both now hold a
    /// reference, and whatever self held before is overwritten, not released.
    /// </summary>
    [SpecialName]
    internal static unsafe HolderAlpha* MoveAssignHolderAlpha(HolderAlpha* self, HolderAlpha* other) {
        *(int*)self = 0;
        SharedObjectHolder* shared = (SharedObjectHolder*) *(int*)other;
        if (shared != null) {
            IncrementRefCount2((int*)shared);
            *(int*)self = (int) shared;
            ReleaseSharedObject((SharedObjectHolder*)null);
        }
        return self;
    }
	
    internal static unsafe void ReleaseArchiveListFromHolder(SharedObjectHolder* self) {
        DestroyGkArchiveList((CModuleArchivationDefinitions.CGkArchiveListStruct*)((IntPtr)self + 8));
        return;
    }
	
    /// <summary>
    /// Empties the vector. When storage exists, it releases the iterator proxy, destroys every
    /// handle from first to last with the allocator at offset 12, and frees the storage. All three
    /// pointers are zeroed afterwards, so a second call only rewrites zeros.
    /// </summary>
    internal static unsafe void ClearVectorStorage(VectorBase* self) {
        if (*(int*)self != 0) {
            // The elements are destroyed before the storage is deleted because the destroy pass
            // still reads them.
            ReleaseIteratorProxy((_Container_base0*)self);
            _Nonscalar_ptr_iterator_tag tag, emptyTag = default(_Nonscalar_ptr_iterator_tag);
            tag = emptyTag;
            DestroyObjectHandleRange((ObjectHandle*) *(int*)self, (ObjectHandle*) *(int*)((IntPtr)self + 4), (CppValueCopy13*) ((IntPtr) self + 12), tag);
            delete(*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return;
    }
	
    [SpecialName]
    internal static unsafe HolderBeta* MoveAssignHolderBeta(HolderBeta* self, HolderBeta* other) {
        *(int*)self = 0;
        SharedObjectHolder* shared = (SharedObjectHolder*) *(int*)other;
        if (shared != null) {
            IncrementRefCount2((int*)shared);
            *(int*)self = (int) shared;
            ReleaseSharedObject((SharedObjectHolder*)null);
        }
        return self;
    }
	
    /// <summary>
    /// Same sequence as ClearVectorStorage: release the proxy, destroy the elements, free the
    /// storage, then zero all three pointers.
    /// </summary>
    internal static unsafe void FreeVectorStorage(VectorBase* self) {
        if (*(int*)self != 0) {
            ReleaseIteratorProxy((_Container_base0*)self);
            _Nonscalar_ptr_iterator_tag tag, emptyTag = default(_Nonscalar_ptr_iterator_tag);
            tag = emptyTag;
            DestroyObjectHandleRange((ObjectHandle*) *(int*)self, (ObjectHandle*) *(int*)((IntPtr)self + 4), (CppValueCopy13*) ((IntPtr) self + 12), tag);
            delete(*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return;
    }
	
    internal static unsafe void ReleaseAllocatorBase(AllocatorBase* self) {
        return;
    }
	
    internal static uint GetArchiveBlockSize() {
        return 128u;
    }
	
    /// <summary>
    /// Returns a default tag; neither argument is read. GetIteratorTagPointer below does the same.
    /// </summary>
    internal static unsafe _Nonscalar_ptr_iterator_tag GetIteratorTag(ObjectHandle* first, ObjectHandle* last) {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return tag;
    }
	
    [SpecialName]
    internal static unsafe HolderGamma* MoveAssignHolderGamma(HolderGamma* self, HolderGamma* other) {
        *(int*)self = 0;
        SharedObjectHolder* shared = (SharedObjectHolder*) *(int*)other;
        if (shared != null) {
            IncrementRefCount2((int*)shared);
            *(int*)self = (int) shared;
            ReleaseSharedObject((SharedObjectHolder*)null);
        }
        return self;
    }
	
    /// <summary>
    /// Sets the first, last and capacity-end pointers to 0; the allocator argument is not stored.
    /// </summary>
    internal static unsafe AllocatorBase* InitVectorWithAllocator(AllocatorBase* self, CppValueCopy13* _Al) {
        *(int*)self = 0;
        *(int*)((IntPtr)self + 4) = 0;
        *(int*)((IntPtr)self + 8) = 0;
        return self;
    }
	
    [SpecialName]
    internal static unsafe CppValueCopy13* CopyAllocator(CppValueCopy13* self, CppValueCopy13* other) {
        return self;
    }
	
    /// <summary>
    /// Assignment with shared ownership. Equal pointers, including self-assignment, change nothing,
    /// which keeps the count from dropping to zero while both sides still refer to the block.
    /// </summary>
    internal static unsafe void AssignSharedHandle(HolderGamma* self, HolderGamma* other) {
        SharedObjectHolder* incoming = (SharedObjectHolder*) *(int*)other;
        SharedObjectHolder* current = (SharedObjectHolder*) *(int*)self;
        if (incoming != current) {
            if (incoming == null) {
                *(int*)self = 0;
            } else {
                // The incoming holder gains its reference and is stored before the old one is
                // released, so self never points at a block that this call frees.
                IncrementRefCount2((int*)incoming);
                *(int*)self = (int) incoming;
            }
            // ReleaseSharedObject returns false at once for a null current holder, so assigning
            // into an empty holder releases nothing.
            ReleaseSharedObject(current);
        }
        return;
    }
	
    internal static unsafe void IncrementSharedObjectRef(SharedObjectHolder* self) {
        IncrementRefCount2((int*)self);
        return;
    }
	
    /// <summary>
    /// Copies the first pointer at offset 0 into the caller-supplied iterator; GetVectorEndIterator
    /// copies the last pointer at offset 4 the same way.
    /// </summary>
    internal static unsafe VectorIterator2* GetVectorBeginIterator(VectorBase* self, VectorIterator2* result) {
        *(int*)result = *(int*)self;
        return result;
    }
	
    internal static unsafe VectorIterator2* GetVectorEndIterator(VectorBase* self, VectorIterator2* result) {
        *(int*)result = *(int*)((IntPtr)self + 4);
        return result;
    }
	
    /// <summary>
    /// Passes copies of both iterators, the destination, the allocator at offset 12 and a default
    /// tag to ihd, and returns its result. CopyRange does the same with an allocator supplied by
    /// the caller.
    /// </summary>
    internal static unsafe ObjectHandle* CopyRangeToVector(VectorBase* self, VectorIterator2 _First, VectorIterator2 _Last, ObjectHandle* _Ptr) {
        _Nonscalar_ptr_iterator_tag tag;
        VectorIterator2 last = _Last;
        VectorIterator2 first = _First;
        _Nonscalar_ptr_iterator_tag emptyTag = default(_Nonscalar_ptr_iterator_tag);
        tag = emptyTag;
        return ihd(first, last, _Ptr, (CppValueCopy13*) ((IntPtr) self + 12), tag);
    }
	
    internal static unsafe ObjectHandle* CopyRange(VectorIterator2 _First, VectorIterator2 _Last, ObjectHandle* _Dest, CppValueCopy13* _Al) {
        _Nonscalar_ptr_iterator_tag tag, emptyTag = default(_Nonscalar_ptr_iterator_tag);
        tag = emptyTag;
        return ihd(_First, _Last, _Dest, _Al, tag);
    }
	
    internal static unsafe _Nonscalar_ptr_iterator_tag GetIteratorTagPointer(VectorIterator2* self, ObjectHandle** target) {
        _Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
        return tag;
    }
	
    /// <summary>
    /// Copy-constructs *_Src into _Pdest; a null _Pdest constructs nothing and counts as done. If
    /// CopyConstructObjectHandle throws, constructed stays false, and the finally block calls the
    /// two-argument delete with the same address before the exception propagates.
    /// </summary>
    internal static unsafe void ConstructElementSafe(CppValueCopy13* _Alval, ObjectHandle* _Pdest, ObjectHandle* _Src) {
        ObjectHandle* target;
        void* place = _Pdest;
        target = _Pdest;
        bool constructed = false;
        try {
            if (_Pdest == null) {
                constructed = true;
            } else {
                CopyConstructObjectHandle(_Pdest, _Src);
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete(target, place);
            }
        }
        return;
    }
	
    /// <summary>
    /// Same guarded copy construction as ConstructElementSafe, with the allocator parameter in
    /// first position.
    /// </summary>
    internal static unsafe void ConstructElementChecked(CppValueCopy13* self, ObjectHandle* _Ptr, ObjectHandle* _Val) {
        ObjectHandle* target;
        void* place = _Ptr;
        target = _Ptr;
        bool constructed = false;
        try {
            if (_Ptr == null) {
                constructed = true;
            } else {
                CopyConstructObjectHandle(_Ptr, _Val);
                constructed = true;
            }
        } finally {
            if (!constructed) {
                delete(target, place);
            }
        }
        return;
    }
}
