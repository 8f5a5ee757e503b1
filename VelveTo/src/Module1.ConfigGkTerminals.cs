/*
 * Gives managed code access to native configuration memory through raw pointer arithmetic. Flag
 * testers read a 32-bit word at a fixed byte offset of a record (4, 8 or 12) and check bit 0, 1 or
 * 3, and constant getters return the matching bit values 1, 2 and 8. Assign methods write pointer
 * slots in handles, and the NonZero tests read those slots back. Device lookups index native
 * vector storage at 12 bytes per element and terminal languages at 4 bytes, and the reserve
 * helpers call ReserveVectorStorage only for a nonzero count. Every method assumes its pointers
 * are valid and laid out as these offsets expect.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Selsavio.Cfg;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;

internal partial class Module1 {

    /// <summary>
    /// Reads the pair's first 32-bit word as the result and ignores the second word.
    /// </summary>
    internal static unsafe uint ReadFlagWord(WordPair* pair) {
        return *(uint*)pair;
    }

    /// <summary>
    /// Returns the first 32-bit word when IsCzxEmpty reports true for the pair and 0 otherwise, so
    /// a stored 0 and the fallback cannot be told apart.
    /// </summary>
    internal static unsafe uint ReadValueOrZero(IndexPair* pair) {
        return IsCzxEmpty(pair) ? *(uint*)pair : 0u;
    }

    /// <summary>
    /// Copies exactly two 32-bit words from source to target and returns target so calls can chain.
    /// Passing the same pointer for both leaves the data unchanged.
    /// </summary>
    internal static unsafe WordPair* CopyTwoWords(WordPair* target, WordPair* source) {
        ((int*)target)[0] = ((int*)source)[0];
        ((int*)target)[1] = ((int*)source)[1];
        return target;
    }

    /// <summary>
    /// Same two-word copy as CopyTwoWords, for the IndexPair type.
    /// </summary>
    internal static unsafe IndexPair* CopyTwoSlots(IndexPair* target, IndexPair* source) {
        ((int*)target)[0] = ((int*)source)[0];
        ((int*)target)[1] = ((int*)source)[1];
        return target;
    }

    /// <summary>
    /// Only the first 8 bytes of the work place are copied; anything past them in target keeps its
    /// value.
    /// </summary>
    internal static unsafe CIdWorkPlace* CopyWorkPlaceSlots(CIdWorkPlace* target, CIdWorkPlace* source) {
        ((int*)target)[0] = ((int*)source)[0];
        ((int*)target)[1] = ((int*)source)[1];
        return target;
    }

    /// <summary>
    /// A reserve of 0 skips the native call, so an empty request never touches the vector's
    /// storage.
    /// </summary>
    internal static unsafe void ReserveCapacity3(std.ReservableVector* vector, uint reserve) {
        if (reserve > 0u) {
            ReserveVectorStorage(vector, reserve);
        }
    }

    /// <summary>
    /// Reserves the larger of the two counts. Reserve 3 with reserveExtra 5 reserves 5, 7 with 5
    /// reserves 7, and 0 with 0 makes no call.
    /// </summary>
    internal static unsafe void ReserveCapacity2(std.ReservableVector* vector, uint reserve, uint reserveExtra) {
        if (reserve < reserveExtra) {
            reserve = reserveExtra;
        }
        if (reserve > 0u) {
            ReserveVectorStorage(vector, reserve);
        }
    }

    /// <summary>
    /// Tests the 32-bit word at byte offset 8 of the slot for zero.
    /// </summary>
    internal static unsafe bool IsOffset8Zero(ValidatedSlot* slot) {
        return *(int*)((byte*)slot + 8) == 0;
    }

    /// <summary>
    /// The flag word sits at byte offset 4, and bit 0 is tested, matching the value 1 from
    /// GetPrimaryBitValueA.
    /// </summary>
    internal static unsafe bool HasPrimaryFlag(FlagsRecordA2* record) {
        return (*(uint*)((byte*)record + 4) & 1u) != 0;
    }

    /// <summary>
    /// Shifting right by one moves bit 1 (value 2, as GetSecondaryBitValueA returns) into bit 0
    /// before masking.
    /// </summary>
    internal static unsafe bool HasSecondaryFlag(FlagsRecordA2* record) {
        return ((*(uint*)((byte*)record + 4) >> 1) & 1u) != 0;
    }

    /// <summary>
    /// Uses the same offset-4 layout and bit 0 test as HasPrimaryFlag, applied to the B record
    /// type.
    /// </summary>
    internal static unsafe bool HasPrimaryFlagEeb(FlagsRecordB2* record) {
        return (*(uint*)((byte*)record + 4) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagEeb(FlagsRecordB2* record) {
        return ((*(uint*)((byte*)record + 4) >> 1) & 1u) != 0;
    }

    /// <summary>
    /// A nonzero first word means a pointer was stored, as AssignEdyPointer does; assigning null
    /// makes this false.
    /// </summary>
    internal static unsafe bool IsEdyNonZero(ValidatedPointerA* pointer) {
        return *(int*)pointer != 0;
    }

    internal static unsafe bool IsEdzNonZero(ValidatedPointerB* pointer) {
        return *(int*)pointer != 0;
    }

    /// <summary>
    /// The CFlags variants read the flag word at offset 0 of the flags struct itself, not at offset
    /// 4 of a record.
    /// </summary>
    internal static unsafe bool HasPrimaryFlagCFlags(FlagsRecordA2.CFlags* flags) {
        return (*(uint*)flags & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagCFlags(FlagsRecordA2.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagEebCFlags(FlagsRecordB2.CFlags* flags) {
        return (*(uint*)flags & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagEebCFlags(FlagsRecordB2.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    /// <summary>
    /// The constants returned here must stay equal to the masks hard-coded in the testers: 1 for
    /// bit 0, 2 for bit 1 and 8 for bit 3.
    /// </summary>
    internal static uint GetSecondaryBitValueA() {
        return 2u;
    }

    internal static uint GetPrimaryBitValueA() {
        return 1u;
    }

    internal static uint GetSecondaryBitValueB() {
        return 2u;
    }

    internal static uint GetPrimaryBitValueB() {
        return 1u;
    }

    /// <summary>
    /// Writes the target's address into the handle's first slot and returns the handle for
    /// chaining; IsEdyNonZero reads the same slot back.
    /// </summary>
    internal static unsafe ValidatedPointerA* AssignEdyPointer(ValidatedPointerA* pointer, ValidatedObjectC2* target) {
        *(ValidatedObjectC2**)pointer = target;
        return pointer;
    }

    internal static unsafe ValidatedPointerB* AssignEdzPointer(ValidatedPointerB* pointer, ValidatedObjectF* target) {
        *(ValidatedObjectF**)pointer = target;
        return pointer;
    }

    /// <summary>
    /// Delegates to CollectErrorsFromObjectF and returns the same aggregator pointer, so several
    /// appends can chain.
    /// </summary>
    internal static unsafe ValidatedConfigExtras.CErrorAggregator* AppendErrorsFromObjectF(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedObjectF* source) {
        CollectErrorsFromObjectF(aggregator, source);
        return aggregator;
    }

    internal static unsafe ValidatedConfigExtras.CErrorAggregator* AppendErrorsFromObjectC(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedObjectC2* source) {
        CollectErrorsFromObjectC(aggregator, source);
        return aggregator;
    }

    internal static unsafe void ReserveBuffer3(std.ReservableVector* vector, uint reserve) {
        if (reserve > 0u) {
            ReserveVectorStorage(vector, reserve);
        }
    }

    /// <summary>
    /// Overload with the same larger-of-two rule as ReserveCapacity2.
    /// </summary>
    internal static unsafe void ReserveBuffer3(std.ReservableVector* vector, uint reserve, uint reserveExtra) {
        if (reserve < reserveExtra) {
            reserve = reserveExtra;
        }
        if (reserve > 0u) {
            ReserveVectorStorage(vector, reserve);
        }
    }

    internal static uint GetTertiaryBitValueA() {
        return 8u;
    }

    /// <summary>
    /// Bit 3 here corresponds to the value 8 from GetTertiaryBitValueA.
    /// </summary>
    internal static unsafe bool HasTertiaryFlagCFlags(FlagsRecordA2.CFlags* flags) {
        return ((*(uint*)flags >> 3) & 1u) != 0;
    }

    internal static unsafe bool HasTertiaryFlag(FlagsRecordA2* record) {
        return ((*(uint*)((byte*)record + 4) >> 3) & 1u) != 0;
    }

    /// <summary>
    /// ObjectC2 values are read with the same offset-4 flag word layout as the record types.
    /// </summary>
    internal static unsafe bool HasTertiaryFlagObjectC(ValidatedObjectC2* value) {
        return ((*(uint*)((byte*)value + 4) >> 3) & 1u) != 0;
    }

    internal static uint GetTertiaryBitValueB() {
        return 8u;
    }

    internal static unsafe bool HasTertiaryFlagEebCFlags(FlagsRecordB2.CFlags* flags) {
        return ((*(uint*)flags >> 3) & 1u) != 0;
    }

    internal static unsafe bool HasTertiaryFlagEeb(FlagsRecordB2* record) {
        return ((*(uint*)((byte*)record + 4) >> 3) & 1u) != 0;
    }

    internal static unsafe bool HasTertiaryFlagObjectF(ValidatedObjectF* value) {
        return ((*(uint*)((byte*)value + 4) >> 3) & 1u) != 0;
    }

    /// <summary>
    /// Scans twenty fixed byte offsets into the config and returns true at the first 32-bit word
    /// with bit 3 (value 8) set; if no word has it, the result is false. The array is rebuilt on
    /// every call, and any further flag word to include must have its offset added here.
    /// </summary>
    internal static unsafe bool HasAnyConfigFlag(CValidatedGeneralParamsConfig* config) {
        int[] flagOffsets = { 4, 72, 140, 208, 320, 364, 432, 500, 544, 588, 656, 724, 792, 928, 972, 1016, 1084, 1132, 1176, 1220 };
        foreach (int offset in flagOffsets) {
            if ((*(uint*)((byte*)config + offset) & 8u) != 0) {
                return true;
            }
        }
        return false;
    }

    internal static unsafe void ReserveStorage4(std.ReservableVector* vector, uint reserve) {
        if (reserve > 0u) {
            ReserveVectorStorage(vector, reserve);
        }
    }

    internal static unsafe void ReserveStorage3(std.ReservableVector* vector, uint reserve, uint reserveExtra) {
        if (reserve < reserveExtra) {
            reserve = reserveExtra;
        }
        if (reserve > 0u) {
            ReserveVectorStorage(vector, reserve);
        }
    }

    /// <summary>
    /// Treats the vector's first pointer as the start of element storage and steps 12 bytes per
    /// element, so position 3 yields start plus 36. Position is not checked against the element
    /// count, so the caller must keep it in range.
    /// </summary>
    internal static unsafe CIdFuelPump* GetFuelPumpAt(std.FuelPumpVector* vector, uint position) {
        return (CIdFuelPump*)(*(byte**)vector + position * 12u);
    }

    internal static unsafe CIdScanner* GetScannerAt(std.ScannerVector* vector, uint position) {
        return (CIdScanner*)(*(byte**)vector + position * 12u);
    }

    /// <summary>
    /// The stride is 4 bytes here, matching the divisor of 4 in GetElementCount.
    /// </summary>
    internal static unsafe CConfigGkTerminalDefs.TGkTerminalUILanguages* GetTerminalLanguageAt(std.VectorHandle* vector, uint position) {
        return (CConfigGkTerminalDefs.TGkTerminalUILanguages*)(*(byte**)vector + position * 4u);
    }

    internal static unsafe bool IsOffset8ZeroFlagC(ValidatedFlagC* flag) {
        return *(int*)((byte*)flag + 8) == 0;
    }

    /// <summary>
    /// Uses the same 12-byte stride as GetFuelPumpAt; the caller keeps position below the count.
    /// </summary>
    internal static unsafe CIdFiscalReg* GetFiscalRegAt(std.FiscalRegVector* vector, uint position) {
        return (CIdFiscalReg*)(*(byte**)vector + position * 12u);
    }

    internal static unsafe CIdBankCardTerminal* GetBankCardTerminalAt(std.BankCardVector* vector, uint position) {
        return (CIdBankCardTerminal*)(*(byte**)vector + position * 12u);
    }

    internal static unsafe CIdBillAcceptor* GetBillAcceptorAt(std.BillAcceptorVector* vector, uint position) {
        return (CIdBillAcceptor*)(*(byte**)vector + position * 12u);
    }

    internal static unsafe CIdPinPad* GetPinPadAt(std.PinPadVector* vector, uint position) {
        return (CIdPinPad*)(*(byte**)vector + position * 12u);
    }

    /// <summary>
    /// These record types keep their flag word at byte offset 12, where bit 0 and bit 1 are tested
    /// as in the offset-4 records.
    /// </summary>
    internal static unsafe bool HasPrimaryFlagC(AneRecord* record) {
        return (*(uint*)((byte*)record + 12) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagC(AneRecord* record) {
        return ((*(uint*)((byte*)record + 12) >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagD(AmzRecord* record) {
        return (*(uint*)((byte*)record + 12) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagD(AmzRecord* record) {
        return ((*(uint*)((byte*)record + 12) >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagE(FlagsRecordE* record) {
        return (*(uint*)((byte*)record + 12) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagE(FlagsRecordE* record) {
        return ((*(uint*)((byte*)record + 12) >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagF(BnuRecord* record) {
        return (*(uint*)((byte*)record + 12) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagF(BnuRecord* record) {
        return ((*(uint*)((byte*)record + 12) >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagG(AliRecord* record) {
        return (*(uint*)((byte*)record + 12) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagG(AliRecord* record) {
        return ((*(uint*)((byte*)record + 12) >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagH(BbjRecord* record) {
        return (*(uint*)((byte*)record + 12) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagH(BbjRecord* record) {
        return ((*(uint*)((byte*)record + 12) >> 1) & 1u) != 0;
    }

    /// <summary>
    /// EfmRecord uses offset 8 and EfnRecord offset 4, so the offset is specific to each record
    /// type.
    /// </summary>
    internal static unsafe bool HasPrimaryFlagI(EfmRecord* record) {
        return (*(uint*)((byte*)record + 8) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagI(EfmRecord* record) {
        return ((*(uint*)((byte*)record + 8) >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagJ(EfnRecord* record) {
        return (*(uint*)((byte*)record + 4) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagJ(EfnRecord* record) {
        return ((*(uint*)((byte*)record + 4) >> 1) & 1u) != 0;
    }

    /// <summary>
    /// Each handle test reads only the first 32-bit word, the slot the matching Assign methods
    /// write.
    /// </summary>
    internal static unsafe bool IsHandleENonZero(ValidatedHandleE* handle) {
        return *(int*)handle != 0;
    }

    internal static unsafe bool IsHandleFNonZero(ValidatedHandleF* handle) {
        return *(int*)handle != 0;
    }

    internal static unsafe bool IsHandleGNonZero(ValidatedConfigEntry* handle) {
        return *(int*)handle != 0;
    }

    internal static unsafe bool IsHandleHNonZero(ValidatedHandleH* handle) {
        return *(int*)handle != 0;
    }

    internal static unsafe bool IsHandleINonZero(ValidatedHandleI* handle) {
        return *(int*)handle != 0;
    }

    internal static unsafe bool IsHandleJNonZero(ValidatedHandleJ* handle) {
        return *(int*)handle != 0;
    }

    internal static unsafe bool IsHandleKNonZero(ValidatedHandleK* handle) {
        return *(int*)handle != 0;
    }

    internal static unsafe bool IsHandleLNonZero(EflRecord* handle) {
        return *(int*)handle != 0;
    }

    /// <summary>
    /// Bit 1 of the flags struct's own word, at offset 0.
    /// </summary>
    internal static unsafe bool HasSecondaryFlagCCFlags(AneRecord.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagDCFlags(AmzRecord.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagECFlags(FlagsRecordE.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagFCFlags(BnuRecord.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagGCFlags(AliRecord.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagHCFlags(BbjRecord.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagICFlags(EfmRecord.CFlags* flags) {
        return (*(uint*)flags & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagICFlags(EfmRecord.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    internal static unsafe bool HasPrimaryFlagJCFlags(EfnRecord.CFlags* flags) {
        return (*(uint*)flags & 1u) != 0;
    }

    internal static unsafe bool HasSecondaryFlagJCFlags(EfnRecord.CFlags* flags) {
        return ((*(uint*)flags >> 1) & 1u) != 0;
    }

    /// <summary>
    /// Extracts the 15-bit field in bits 1 to 15, ranging from 0 to 32767; a raw word of 0x0000000B
    /// gives 5.
    /// </summary>
    internal static unsafe uint GetShiftedValueO(MeasureKindsWithPrecision* kinds) {
        return (*(uint*)kinds >> 1) & 0x7FFFu;
    }

    internal static unsafe uint GetShiftedValueP(MeasureKinds2* kinds) {
        return (*(uint*)kinds >> 1) & 0x7FFFu;
    }

    internal static uint GetCodeTwoA2() {
        return 2u;
    }

    internal static uint GetCodeOneA2() {
        return 1u;
    }

    internal static uint GetCodeTwoB2() {
        return 2u;
    }

    internal static uint GetCodeOneB2() {
        return 1u;
    }

    internal static uint GetCodeTwoC2() {
        return 2u;
    }

    internal static uint GetCodeTwoD2() {
        return 2u;
    }

    internal static uint GetCodeTwoE() {
        return 2u;
    }

    internal static uint GetCodeTwoF() {
        return 2u;
    }

    internal static uint GetCodeTwoG() {
        return 2u;
    }

    internal static uint GetCodeTwoH() {
        return 2u;
    }

    /// <summary>
    /// XORs the two first words so that set bits mark differences, then requires bits 16 to 22
    /// (mask 0x7F0000) and bits 23 to 29 (mask 0x3F800000) to match; bits 0 to 15 and 30 to 31 may
    /// differ. For example, 0x00010000 and 0x0001FFFF are compatible, while 0x00010000 and
    /// 0x00020000 are not.
    /// </summary>
    internal static unsafe bool AreFlagsCompatible(BasicDefinitions.BasicDefinitionFlags* flags, MeasureKindsWithPrecision* kinds) {
        int difference = *(int*)flags ^ *(int*)kinds;
        return (difference & 0x7F0000) == 0 && (difference & 0x3F800000) == 0;
    }

    /// <summary>
    /// Clears only bit 0 and leaves the rest of the word as it was.
    /// </summary>
    internal static unsafe MeasureKindsWithPrecision* ClearFlagBit0(MeasureKindsWithPrecision* kinds) {
        *(int*)kinds &= ~1;
        return kinds;
    }

    /// <summary>
    /// Performs the same bits 1 to 15 extraction as GetShiftedValueO.
    /// </summary>
    internal static unsafe uint GetValueFieldO(MeasureKindsWithPrecision* kinds) {
        return (*(uint*)kinds >> 1) & 0x7FFFu;
    }

    /// <summary>
    /// True when bit 0 is clear or bits 16 to 22 are all zero; CopyFlagsO uses the negation to set
    /// bit 0 of the target.
    /// </summary>
    internal static unsafe bool IsFlagSetO(MeasureKindsWithPrecision* kinds) {
        uint value = *(uint*)kinds;
        return (value & 1u) == 0 || (value & 0x7F0000u) == 0;
    }

    /// <summary>
    /// Copying onto itself is skipped. When bits 16 to 29 differ, only bit 0 of target is cleared.
    /// Otherwise bits 1 to 15 come from source, and bit 0 is set only if source has bit 0 set and
    /// nonzero bits 16 to 22. For example, target 0x00010000 with source 0x0001000B gives
    /// 0x0001000B. Bits 16 to 31 of target are never written.
    /// </summary>
    internal static unsafe MeasureKindsWithPrecision* CopyFlagsO(MeasureKindsWithPrecision* target, MeasureKindsWithPrecision* source) {
        if (source != target) {
            if (!AreFlagsCompatible((BasicDefinitions.BasicDefinitionFlags*)target, source)) {
                *(int*)target &= ~1;
            } else {
                *(int*)target ^= (*(int*)source ^ *(int*)target) & 0xFFFE;
                *(int*)target = (*(int*)target & ~1) | (IsFlagSetO(source) ? 0 : 1);
            }
        }
        return target;
    }

    /// <summary>
    /// Reinterprets both pointers so their first 32-bit words merge under the CopyFlagsO rules,
    /// which relies on that word having the same layout.
    /// </summary>
    internal static unsafe MeasureKinds2* CopyFlagsP(MeasureKinds2* target, MeasureKinds2* source) {
        CopyFlagsO((MeasureKindsWithPrecision*)target, (MeasureKindsWithPrecision*)source);
        return target;
    }

    internal static unsafe CNumGkTerminal* CopyFlagsNumTerminal(CNumGkTerminal* target, CNumGkTerminal* source) {
        CopyFlagsO((MeasureKindsWithPrecision*)target, (MeasureKindsWithPrecision*)source);
        return target;
    }

    internal static uint GetTertiaryBitValueC() {
        return 8u;
    }

    internal static unsafe bool HasTertiaryFlagECFlags(FlagsRecordE.CFlags* flags) {
        return ((*(uint*)flags >> 3) & 1u) != 0;
    }

    /// <summary>
    /// FlagsRecordE keeps its flag word at offset 12, so bit 3 is read there, unlike the offset-4
    /// records.
    /// </summary>
    internal static unsafe bool HasTertiaryFlagE(FlagsRecordE* record) {
        return ((*(uint*)((byte*)record + 12) >> 3) & 1u) != 0;
    }

    /// <summary>
    /// Stores the target address in the handle's first slot, which IsHandleKNonZero reads, and
    /// returns the handle.
    /// </summary>
    internal static unsafe ValidatedHandleK* AssignEfkPointer(ValidatedHandleK* handle, Record44* target) {
        *(Record44**)handle = target;
        return handle;
    }

    internal static unsafe ValidatedHandleF* AssignEffPointer(ValidatedHandleF* handle, RecordB* target) {
        *(RecordB**)handle = target;
        return handle;
    }

    internal static unsafe ValidatedHandleJ* AssignEfjPointer(ValidatedHandleJ* handle, ValidatedAnaRecord* target) {
        *(ValidatedAnaRecord**)handle = target;
        return handle;
    }

    internal static unsafe ValidatedHandleI* AssignEfiPointer(ValidatedHandleI* handle, RecordA* target) {
        *(RecordA**)handle = target;
        return handle;
    }

    internal static unsafe ValidatedHandleE* AssignEfePointer(ValidatedHandleE* handle, ValidatedBpvRecord* target) {
        *(ValidatedBpvRecord**)handle = target;
        return handle;
    }

    internal static unsafe ValidatedHandleH* AssignEfhPointer(ValidatedHandleH* handle, ValidatedBbwRecord* target) {
        *(ValidatedBbwRecord**)handle = target;
        return handle;
    }

    /// <summary>
    /// Reads the first two 32-bit words as begin and end addresses and divides their byte
    /// difference by 4, so begin 0x1000 and end 0x1010 give 4 elements.
    /// </summary>
    internal static unsafe uint GetElementCount(std.VectorHandle* vector) {
        return (uint)((((int*)vector)[1] - ((int*)vector)[0]) >> 2);
    }

    internal static unsafe void DestroyRange(CConfigGkTerminalDefs.TGkTerminalUILanguages* first, CConfigGkTerminalDefs.TGkTerminalUILanguages* last, std.NativeSlot2* allocator, std._Scalar_ptr_iterator_tag tag) {
    }

    /// <summary>
    /// The returned tag holds no data, and both pointers are ignored.
    /// </summary>
    internal static unsafe std._Scalar_ptr_iterator_tag GetIteratorTag(CConfigGkTerminalDefs.TGkTerminalUILanguages* first, CConfigGkTerminalDefs.TGkTerminalUILanguages* last) {
        return default(std._Scalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyRange(CConfigGkTerminalDefs.TGkTerminalUILanguages* first, CConfigGkTerminalDefs.TGkTerminalUILanguages* last, std.NativeSlot2* allocator) {
    }

    internal static unsafe void InsertRange(std.VectorHandle* vector, CConfigGkTerminalDefs.TGkTerminalUILanguages* first, CConfigGkTerminalDefs.TGkTerminalUILanguages* last) {
    }

    /// <summary>
    /// Passes the pointer to delete; count is not used.
    /// </summary>
    internal static unsafe void DeallocateElement(std.NativeSlot2* allocator, CConfigGkTerminalDefs.TGkTerminalUILanguages* pointer, uint count) {
        delete(pointer);
    }
}
