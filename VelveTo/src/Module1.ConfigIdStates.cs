/*
 * Helpers over raw unmanaged memory. Typed CopyRange and DestroyRange wrappers either forward to
 * tag-dispatched overloads or walk fixed-stride byte ranges. Assign copies a record field by
 * field. A repeated set of accessors treats a record as a uint value at offset 0 followed by an
 * int flag word at offset 4. The flag accessors read or change bit 0 of that word and test it
 * together with bits 1 to 13 (mask 0x3FFE), and the writers keep every other bit. Each group of
 * IsStateActive, IsStateInactive, ClearState, GetValue, SetValue and SetState is the same code for
 * a different pointer type, so a layout change must be made in every copy.
 */
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.Cfg.Configurator.Validated;

internal unsafe partial class Module1
{
    /// <summary>
    /// Passes a default std._Nonscalar_ptr_iterator_tag so that overload resolution picks the
    /// four-argument CopyRange. The tag carries no data and only selects that overload. The same
    /// one-line forwarding repeats for each CId element type below, and each returns whatever the
    /// tagged overload returns.
    /// </summary>
    internal static CIdActivePayment* CopyRange(CIdActivePayment* first, CIdActivePayment* last, CIdActivePayment* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdPaymentSource* CopyRange(CIdPaymentSource* first, CIdPaymentSource* last, CIdPaymentSource* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdFuelLevelMeter* CopyRange(CIdFuelLevelMeter* first, CIdFuelLevelMeter* last, CIdFuelLevelMeter* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdLmChannel* CopyRange(CIdLmChannel* first, CIdLmChannel* last, CIdLmChannel* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdDepartmentObj* CopyRange(CIdDepartmentObj* first, CIdDepartmentObj* last, CIdDepartmentObj* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdWorkPlace* CopyRange(CIdWorkPlace* first, CIdWorkPlace* last, CIdWorkPlace* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdFiscalReg* CopyRange(CIdFiscalReg* first, CIdFiscalReg* last, CIdFiscalReg* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdPumpChannel* CopyRange(CIdPumpChannel* first, CIdPumpChannel* last, CIdPumpChannel* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdDiscount* CopyRange(CIdDiscount* first, CIdDiscount* last, CIdDiscount* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdComputer* CopyRange(CIdComputer* first, CIdComputer* last, CIdComputer* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdAccessRole* CopyRange(CIdAccessRole* first, CIdAccessRole* last, CIdAccessRole* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdTradeDisplay* CopyRange(CIdTradeDisplay* first, CIdTradeDisplay* last, CIdTradeDisplay* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdGkDocument* CopyRange(CIdGkDocument* first, CIdGkDocument* last, CIdGkDocument* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdBankCardTerminal* CopyRange(CIdBankCardTerminal* first, CIdBankCardTerminal* last, CIdBankCardTerminal* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdGkTerminal* CopyRange(CIdGkTerminal* first, CIdGkTerminal* last, CIdGkTerminal* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdUnitController* CopyRange(CIdUnitController* first, CIdUnitController* last, CIdUnitController* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdBarcodeCollector* CopyRange(CIdBarcodeCollector* first, CIdBarcodeCollector* last, CIdBarcodeCollector* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdBillAcceptor* CopyRange(CIdBillAcceptor* first, CIdBillAcceptor* last, CIdBillAcceptor* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdReport* CopyRange(CIdReport* first, CIdReport* last, CIdReport* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdLocalCard* CopyRange(CIdLocalCard* first, CIdLocalCard* last, CIdLocalCard* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdPinPad* CopyRange(CIdPinPad* first, CIdPinPad* last, CIdPinPad* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdTsTerminal* CopyRange(CIdTsTerminal* first, CIdTsTerminal* last, CIdTsTerminal* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdGoodsCountry* CopyRange(CIdGoodsCountry* first, CIdGoodsCountry* last, CIdGoodsCountry* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdGoodsUnit* CopyRange(CIdGoodsUnit* first, CIdGoodsUnit* last, CIdGoodsUnit* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static CIdGoodsNode* CopyRange(CIdGoodsNode* first, CIdGoodsNode* last, CIdGoodsNode* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Adding another element type needs one more overload of this shape, because C# pointer types
    /// do not convert implicitly from one element type to another.
    /// </summary>
    internal static CIdGkArchive* CopyRange(CIdGkArchive* first, CIdGkArchive* last, CIdGkArchive* dest)
    {
        return CopyRange(first, last, dest, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Reinterprets both range ends as CConfigSoundEffect pointers and the allocator as std.agr,
    /// then forwards to the tagged DestroyRange, so the elements are handed over as
    /// CConfigSoundEffect records.
    /// </summary>
    internal static void DestroyRange(std.doi* first, std.doi* last, std.gwn* allocator)
    {
        DestroyRange((global::Selsavio.Cfg.CConfigSoundEffect*)(first), (global::Selsavio.Cfg.CConfigSoundEffect*)(last), (global::std.agr*)(allocator), default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Does the same reinterpreting forward as the overload above, for a different element and
    /// allocator pair.
    /// </summary>
    internal static void DestroyRange(std.doc* first, std.doc* last, std.gwp* allocator)
    {
        DestroyRange((global::Selsavio.Cfg.CConfigSoundEffect*)(first), (global::Selsavio.Cfg.CConfigSoundEffect*)(last), (global::std.agr*)(allocator), default(std._Nonscalar_ptr_iterator_tag));
    }

    internal static void DestroyRange(std.any* first, std.any* last, std.gwr* allocator)
    {
        // Walks the range in 60-byte steps and stops only when the pointer exactly equals last, so
        // the byte distance from first to last must be a multiple of 60. An empty range (first
        // equal to last) makes no calls. The allocator argument is not used.
        for (byte* item = (byte*)first; item != (byte*)last; item += 60)
        {
            // Hands the sub-object at byte offset 12 of each element to afws. For a three-element
            // range of 180 bytes, the calls receive first plus 12, 72 and 132.
            afws((aqb*)(item + 12));
        }
    }

    internal static void DestroyRange(std.gwz* first, std.gwz* last, std.gwt* allocator)
    {
        // Uses the same walk with a 68-byte stride, so the distance from first to last must be a
        // multiple of 68. The allocator is again unused.
        for (byte* item = (byte*)first; item != (byte*)last; item += 68)
        {
            // Offset 12 of each element goes to afwt. Two elements (136 bytes) give calls at first
            // plus 12 and 80.
            afwt((iig*)(item + 12));
        }
    }

    internal static void DestroyRange(std.gxa* first, std.gxa* last, std.gwv* allocator)
    {
        // Uses the same 68-byte stride and offset 12 as the previous overload but calls afwu.
        for (byte* item = (byte*)first; item != (byte*)last; item += 68)
        {
            // Three elements (204 bytes) give calls at first plus 12, 80 and 148.
            afwu((iij*)(item + 12));
        }
    }

    internal static void DestroyRange(std.gxb* first, std.gxb* last, std.gwx* allocator)
    {
        // Another reinterpreting forward to the CConfigSoundEffect overload, with the allocator
        // cast to std.agr.
        DestroyRange((global::Selsavio.Cfg.CConfigSoundEffect*)(first), (global::Selsavio.Cfg.CConfigSoundEffect*)(last), (global::std.agr*)(allocator), default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Copies the 8-byte double at offset 0 and the 4-byte int at offset 8 one at a time, and
    /// leaves any bytes of target past offset 12 unchanged. Returns target so calls can be chained.
    /// If target and source are the same record, the same values are simply rewritten.
    /// </summary>
    internal static tw* Assign(tw* target, tw* source)
    {
        *(double*)target = *(double*)source;
        *(int*)((byte*)target + 8) = *(int*)((byte*)source + 8);
        return target;
    }

    internal static bool IsStateActive(gel* value)
    {
        // The flag word is the int at byte offset 4, just after the uint that GetValue reads at
        // offset 0.
        int flags = *(int*)((byte*)value + 4);
        // Active needs bit 0 set and at least one of bits 1 to 13 set. Flags 0x3 give true. Flags
        // 0x1 give false because the masked part is zero, and 0x2 give false because bit 0 is
        // clear. Bit 14 and above are ignored, so 0x4001 is false.
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gkk* value)
    {
        int flags = *(int*)((byte*)value + 4);
        // This is the exact negation of the IsStateActive test by De Morgan's law, so for the same
        // flag word exactly one of the two is true. Flags 0x1 and 0x0 are both inactive.
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    /// <summary>
    /// Clears only bit 0 and keeps bits 1 to 31. Afterwards IsStateInactive on the same record is
    /// true whatever the other bits hold. Returns value so calls can be chained.
    /// </summary>
    internal static gkk* ClearState(gkk* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gkk* value)
    {
        // Reads the uint at offset 0 and does not touch the flag word at offset 4.
        return *(uint*)value;
    }

    /// <summary>
    /// Overwrites only the uint at offset 0 from *newValue and leaves the flags alone. newValue is
    /// dereferenced, so it must point to readable memory.
    /// </summary>
    internal static void SetValue(gkk* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gkk* value, bool state)
    {
        // Replaces bit 0 with the bool and keeps every other bit. For flags 0x6, SetState(true)
        // yields 0x7, which IsStateActive accepts. For flags 0x0 it yields 0x1, which is still
        // inactive because bits 1 to 13 are zero.
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    /// <summary>
    /// From here the group of accessors repeats for each further pair of pointer types, with the
    /// same offsets, masks and results as the group above.
    /// </summary>
    internal static bool IsStateActive(gem* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gkl* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    internal static gkl* ClearState(gkl* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gkl* value)
    {
        return *(uint*)value;
    }

    internal static void SetValue(gkl* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gkl* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    /// <summary>
    /// In this copy, flags 0x3FFF have bit 0 and all of bits 1 to 13 set, so the record is active.
    /// </summary>
    internal static bool IsStateActive(geo* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gkn* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    internal static gkn* ClearState(gkn* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gkn* value)
    {
        return *(uint*)value;
    }

    internal static void SetValue(gkn* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gkn* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    internal static bool IsStateActive(gep* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gko* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    internal static gko* ClearState(gko* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gko* value)
    {
        return *(uint*)value;
    }

    internal static void SetValue(gko* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gko* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    /// <summary>
    /// Flags 0x8001 are inactive here too. Bit 15 lies outside the 0x3FFE mask and bits 1 to 13 are
    /// zero, so only the first part of the test passes.
    /// </summary>
    internal static bool IsStateActive(geq* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gkp* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    internal static gkp* ClearState(gkp* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gkp* value)
    {
        return *(uint*)value;
    }

    internal static void SetValue(gkp* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gkp* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    internal static bool IsStateActive(ger* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gkq* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    /// <summary>
    /// Clearing bit 0 on flags 0x7 leaves 0x6. Bits 1 and 2 survive, so a later SetState(true)
    /// makes the record active again without rebuilding them.
    /// </summary>
    internal static gkq* ClearState(gkq* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gkq* value)
    {
        return *(uint*)value;
    }

    internal static void SetValue(gkq* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gkq* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    internal static bool IsStateActive(ges* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gkr* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    internal static gkr* ClearState(gkr* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gkr* value)
    {
        return *(uint*)value;
    }

    /// <summary>
    /// Only the value changes here. A record that was active stays active after SetValue, because
    /// offset 4 is not written.
    /// </summary>
    internal static void SetValue(gkr* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gkr* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    internal static bool IsStateActive(geu* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gks* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    internal static gks* ClearState(gks* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gks* value)
    {
        return *(uint*)value;
    }

    internal static void SetValue(gks* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gks* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    /// <summary>
    /// Flags of -1 (all bits set) pass both parts of the test, so the record is active.
    /// </summary>
    internal static bool IsStateActive(gev* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gkt* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    internal static gkt* ClearState(gkt* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gkt* value)
    {
        return *(uint*)value;
    }

    internal static void SetValue(gkt* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gkt* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    internal static bool IsStateActive(gew* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }

    internal static bool IsStateInactive(gku* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) == 0 || (flags & 0x3FFE) == 0;
    }

    internal static gku* ClearState(gku* value)
    {
        *(int*)((byte*)value + 4) &= ~1;
        return value;
    }

    internal static uint GetValue(gku* value)
    {
        return *(uint*)value;
    }

    internal static void SetValue(gku* value, uint* newValue)
    {
        *(uint*)value = *newValue;
    }

    internal static void SetState(gku* value, bool state)
    {
        int* flags = (int*)((byte*)value + 4);
        *flags = (*flags & ~1) | (state ? 1 : 0);
    }

    /// <summary>
    /// Uses the same test as every earlier IsStateActive. Flags 0x10 give false because bit 0 is
    /// clear, while 0x11 would give true since bit 4 lies inside the mask.
    /// </summary>
    internal static bool IsStateActive(gex* value)
    {
        int flags = *(int*)((byte*)value + 4);
        return (flags & 1) != 0 && (flags & 0x3FFE) != 0;
    }
}
