internal partial class Module1
{

    /// <summary>
    /// Copies exactly the first 32-bit word of source into target and returns target so the call
    /// can be chained. Bytes after the first four are neither read nor written. CopyTokenRef,
    /// CopyRecordRef and CopySessionRef below use the same one-int copy.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.KeyDescriptor* CopyKeyDescriptor(Selsavio.GkTypes.KeyDescriptor* target, Selsavio.GkTypes.KeyDescriptor* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Replaces the whole first int of target. Bits 16..22 get PrimaryMeasureKind &amp; 127 and
    /// bits 23..29 get SecondaryMeasureKind &amp; 127. The low 16 bits and bits 30..31 become zero.
    /// Example: Primary 3 and Secondary 5 give (5 &lt;&lt; 7 | 3) = 643 = 0x283, which shifted left
    /// by 16 is 0x02830000. Kinds above 127 lose their high bits, so 130 is stored as 2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelPumpCore* SetMeasureFlagsKinds(Selsavio.GkTypes.FuelPumpCore* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        // Returning target lets a caller pass the result straight to SetMeasureFlagsCode, which
        // reads the primary field written here.
        return target;
    }

    /// <summary>
    /// Keeps the upper 16 bits, which hold both kind fields, and zeroes the low 16 bits that
    /// SetMeasureFlagsCode fills. As an int, -65536 is 0xFFFF0000. Example: 0x0283000B becomes
    /// 0x02830000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelPumpCore* ClearMeasureFlagsBits(Selsavio.GkTypes.FuelPumpCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Stores Val in the low 16 bits as (Val &lt;&lt; 1) | 1 and leaves the upper 16 bits
    /// untouched. It does so only when Val is in range and the primary kind already in the word
    /// allows it. Otherwise it clears the low half, exactly as ClearMeasureFlagsBits does. The
    /// kinds setter must run before this, because it overwrites the whole int and would erase a
    /// code stored earlier.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelPumpCore* SetMeasureFlagsCode(Selsavio.GkTypes.FuelPumpCore* target, uint Val)
    {
        // Used in the merge (2*Val ^ current) & 0xFFFE ^ current, which takes bits 1..15 from
        // 2*Val and every other bit from current. The trailing | 1 then sets bit 0.
        int current;

        // Val - 1 is unsigned, so the test accepts exactly 1..0x7FFF, and 2*Val then fits in bits
        // 1..15. The next two lines shift left by 9 and then arithmetically right by 25, which
        // reads bits 16..22 (the primary kind) as a signed 7-bit value. The code is stored only
        // when that value is neither 0 nor 1. Each byte cast with ?: just turns a comparison into
        // its negation.
        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        // Example: target 0x02830000 (primary 3) with Val 5 gives 2*Val = 0xA, merged and with bit
        // 0 set, for 0x0283000B. With Val 0 or 0x8000, or a primary field of 0 or 1, the low half
        // is cleared instead and the kinds remain.
        return target;
    }

    /// <summary>
    /// Same packing as SetMeasureFlagsKinds, on a DfhValue. The whole first int is replaced, so any
    /// display-format code stored earlier is lost. Example: Primary 2 and Secondary 1 give (1
    /// &lt;&lt; 7 | 2) = 130 = 0x82, stored as 0x00820000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DfhValue* SetDisplayFormatKinds(Selsavio.GkTypes.DfhValue* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Zeroes only the code half of the DfhValue word. The kind fields in bits 16..29 survive, so a
    /// later SetDisplayFormatCode still sees the primary kind.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DfhValue* ClearDisplayFormatBits(Selsavio.GkTypes.DfhValue* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Same gated store as SetMeasureFlagsCode. Example at the top of the range: Val 0x7FFF gives
    /// 2*Val = 0xFFFE, and with bit 0 set the low 16 bits become 0xFFFF. Val 0x8000 fails the range
    /// test, so the low half is cleared instead.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DfhValue* SetDisplayFormatCode(Selsavio.GkTypes.DfhValue* target, uint Val)
    {
        int current;

        // Only the primary field in bits 16..22 is tested. The secondary field in bits 23..29 is
        // pushed out by the left shift of 9 and never affects the decision.
        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        // On both branches the upper 16 bits end up unchanged, so the kinds set earlier are kept
        // whether the code was accepted or not.
        return target;
    }

    /// <summary>
    /// ColumnDescriptor variant of the kinds packing. Both kinds are masked to 7 bits before
    /// shifting, so Primary 129 is stored as 1 and Secondary 128 as 0.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ColumnDescriptor* SetColumnDescriptorKinds(Selsavio.GkTypes.ColumnDescriptor* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Uses the same 0xFFFF0000 mask as the other clear helpers. A word whose low half is already
    /// zero is left unchanged.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ColumnDescriptor* ClearColumnDescriptorBits(Selsavio.GkTypes.ColumnDescriptor* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// ColumnDescriptor variant of the gated code store. Example: after SetColumnDescriptorKinds
    /// with Primary 129 the field holds 1, so every Val is refused and the low 16 bits are cleared.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ColumnDescriptor* SetColumnDescriptorCode(Selsavio.GkTypes.ColumnDescriptor* target, uint Val)
    {
        int current;

        // After this branch, bit 0 of the word is 1 when a code was stored and 0 when the else
        // path cleared bits 0..15. Bit 0 therefore shows whether the last call was accepted.
        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// BankCardTerminalCore variant of the kinds packing. Like its siblings, it never reads the old
    /// word before overwriting it.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BankCardTerminalCore* SetCollectionOptionsKinds(Selsavio.GkTypes.BankCardTerminalCore* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clears the code half of a BankCardTerminalCore word and leaves bits 16..31 as they were.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BankCardTerminalCore* ClearCollectionOptionsBits(Selsavio.GkTypes.BankCardTerminalCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for BankCardTerminalCore. Example with a high primary: Primary 64 sets bit
    /// 22 of the field, so the arithmetic shift reads it as -64. That is neither 0 nor 1, so a
    /// valid Val is accepted.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BankCardTerminalCore* SetCollectionOptionsCode(Selsavio.GkTypes.BankCardTerminalCore* target, uint Val)
    {
        int current;

        // current is assigned only when the range test passes, because && stops early. The else
        // branch therefore rereads the target instead of using current.
        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// Same single-int copy as CopyKeyDescriptor, applied to a TokenRef.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.TokenRef* CopyTokenRef(Selsavio.GkTypes.TokenRef* target, Selsavio.GkTypes.TokenRef* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// AccountInfo kinds packing. Example with both kinds at the 7-bit maximum: (127 &lt;&lt; 7 |
    /// 127) = 16383 = 0x3FFF, stored as 0x3FFF0000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AccountInfo* SetAccountInfoKinds(Selsavio.GkTypes.AccountInfo* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clears bits 0..15 of the AccountInfo word and keeps its kinds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AccountInfo* ClearAccountInfoBits(Selsavio.GkTypes.AccountInfo* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for AccountInfo. The all-ones primary field from the 127/127 example reads
    /// as -1, so the code is accepted. Val 1, the smallest value allowed, writes 0x0003 into the
    /// low bits.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AccountInfo* SetAccountInfoCode(Selsavio.GkTypes.AccountInfo* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// AccountAddress kinds packing. Writing the two kinds also resets bits 0..15 and 30..31 to
    /// zero.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AccountAddress* SetAccountAddressKinds(Selsavio.GkTypes.AccountAddress* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clear helper for AccountAddress; only the low 16 bits change.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AccountAddress* ClearAccountAddressBits(Selsavio.GkTypes.AccountAddress* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for AccountAddress. Val 0 wraps to 0xFFFFFFFF in the unsigned subtraction,
    /// fails the range test and clears the code half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AccountAddress* SetAccountAddressCode(Selsavio.GkTypes.AccountAddress* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// DdoValue kinds packing, using the same bit positions as every other kinds setter here.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DdoValue* SetDocumentOptionsKinds(Selsavio.GkTypes.DdoValue* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clear helper for DdoValue; the upper 16 bits are preserved.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DdoValue* ClearDocumentOptionsBits(Selsavio.GkTypes.DdoValue* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for DdoValue. The merge overwrites all of bits 1..15, so a second call with
    /// a different Val replaces the earlier code completely.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DdoValue* SetDocumentOptionsCode(Selsavio.GkTypes.DdoValue* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// ArrayEntry kinds packing; only the first int of the entry is touched.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ArrayEntry* SetArrayEntryKinds(Selsavio.GkTypes.ArrayEntry* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clear helper for ArrayEntry.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ArrayEntry* ClearArrayEntryBits(Selsavio.GkTypes.ArrayEntry* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for ArrayEntry. If the primary field is 0, for example in a word still zero
    /// because SetArrayEntryKinds never ran, the low half is cleared instead of storing Val.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ArrayEntry* SetArrayEntryCode(Selsavio.GkTypes.ArrayEntry* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// Kinds packing on a BarcodeCollectorCore word; only its first int is written.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BarcodeCollectorCore* SetByteBufferKinds(Selsavio.GkTypes.BarcodeCollectorCore* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clears the code half of the BarcodeCollectorCore word.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BarcodeCollectorCore* ClearByteBufferBits(Selsavio.GkTypes.BarcodeCollectorCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for BarcodeCollectorCore. It follows the same range and primary-field rules
    /// as SetMeasureFlagsCode.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BarcodeCollectorCore* SetByteBufferCode(Selsavio.GkTypes.BarcodeCollectorCore* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// One-int copy for BufferRecord, matching CopyKeyDescriptor.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.BufferRecord* CopyRecordRef(Selsavio.GkTypes.BufferRecord* target, Selsavio.GkTypes.BufferRecord* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// BillCore kinds packing; the low 16 bits are left zero until SetGroupFilterCode fills them.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BillCore* SetGroupFilterKinds(Selsavio.GkTypes.BillCore* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clears the BillCore code half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BillCore* ClearGroupFilterBits(Selsavio.GkTypes.BillCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for BillCore. A refused Val leaves bit 0 clear, which tells the caller that
    /// no code was stored.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BillCore* SetGroupFilterCode(Selsavio.GkTypes.BillCore* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// One-int copy for PackedKindsJms, matching CopyKeyDescriptor.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.PackedKindsJms* CopySessionRef(Selsavio.GkTypes.PackedKindsJms* target, Selsavio.GkTypes.PackedKindsJms* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// GkTerminalCore kinds packing.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkTerminalCore* SetGroupEntryKinds(Selsavio.GkTypes.GkTerminalCore* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clears the GkTerminalCore code half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkTerminalCore* ClearGroupEntryBits(Selsavio.GkTypes.GkTerminalCore* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for GkTerminalCore, with the same 1..0x7FFF range and primary-field check.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.GkTerminalCore* SetGroupEntryCode(Selsavio.GkTypes.GkTerminalCore* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// NativeTsTerminalNumId kinds packing.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NativeTsTerminalNumId* SetZoneWindowKinds(Selsavio.GkTypes.NativeTsTerminalNumId* target, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)target = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
        return target;
    }

    /// <summary>
    /// Clears the code half of the NativeTsTerminalNumId word.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NativeTsTerminalNumId* ClearZoneWindowBits(Selsavio.GkTypes.NativeTsTerminalNumId* target)
    {
        *(int*)target = *(int*)target & -65536;
        return target;
    }

    /// <summary>
    /// Gated code store for NativeTsTerminalNumId. Like every *Code setter here, it returns target
    /// on both branches.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NativeTsTerminalNumId* SetZoneWindowCode(Selsavio.GkTypes.NativeTsTerminalNumId* target, uint Val)
    {
        int current;

        if ((Val - 1) <= 0x7FFE
            && (byte)((current = *(int*)target) << 9 >> 25 == 0 ? 1 : 0) == 0
            && (byte)(current << 9 >> 25 == 1 ? 1 : 0) == 0)
        {
            *(int*)target = (2 * (int)Val ^ current) & 0xFFFE ^ current | 1;
        }
        else
        {
            *(int*)target = *(int*)target & -65536;
        }

        return target;
    }

    /// <summary>
    /// Returns its argument unchanged; no memory is read or written.
    /// </summary>
    internal static unsafe std.ByteVectorBase* PassThroughIteratorJy(std.ByteVectorBase* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Passes the CIdWorkPlace range _First.._Last and the position _Ptr to ahgu, together with a
    /// helper pointer taken 12 bytes into vector. It returns ahgu's result unchanged. vector itself
    /// is never dereferenced here; it only supplies that address.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdWorkPlace* ComputeWorkPlaceOffset(std.ByteVectorBase* vector, Selsavio.GkTypes.CIdWorkPlace* _First, Selsavio.GkTypes.CIdWorkPlace* _Last, Selsavio.GkTypes.CIdWorkPlace* _Ptr)
    {
        // A default tag instance is created only to be passed as the last argument.
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        // The byte* cast makes +12 a byte offset rather than a step of whole ByteVectorBase
        // objects. The literal 0 is passed as the fifth argument.
        return Module1.ahgu(_First, _Last, _Ptr, (std.NativeSwapHelperZeta*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Identity on a CIdWorkPlace pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdWorkPlace* PassThroughWorkPlace(Selsavio.GkTypes.CIdWorkPlace* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies an 8-byte CIdWorkPlace from _Src to _Pdest as two ints, at offsets 0 and 4. With a
    /// null _Pdest nothing is copied and nothing is deleted. A non-null _Pdest requires _Src to
    /// point at 8 readable bytes.
    /// </summary>
    internal static unsafe void MoveConstructWorkPlace(std.NativeSwapHelperZeta* _Alval, Selsavio.GkTypes.CIdWorkPlace* _Pdest, Selsavio.GkTypes.CIdWorkPlace* _Src)
    {
        Selsavio.GkTypes.CIdWorkPlace* sourceTail;
        // Set only after the copy finishes. The finally block uses it to tell a normal exit from
        // one caused by an exception.
        bool done = false;
        // Saved copy of the destination. _Pdest is never reassigned, so both arguments to
        // Module1.delete are the same address.
        Selsavio.GkTypes.CIdWorkPlace* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                // Address of the source's second int, 4 bytes past its start.
                sourceTail = (Selsavio.GkTypes.CIdWorkPlace*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            // On normal completion done is true and nothing is deleted. On an exception, delete
            // runs and the exception still propagates afterwards.
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    /// <summary>
    /// Returns the IteratorJg pointer unchanged.
    /// </summary>
    internal static unsafe std.IteratorJg* PassThroughIteratorJg(std.IteratorJg* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CIdLocalCardGroup counterpart of ComputeWorkPlaceOffset. It forwards the range and position
    /// to ahgw with the address 12 bytes into vector, reinterpreted as a NativeRecord pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdLocalCardGroup* ComputeCardGroupOffset(std.IteratorJg* vector, Selsavio.GkTypes.CIdLocalCardGroup* _First, Selsavio.GkTypes.CIdLocalCardGroup* _Last, Selsavio.GkTypes.CIdLocalCardGroup* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        return Module1.ahgw(_First, _Last, _Ptr, (std.NativeRecord*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Identity on a CIdLocalCardGroup pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdLocalCardGroup* PassThroughCardGroup(Selsavio.GkTypes.CIdLocalCardGroup* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the two ints of a CIdLocalCardGroup, at offsets 0 and 4. It uses the same null check
    /// and exception-only delete as MoveConstructWorkPlace.
    /// </summary>
    internal static unsafe void MoveConstructCardGroup(std.NativeRecord* _Alval, Selsavio.GkTypes.CIdLocalCardGroup* _Pdest, Selsavio.GkTypes.CIdLocalCardGroup* _Src)
    {
        Selsavio.GkTypes.CIdLocalCardGroup* sourceTail;
        bool done = false;
        Selsavio.GkTypes.CIdLocalCardGroup* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdLocalCardGroup*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    /// <summary>
    /// Same body as MoveConstructCardGroup. The destination's two ints are overwritten directly,
    /// and their previous values are never read.
    /// </summary>
    internal static unsafe void MoveAssignCardGroup(std.NativeRecord* _Alval, Selsavio.GkTypes.CIdLocalCardGroup* _Pdest, Selsavio.GkTypes.CIdLocalCardGroup* _Src)
    {
        Selsavio.GkTypes.CIdLocalCardGroup* sourceTail;
        void* block;
        bool done = false;
        Selsavio.GkTypes.CIdLocalCardGroup* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdLocalCardGroup*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            // block holds the same address as destination, so delete receives two equal pointers,
            // just as in the construct variant.
            if (!done)
            {
                block = _Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    /// <summary>
    /// Copies a 12-byte CPriceUnit: a double at offset 0, then an int at offset 8. A non-null
    /// _Pdest needs 12 readable bytes at _Src.
    /// </summary>
    internal static unsafe void MoveAssignPriceUnit(std.NativeValueA* _Alval, Selsavio.GkTypes.CPriceUnit* _Pdest, Selsavio.GkTypes.CPriceUnit* _Src)
    {
        Selsavio.GkTypes.CPriceUnit* sourceTail;
        void* block;
        bool done = false;
        Selsavio.GkTypes.CPriceUnit* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(double*)_Pdest = *(double*)_Src;
                // The second field starts 8 bytes in, right after the double, unlike the 4-byte
                // step used for the id types.
                sourceTail = (Selsavio.GkTypes.CPriceUnit*)((byte*)_Src + 8);
                *(int*)((byte*)_Pdest + 8) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            // Only an exception during the copy leaves done false and triggers the delete of
            // _Pdest.
            if (!done)
            {
                block = _Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    /// <summary>
    /// Returns the IteratorKh pointer unchanged.
    /// </summary>
    internal static unsafe std.IteratorKh* PassThroughIteratorKh(std.IteratorKh* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CIdPayMode counterpart: it forwards to ahgy with vector + 12 bytes, reinterpreted as a
    /// NativeAssignHelperQ pointer, and returns ahgy's result.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPayMode* ComputePayModeOffset(std.IteratorKh* vector, Selsavio.GkTypes.CIdPayMode* _First, Selsavio.GkTypes.CIdPayMode* _Last, Selsavio.GkTypes.CIdPayMode* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        return Module1.ahgy(_First, _Last, _Ptr, (std.NativeAssignHelperQ*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Identity on a CIdPayMode pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPayMode* PassThroughPayMode(Selsavio.GkTypes.CIdPayMode* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the two ints of a CIdPayMode. A null _Pdest is a no-op.
    /// </summary>
    internal static unsafe void MoveConstructPayMode(std.NativeAssignHelperQ* _Alval, Selsavio.GkTypes.CIdPayMode* _Pdest, Selsavio.GkTypes.CIdPayMode* _Src)
    {
        Selsavio.GkTypes.CIdPayMode* sourceTail;
        bool done = false;
        Selsavio.GkTypes.CIdPayMode* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdPayMode*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    /// <summary>
    /// Assign form for CIdPayMode. It performs the same eight-byte copy and the same exception-only
    /// delete.
    /// </summary>
    internal static unsafe void MoveAssignPayMode(std.NativeAssignHelperQ* _Alval, Selsavio.GkTypes.CIdPayMode* _Pdest, Selsavio.GkTypes.CIdPayMode* _Src)
    {
        Selsavio.GkTypes.CIdPayMode* sourceTail;
        void* block;
        bool done = false;
        Selsavio.GkTypes.CIdPayMode* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdPayMode*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = _Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    /// <summary>
    /// Returns the IteratorKo pointer unchanged.
    /// </summary>
    internal static unsafe std.IteratorKo* PassThroughIteratorKo(std.IteratorKo* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CIdPurchase counterpart: it forwards to ahha with the NativeAssignHelperF address 12 bytes
    /// into vector.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPurchase* ComputePurchaseOffset(std.IteratorKo* vector, Selsavio.GkTypes.CIdPurchase* _First, Selsavio.GkTypes.CIdPurchase* _Last, Selsavio.GkTypes.CIdPurchase* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        return Module1.ahha(_First, _Last, _Ptr, (std.NativeAssignHelperF*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Identity on a CIdPurchase pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPurchase* PassThroughPurchase(Selsavio.GkTypes.CIdPurchase* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the two ints of a CIdPurchase into _Pdest when _Pdest is not null.
    /// </summary>
    internal static unsafe void MoveConstructPurchase(std.NativeAssignHelperF* _Alval, Selsavio.GkTypes.CIdPurchase* _Pdest, Selsavio.GkTypes.CIdPurchase* _Src)
    {
        Selsavio.GkTypes.CIdPurchase* sourceTail;
        bool done = false;
        Selsavio.GkTypes.CIdPurchase* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdPurchase*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    /// <summary>
    /// Assign form for CIdPurchase, with the same copy as MoveConstructPurchase.
    /// </summary>
    internal static unsafe void MoveAssignPurchase(std.NativeAssignHelperF* _Alval, Selsavio.GkTypes.CIdPurchase* _Pdest, Selsavio.GkTypes.CIdPurchase* _Src)
    {
        Selsavio.GkTypes.CIdPurchase* sourceTail;
        void* block;
        bool done = false;
        Selsavio.GkTypes.CIdPurchase* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdPurchase*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = _Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    /// <summary>
    /// Returns the IteratorKf pointer unchanged.
    /// </summary>
    internal static unsafe std.IteratorKf* PassThroughIteratorKf(std.IteratorKf* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CIdActivePayment counterpart: it forwards to ahhc with the NativeValueC address 12 bytes
    /// into vector.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdActivePayment* ComputeActivePaymentOffset(std.IteratorKf* vector, Selsavio.GkTypes.CIdActivePayment* _First, Selsavio.GkTypes.CIdActivePayment* _Last, Selsavio.GkTypes.CIdActivePayment* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        return Module1.ahhc(_First, _Last, _Ptr, (std.NativeValueC*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Identity on a CIdActivePayment pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdActivePayment* PassThroughActivePayment(Selsavio.GkTypes.CIdActivePayment* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the two ints of a CIdActivePayment. The finally block deletes _Pdest only if the copy
    /// threw.
    /// </summary>
    internal static unsafe void MoveConstructActivePayment(std.NativeValueC* _Alval, Selsavio.GkTypes.CIdActivePayment* _Pdest, Selsavio.GkTypes.CIdActivePayment* _Src)
    {
        Selsavio.GkTypes.CIdActivePayment* sourceTail;
        bool done = false;
        Selsavio.GkTypes.CIdActivePayment* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdActivePayment*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    /// <summary>
    /// Assign form for CIdActivePayment; the body matches the construct form.
    /// </summary>
    internal static unsafe void MoveAssignActivePayment(std.NativeValueC* _Alval, Selsavio.GkTypes.CIdActivePayment* _Pdest, Selsavio.GkTypes.CIdActivePayment* _Src)
    {
        Selsavio.GkTypes.CIdActivePayment* sourceTail;
        void* block;
        bool done = false;
        Selsavio.GkTypes.CIdActivePayment* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdActivePayment*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = _Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    /// <summary>
    /// Returns the IteratorJp pointer unchanged.
    /// </summary>
    internal static unsafe std.IteratorJp* PassThroughIteratorJp(std.IteratorJp* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CIdBankCardTerminal counterpart: it forwards to ahhe with the NativeValueB address 12 bytes
    /// into vector.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBankCardTerminal* ComputeBankCardTerminalOffset(std.IteratorJp* vector, Selsavio.GkTypes.CIdBankCardTerminal* _First, Selsavio.GkTypes.CIdBankCardTerminal* _Last, Selsavio.GkTypes.CIdBankCardTerminal* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        return Module1.ahhe(_First, _Last, _Ptr, (std.NativeValueB*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Identity on a CIdBankCardTerminal pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdBankCardTerminal* PassThroughBankCardTerminal(Selsavio.GkTypes.CIdBankCardTerminal* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the two ints of a CIdBankCardTerminal when _Pdest is not null.
    /// </summary>
    internal static unsafe void MoveConstructBankCardTerminal(std.NativeValueB* _Alval, Selsavio.GkTypes.CIdBankCardTerminal* _Pdest, Selsavio.GkTypes.CIdBankCardTerminal* _Src)
    {
        Selsavio.GkTypes.CIdBankCardTerminal* sourceTail;
        bool done = false;
        Selsavio.GkTypes.CIdBankCardTerminal* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdBankCardTerminal*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    /// <summary>
    /// Assign form for CIdBankCardTerminal, performing the same eight-byte copy.
    /// </summary>
    internal static unsafe void MoveAssignBankCardTerminal(std.NativeValueB* _Alval, Selsavio.GkTypes.CIdBankCardTerminal* _Pdest, Selsavio.GkTypes.CIdBankCardTerminal* _Src)
    {
        Selsavio.GkTypes.CIdBankCardTerminal* sourceTail;
        void* block;
        bool done = false;
        Selsavio.GkTypes.CIdBankCardTerminal* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdBankCardTerminal*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = _Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    /// <summary>
    /// Returns the DepartmentVector pointer unchanged.
    /// </summary>
    internal static unsafe std.DepartmentVector* PassThroughIteratorKa(std.DepartmentVector* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// CIdDepartment counterpart: it forwards to ahhg with the NativeStdBinaryOpD address 12 bytes
    /// into vector.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDepartment* ComputeDepartmentOffset(std.DepartmentVector* vector, Selsavio.GkTypes.CIdDepartment* _First, Selsavio.GkTypes.CIdDepartment* _Last, Selsavio.GkTypes.CIdDepartment* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);

        return Module1.ahhg(_First, _Last, _Ptr, (std.NativeStdBinaryOpD*)((byte*)vector + 12), 0, tag);
    }

    /// <summary>
    /// Identity on a CIdDepartment pointer.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdDepartment* PassThroughDepartment(Selsavio.GkTypes.CIdDepartment* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the two ints of a CIdDepartment, using the same null and exception handling as the
    /// other move helpers.
    /// </summary>
    internal static unsafe void MoveConstructDepartment(std.NativeStdBinaryOpD* _Alval, Selsavio.GkTypes.CIdDepartment* _Pdest, Selsavio.GkTypes.CIdDepartment* _Src)
    {
        Selsavio.GkTypes.CIdDepartment* sourceTail;
        bool done = false;
        Selsavio.GkTypes.CIdDepartment* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdDepartment*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
                Module1.delete(destination, _Pdest);
        }
    }

    /// <summary>
    /// Assign form for CIdDepartment; the body matches MoveConstructDepartment.
    /// </summary>
    internal static unsafe void MoveAssignDepartment(std.NativeStdBinaryOpD* _Alval, Selsavio.GkTypes.CIdDepartment* _Pdest, Selsavio.GkTypes.CIdDepartment* _Src)
    {
        Selsavio.GkTypes.CIdDepartment* sourceTail;
        void* block;
        bool done = false;
        Selsavio.GkTypes.CIdDepartment* destination = _Pdest;
        try
        {
            if (_Pdest != null)
            {
                *(int *)_Pdest = *(int *)_Src;
                sourceTail = (Selsavio.GkTypes.CIdDepartment*)((byte*)_Src + 4);
                *(int*)((byte*)_Pdest + 4) = *(int*)sourceTail;
            }

            done = true;
        }
        finally
        {
            if (!done)
            {
                block = _Pdest;
                Module1.delete(destination, block);
            }
        }
    }

    /// <summary>
    /// Returns the FuelKindContainer pointer unchanged.
    /// </summary>
    internal static unsafe std.FuelKindContainer* PassThroughIteratorKl(std.FuelKindContainer* _Arg)
    {
        return _Arg;
    }
}
