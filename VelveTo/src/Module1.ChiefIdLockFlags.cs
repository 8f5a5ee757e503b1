/*
 * Reads and writes two 32-bit words at the start of many record types through raw pointers: the
 * word at byte offset 0 is handled as an opaque value, and the word at byte offset 4 as a flag
 * word. In that flag word, bit 0 is a lock bit and bits 1 to 13 (mask 16382, 0x3FFE) form a second
 * field. Most record types get a shared test, a lock clear, a raw get, a raw set and a lock
 * setter, and a further type alongside each group gets only the exclusive test. The two tests are
 * exact complements: exclusive is true only when bit 0 is set and bits 1 to 13 are not all zero,
 * and shared is true for every other pattern. Bits 14 and above never affect either test, and each
 * writer changes only the bits it targets, so callers must pass a pointer to a record with this
 * 8-byte layout.
 */
using System;

partial class Module1
{
    
    /// <summary>
    /// Returns false only when the flag word has bit 0 set and at least one of bits 1 to 13 set;
    /// any other pattern counts as shared, including a zero flag word. For example, flags 3 gives
    /// false, while flags 1 or 2 gives true.
    /// </summary>
    internal static unsafe bool LedgerIsShared(Selsavio.GkTypes.FuelNozzleBase* item) {
        int result;
        int flags;
        // The flag word sits 4 bytes past the start of the record, so item must point to readable
        // memory at least 8 bytes long.
        flags = *(int*)((System.IntPtr)(item) + 4);
        // 16382 is 0x3FFE, covering bits 1 through 13, and the byte-cast comparison is true when
        // those bits are non-zero. result therefore becomes 0 only for a set bit 0 plus a non-zero
        // field. For example, 0x4001 has bit 0 set but only bit 14 above it, so the masked field
        // is zero and result stays 1.
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        // result is only ever 0 or 1, so this maps it directly to false or true.
        return (result)!=0;
    }
    
    /// <summary>
    /// ANDs the flag word with -2 (every bit except the lowest), so bit 0 is cleared and bits 1 and
    /// up are kept: 7 becomes 6, and 6 stays 6. The same pointer is returned, so the call can sit
    /// inside a larger expression.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelNozzleBase* LedgerClearLock(Selsavio.GkTypes.FuelNozzleBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         // The returned pointer is the argument itself; the record is modified in place, not
         // copied.
         return item;
    }
    
    /// <summary>
    /// Reads the word at offset 0 as an int and reinterprets its bits as uint, so a stored -1 comes
    /// back as 4294967295. The flag word at offset 4 is not read.
    /// </summary>
    internal static unsafe uint LedgerGetRaw(Selsavio.GkTypes.FuelNozzleBase* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Copies the 4 bytes at Val into offset 0 by reading them as an int, leaving the flag word at
    /// offset 4 untouched. Val must point to at least 4 readable bytes.
    /// </summary>
    internal static unsafe void LedgerSetRaw(Selsavio.GkTypes.FuelNozzleBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Writes fState into bit 0 of the flag word and leaves every other bit as it was, using x ^
    /// ((x ^ bit) &amp; 1). For example, flags 6 with true gives 6 ^ ((6 ^ 1) &amp; 1) = 6 ^ 1 = 7,
    /// and flags 7 with false gives 7 ^ (7 &amp; 1) = 6.
    /// </summary>
    internal static unsafe void LedgerSetLocked(Selsavio.GkTypes.FuelNozzleBase* item, bool fState) {
        int value;
        int bit;
        // Maps the bool to 0 or 1 so that only the lowest bit of value can differ from the stored
        // word; masking with 1 in the write then confines the change to bit 0.
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exact negation of the shared test, applied to a MeasureHandleA record: true only when bit 0
    /// is set and bits 1 to 13 hold something. Flags 3 gives true, while flags 0, 1 or 2 give
    /// false.
    /// </summary>
    internal static unsafe bool SlotIsExclusive(Selsavio.GkTypes.MeasureHandleA* item) {
        int result;
        int flags;
        // Uses the same flag word at offset 4 as every other helper here, so MeasureHandleA must
        // share that layout.
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        // result is 0 or 1, so the byte cast changes nothing and the comparison inverts it: a
        // result of 0 returns true.
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Applies the same test as LedgerIsShared to a Cell record. Flags 0x2001 has bit 0 set and
    /// also bit 13, the top bit inside mask 0x3FFE, so this returns false.
    /// </summary>
    internal static unsafe bool CellIsShared(Selsavio.GkTypes.Cell* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears only bit 0, so a Cell with flags 0x2001 ends with 0x2000. CellIsShared then returns
    /// true because bit 0 is gone.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.Cell* CellClearLock(Selsavio.GkTypes.Cell* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Returns the opaque word at offset 0 with its bits unchanged; no flag bits are involved.
    /// </summary>
    internal static unsafe uint CellGetRaw(Selsavio.GkTypes.Cell* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Overwrites only the first 4 bytes of the Cell with the value at Val, so a following
    /// CellGetRaw returns that same bit pattern.
    /// </summary>
    internal static unsafe void CellSetRaw(Selsavio.GkTypes.Cell* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Sets or clears bit 0 of the Cell's flag word while bits 1 to 13 keep their value. For
    /// example, CellSetLocked(item, true) on flags 4 gives 5, which CellIsShared then reports as
    /// false.
    /// </summary>
    internal static unsafe void CellSetLocked(Selsavio.GkTypes.Cell* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// True only for a set bit 0 together with a non-zero field in bits 1 to 13. A flag word of
    /// 0x4001 returns false, because bit 14 lies outside the mask.
    /// </summary>
    internal static unsafe bool TileIsExclusive(Selsavio.GkTypes.MeasureHandleB* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for IdRecord09: any flag word with bit 0 clear returns true whatever the higher
    /// bits hold, for example 0x3FFE.
    /// </summary>
    internal static unsafe bool NodeIsShared(Selsavio.GkTypes.IdRecord09* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 in place and returns item; on flags 1 the word becomes 0.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdRecord09* NodeClearLock(Selsavio.GkTypes.IdRecord09* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Raw read of the first word: a stored int.MinValue (0x80000000) comes back as 2147483648
    /// rather than a negative number.
    /// </summary>
    internal static unsafe uint NodeGetRaw(Selsavio.GkTypes.IdRecord09* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Writes the first word from Val without changing the record's flag word, so the lock bit
    /// survives a raw write.
    /// </summary>
    internal static unsafe void NodeSetRaw(Selsavio.GkTypes.IdRecord09* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Replaces bit 0 of IdRecord09's flag word with fState. Calling it twice with the same value
    /// leaves the word as it was after the first call.
    /// </summary>
    internal static unsafe void NodeSetLocked(Selsavio.GkTypes.IdRecord09* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for BarcodeCollectorValue. A flag word of -1 (all bits set) has bit 0 and
    /// every mask bit set, so it returns true.
    /// </summary>
    internal static unsafe bool BucketIsExclusive(Selsavio.GkTypes.BarcodeCollectorValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for BarcodeCollectorBase. A negative flag word is treated like any other, since
    /// only bit 0 and bits 1 to 13 are examined.
    /// </summary>
    internal static unsafe bool FrameIsShared(Selsavio.GkTypes.BarcodeCollectorBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// The AND with -2 clears bit 0 even when the sign bit is set, so -1 becomes -2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BarcodeCollectorBase* FrameClearLock(Selsavio.GkTypes.BarcodeCollectorBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Bit-for-bit read of the BarcodeCollectorBase's first word as uint.
    /// </summary>
    internal static unsafe uint FrameGetRaw(Selsavio.GkTypes.BarcodeCollectorBase* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Copies 4 bytes from Val to the start of the BarcodeCollectorBase record; offset 4 is not
    /// written.
    /// </summary>
    internal static unsafe void FrameSetRaw(Selsavio.GkTypes.BarcodeCollectorBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Only bit 0 changes: flags -2 with true gives -1, and flags -1 with false gives -2.
    /// </summary>
    internal static unsafe void FrameSetLocked(Selsavio.GkTypes.BarcodeCollectorBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for BankCardTerminalValue, the complement of the shared test on its flag word
    /// at offset 4.
    /// </summary>
    internal static unsafe bool LaneIsExclusive(Selsavio.GkTypes.BankCardTerminalValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for BankCardTerminalBase: true whenever bit 0 is clear or bits 1 to 13 are all
    /// zero.
    /// </summary>
    internal static unsafe bool TokenIsShared(Selsavio.GkTypes.BankCardTerminalBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0, after which TokenIsShared on the same record returns true, because its false
    /// case needs bit 0 set.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BankCardTerminalBase* TokenClearLock(Selsavio.GkTypes.BankCardTerminalBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Reads the opaque first word of BankCardTerminalBase; the flag word plays no part.
    /// </summary>
    internal static unsafe uint TokenGetRaw(Selsavio.GkTypes.BankCardTerminalBase* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Writes the first word from Val without touching bit 0 or the mask bits at offset 4.
    /// </summary>
    internal static unsafe void TokenSetRaw(Selsavio.GkTypes.BankCardTerminalBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Replaces bit 0 with fState. Following a true call with TokenClearLock puts bit 0 back to 0
    /// and leaves the higher bits as they were.
    /// </summary>
    internal static unsafe void TokenSetLocked(Selsavio.GkTypes.BankCardTerminalBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for BillAcceptorValue: flags 5 (bits 0 and 2) gives true, while flags 4 gives
    /// false because bit 0 is clear.
    /// </summary>
    internal static unsafe bool TicketIsExclusive(Selsavio.GkTypes.BillAcceptorValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for BillAcceptorBase, reading the flag word at offset 4.
    /// </summary>
    internal static unsafe bool ChunkIsShared(Selsavio.GkTypes.BillAcceptorBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of BillAcceptorBase's flag word and returns item unchanged as a pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BillAcceptorBase* ChunkClearLock(Selsavio.GkTypes.BillAcceptorBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Returns the first word of BillAcceptorBase reinterpreted as uint.
    /// </summary>
    internal static unsafe uint ChunkGetRaw(Selsavio.GkTypes.BillAcceptorBase* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Copies the value at Val into the first 4 bytes of BillAcceptorBase.
    /// </summary>
    internal static unsafe void ChunkSetRaw(Selsavio.GkTypes.BillAcceptorBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Writes fState into bit 0 only: flags 0x3FFE with true gives 0x3FFF, which ChunkIsShared then
    /// reports as false.
    /// </summary>
    internal static unsafe void ChunkSetLocked(Selsavio.GkTypes.BillAcceptorBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for MeasureHandleF: flags 0x3FFF returns true, and 0x3FFE returns false
    /// because bit 0 is clear.
    /// </summary>
    internal static unsafe bool PacketIsExclusive(Selsavio.GkTypes.MeasureHandleF* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for IdRecord13 on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool MarkerIsShared(Selsavio.GkTypes.IdRecord13* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of IdRecord13 in place; bits 1 and up are kept.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdRecord13* MarkerClearLock(Selsavio.GkTypes.IdRecord13* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Raw uint view of IdRecord13's first word.
    /// </summary>
    internal static unsafe uint MarkerGetRaw(Selsavio.GkTypes.IdRecord13* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Overwrites IdRecord13's first word from Val; the lock bit is not affected.
    /// </summary>
    internal static unsafe void MarkerSetRaw(Selsavio.GkTypes.IdRecord13* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Sets bit 0 of IdRecord13 to fState and leaves bits 1 to 31 as they were.
    /// </summary>
    internal static unsafe void MarkerSetLocked(Selsavio.GkTypes.IdRecord13* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for MeasureHandleG: a flag word of 1 alone returns false, because the field
    /// in bits 1 to 13 is zero.
    /// </summary>
    internal static unsafe bool SampleIsExclusive(Selsavio.GkTypes.MeasureHandleG* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for IdRecord14: flags 1 returns true, since the masked field is zero.
    /// </summary>
    internal static unsafe bool VaultIsShared(Selsavio.GkTypes.IdRecord14* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of IdRecord14 and returns the same pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdRecord14* VaultClearLock(Selsavio.GkTypes.IdRecord14* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Reads IdRecord14's first word as uint, keeping its bit pattern.
    /// </summary>
    internal static unsafe uint VaultGetRaw(Selsavio.GkTypes.IdRecord14* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Copies 4 bytes from Val into IdRecord14's first word.
    /// </summary>
    internal static unsafe void VaultSetRaw(Selsavio.GkTypes.IdRecord14* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Replaces only bit 0 of IdRecord14's flag word with fState.
    /// </summary>
    internal static unsafe void VaultSetLocked(Selsavio.GkTypes.IdRecord14* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for MeasureHandleH, true only for a set bit 0 with a non-zero field in bits 1
    /// to 13.
    /// </summary>
    internal static unsafe bool PocketIsExclusive(Selsavio.GkTypes.MeasureHandleH* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for IdRecord15 on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool RelayIsShared(Selsavio.GkTypes.IdRecord15* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of IdRecord15; flags 3 becomes 2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdRecord15* RelayClearLock(Selsavio.GkTypes.IdRecord15* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Raw uint read of IdRecord15's first word.
    /// </summary>
    internal static unsafe uint RelayGetRaw(Selsavio.GkTypes.IdRecord15* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Writes IdRecord15's first word from Val.
    /// </summary>
    internal static unsafe void RelaySetRaw(Selsavio.GkTypes.IdRecord15* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Sets bit 0 of IdRecord15 from fState; flags 2 with true becomes 3, which RelayIsShared
    /// reports as false.
    /// </summary>
    internal static unsafe void RelaySetLocked(Selsavio.GkTypes.IdRecord15* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for Beacon on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool BeaconIsExclusive(Selsavio.GkTypes.Beacon* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for Anchor, with the same mask 0x3FFE and the same bit 0 rule as the other
    /// shared tests.
    /// </summary>
    internal static unsafe bool AnchorIsShared(Selsavio.GkTypes.Anchor* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of Anchor's flag word and returns item.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.Anchor* AnchorClearLock(Selsavio.GkTypes.Anchor* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Returns Anchor's first word as uint.
    /// </summary>
    internal static unsafe uint AnchorGetRaw(Selsavio.GkTypes.Anchor* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Copies the value at Val into Anchor's first word.
    /// </summary>
    internal static unsafe void AnchorSetRaw(Selsavio.GkTypes.Anchor* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Replaces bit 0 of Anchor's flag word with fState, keeping all other bits.
    /// </summary>
    internal static unsafe void AnchorSetLocked(Selsavio.GkTypes.Anchor* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for DiscountValue: flags 0x4003 gives true, since bit 1 lies inside the mask
    /// even though bit 14 does not.
    /// </summary>
    internal static unsafe bool HingeIsExclusive(Selsavio.GkTypes.DiscountValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for DiscountBase on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool SpoolIsShared(Selsavio.GkTypes.DiscountBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of DiscountBase in place and returns item.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DiscountBase* SpoolClearLock(Selsavio.GkTypes.DiscountBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Raw uint read of DiscountBase's first word.
    /// </summary>
    internal static unsafe uint SpoolGetRaw(Selsavio.GkTypes.DiscountBase* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Writes DiscountBase's first word from Val.
    /// </summary>
    internal static unsafe void SpoolSetRaw(Selsavio.GkTypes.DiscountBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Writes fState into bit 0 of DiscountBase's flag word only.
    /// </summary>
    internal static unsafe void SpoolSetLocked(Selsavio.GkTypes.DiscountBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for DepartmentValue, the complement of the shared test.
    /// </summary>
    internal static unsafe bool WickIsExclusive(Selsavio.GkTypes.DepartmentValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for ConnectorInfo on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool QuillIsShared(Selsavio.GkTypes.ConnectorInfo* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of ConnectorInfo and returns the same pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ConnectorInfo* QuillClearLock(Selsavio.GkTypes.ConnectorInfo* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Returns ConnectorInfo's first word reinterpreted as uint.
    /// </summary>
    internal static unsafe uint QuillGetRaw(Selsavio.GkTypes.ConnectorInfo* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Copies 4 bytes from Val into ConnectorInfo's first word.
    /// </summary>
    internal static unsafe void QuillSetRaw(Selsavio.GkTypes.ConnectorInfo* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Replaces bit 0 of ConnectorInfo's flag word with fState.
    /// </summary>
    internal static unsafe void QuillSetLocked(Selsavio.GkTypes.ConnectorInfo* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for DepartmentObjValue on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool RivetIsExclusive(Selsavio.GkTypes.DepartmentObjValue* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for DepartmentObjBase: true unless bit 0 and some bit in 1 to 13 are both set.
    /// </summary>
    internal static unsafe bool StaveIsShared(Selsavio.GkTypes.DepartmentObjBase* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of DepartmentObjBase and returns item.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DepartmentObjBase* StaveClearLock(Selsavio.GkTypes.DepartmentObjBase* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Raw uint read of DepartmentObjBase's first word.
    /// </summary>
    internal static unsafe uint StaveGetRaw(Selsavio.GkTypes.DepartmentObjBase* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Writes DepartmentObjBase's first word from Val.
    /// </summary>
    internal static unsafe void StaveSetRaw(Selsavio.GkTypes.DepartmentObjBase* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Sets bit 0 of DepartmentObjBase from fState and keeps the other bits.
    /// </summary>
    internal static unsafe void StaveSetLocked(Selsavio.GkTypes.DepartmentObjBase* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for IdPairF on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool GasketIsExclusive(Selsavio.GkTypes.IdPairF* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for IdPairE, using the same rule as the other shared tests.
    /// </summary>
    internal static unsafe bool LintelIsShared(Selsavio.GkTypes.IdPairE* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of IdPairE in place.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IdPairE* LintelClearLock(Selsavio.GkTypes.IdPairE* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Returns IdPairE's first word as uint.
    /// </summary>
    internal static unsafe uint LintelGetRaw(Selsavio.GkTypes.IdPairE* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Copies the value at Val into IdPairE's first word.
    /// </summary>
    internal static unsafe void LintelSetRaw(Selsavio.GkTypes.IdPairE* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Replaces bit 0 of IdPairE's flag word with fState.
    /// </summary>
    internal static unsafe void LintelSetLocked(Selsavio.GkTypes.IdPairE* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for BasketIdStorage on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool MantleIsExclusive(Selsavio.GkTypes.BasketIdStorage* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for BasketIdSnapshot on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool SpindleIsShared(Selsavio.GkTypes.BasketIdSnapshot* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of BasketIdSnapshot and returns item.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BasketIdSnapshot* SpindleClearLock(Selsavio.GkTypes.BasketIdSnapshot* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Raw uint read of BasketIdSnapshot's first word.
    /// </summary>
    internal static unsafe uint SpindleGetRaw(Selsavio.GkTypes.BasketIdSnapshot* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Writes BasketIdSnapshot's first word from Val; the flag word is left alone.
    /// </summary>
    internal static unsafe void SpindleSetRaw(Selsavio.GkTypes.BasketIdSnapshot* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Writes fState into bit 0 of BasketIdSnapshot's flag word.
    /// </summary>
    internal static unsafe void SpindleSetLocked(Selsavio.GkTypes.BasketIdSnapshot* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for Crate: true only for a set bit 0 plus a non-zero field in bits 1 to 13.
    /// </summary>
    internal static unsafe bool CrateIsExclusive(Selsavio.GkTypes.Crate* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for Fiber on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool FiberIsShared(Selsavio.GkTypes.Fiber* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of Fiber in place and returns the pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.Fiber* FiberClearLock(Selsavio.GkTypes.Fiber* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Returns Fiber's first word as uint.
    /// </summary>
    internal static unsafe uint FiberGetRaw(Selsavio.GkTypes.Fiber* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Copies 4 bytes from Val into Fiber's first word.
    /// </summary>
    internal static unsafe void FiberSetRaw(Selsavio.GkTypes.Fiber* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Replaces bit 0 of Fiber's flag word with fState, keeping all other bits.
    /// </summary>
    internal static unsafe void FiberSetLocked(Selsavio.GkTypes.Fiber* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for MeasureKindsKey25 on the flag word at offset 4.
    /// </summary>
    internal static unsafe bool VialIsExclusive(Selsavio.GkTypes.MeasureKindsKey25* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
    /// <summary>
    /// Shared test for Beam, with the same rule and mask as the other shared tests.
    /// </summary>
    internal static unsafe bool BeamIsShared(Selsavio.GkTypes.Beam* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return (result)!=0;
    }
    
    /// <summary>
    /// Clears bit 0 of Beam's flag word and returns item.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.Beam* BeamClearLock(Selsavio.GkTypes.Beam* item) {
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) & -2;
         return item;
    }
    
    /// <summary>
    /// Raw uint read of Beam's first word.
    /// </summary>
    internal static unsafe uint BeamGetRaw(Selsavio.GkTypes.Beam* item) {
        return (uint)(*(int*)(item));
    }
    
    /// <summary>
    /// Writes Beam's first word from Val.
    /// </summary>
    internal static unsafe void BeamSetRaw(Selsavio.GkTypes.Beam* item, uint* Val) {
        *(int*)(item) = *(int*)(Val);
        
    }
    
    /// <summary>
    /// Sets bit 0 of Beam from fState; flags 0 with true becomes 1, which BeamIsShared still
    /// reports as true because the field in bits 1 to 13 is zero.
    /// </summary>
    internal static unsafe void BeamSetLocked(Selsavio.GkTypes.Beam* item, bool fState) {
        int value;
        int bit;
        if ( (fState==false)) bit=0;
        else bit = 1;
        value = bit;
        *(int*)((System.IntPtr)(item) + 4) = *(int*)((System.IntPtr)(item) + 4) ^ (*(int*)((System.IntPtr)(item) + 4) ^ value) & (1);
        
    }
    
    /// <summary>
    /// Exclusive test for ActivePaymentIdStorage: a flag word of 0 or 1 returns false, and 3
    /// returns true.
    /// </summary>
    internal static unsafe bool CaskIsExclusive(Selsavio.GkTypes.ActivePaymentIdStorage* item) {
        int result;
        int flags;
        flags = *(int*)((System.IntPtr)(item) + 4);
        if ((flags & 1) != 0 && ((byte)((flags & 16382) == 0 ? 1 : 0)) == 0) result=0;
        else result = 1;
        return ((((byte)(result)) == 0 ? 1 : 0))!=0;
    }
    
}
