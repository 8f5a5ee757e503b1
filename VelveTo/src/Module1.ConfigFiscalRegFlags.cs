/*
 * Reports whether a change flag is set on native settings records by reading 32-bit flag words at
 * fixed byte offsets and testing bit 3, the bit the FlagMask helpers return as 8. Per-type checks
 * are combined per fiscal register model, and IsFiscalRegConfigSet joins them all with
 * short-circuit ORs. The IndexBlock setters store a 15-bit value in the low half of a packed word,
 * and the IsXxxInRange checks accept exactly the same 0 to 32767 range. The ReserveVector
 * overloads call VectorReserve only for a non-zero count.
 */
using System.Windows.Forms;
using Selsavio;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator;
using Selsavio.Cfg.Configurator.Validated;

unsafe partial class Module1
{
    /// <summary>
    /// Reads the int at byte 16 of the record and isolates bit 3 with a shift and mask, so a word
    /// of 8 or 24 gives true and a word of 7 gives false.
    /// </summary>
    internal static bool IsBpnRecordSet(BpnRecord* record)
    {
        return (*(int*)((byte*)record + 16) >> 3 & 1) != 0;
    }
    internal static bool IsValidatedPoolItemOSet(ValidatedPoolItemO* Val)
    {
        return (*(int*)((byte*)Val + 16) >> 3 & 1) != 0;
    }
    /// <summary>
    /// Returns 8, which is 1 &lt;&lt; 3, the same bit every flag check here reads with `&gt;&gt; 3
    /// &amp; 1`.
    /// </summary>
    internal static uint FlagMaskPoolItemO()
    {
        return 8u;
    }
    /// <summary>
    /// The CFlags overloads read the flags word at offset 0 of the pointer they get, while the
    /// record overloads add the record's own offset first.
    /// </summary>
    internal static bool IsPoolItemJFlagsSet(PoolItemJ.CFlags* flags)
    {
        return (*(int*)flags >> 3 & 1) != 0;
    }
    internal static bool IsPoolItemJSet(PoolItemJ* record)
    {
        return (*(int*)((byte*)record + 16) >> 3 & 1) != 0;
    }
    internal static bool IsValidatedPoolItemKSet(ValidatedPoolItemK* Val)
    {
        return (*(int*)((byte*)Val + 16) >> 3 & 1) != 0;
    }
    internal static uint FlagMaskPoolItemK()
    {
        return 8u;
    }
    internal static bool IsPoolItemFFlagsSet(PoolItemF.CFlags* flags)
    {
        return (*(int*)flags >> 3 & 1) != 0;
    }
    internal static bool IsPoolItemFSet(PoolItemF* record)
    {
        return (*(int*)((byte*)record + 16) >> 3 & 1) != 0;
    }
    internal static bool IsValidatedPoolItemGSet(ValidatedPoolItemG* Val)
    {
        return (*(int*)((byte*)Val + 16) >> 3 & 1) != 0;
    }
    internal static uint FlagMaskPoolItemG()
    {
        return 8u;
    }
    internal static bool IsPoolItemBFlagsSet(PoolItemB.CFlags* flags)
    {
        return (*(int*)flags >> 3 & 1) != 0;
    }
    internal static bool IsPoolItemBSet(PoolItemB* record)
    {
        return (*(int*)((byte*)record + 16) >> 3 & 1) != 0;
    }
    internal static bool IsValidatedPoolItemCSet(ValidatedPoolItemC* Val)
    {
        return (*(int*)((byte*)Val + 16) >> 3 & 1) != 0;
    }
    internal static uint FlagMaskPoolItemC()
    {
        return 8u;
    }
    internal static bool IsFlagBlockDFlagsSet(FlagBlockD.CFlags* flags)
    {
        return (*(int*)flags >> 3 & 1) != 0;
    }
    /// <summary>
    /// The FlagBlockD and ConfigItemC checks read their flag word at byte 8, not 16, so these
    /// offsets follow each type's own field position.
    /// </summary>
    internal static bool IsFlagBlockDSet(FlagBlockD* block)
    {
        return (*(int*)((byte*)block + 8) >> 3 & 1) != 0;
    }
    internal static bool IsConfigItemCSet(ConfigItemC* Val)
    {
        return (*(int*)((byte*)Val + 8) >> 3 & 1) != 0;
    }
    internal static uint FlagMaskConfigItemC()
    {
        return 8u;
    }
    internal static bool IsFlagBlockEFlagsSet(FlagBlockE.CFlags* flags)
    {
        return (*(int*)flags >> 3 & 1) != 0;
    }
    /// <summary>
    /// The FlagBlockE, ConfigItemB, FlagBlockF and ConfigItemA checks read their flag word at byte
    /// 4.
    /// </summary>
    internal static bool IsFlagBlockESet(FlagBlockE* block)
    {
        return (*(int*)((byte*)block + 4) >> 3 & 1) != 0;
    }
    internal static bool IsConfigItemBSet(ConfigItemB* Val)
    {
        return (*(int*)((byte*)Val + 4) >> 3 & 1) != 0;
    }
    /// <summary>
    /// Tests five flag words at fixed offsets inside the Demo model block and stops at the first
    /// one whose bit 3 is set; the offsets must track the struct's layout, or the check reads the
    /// wrong field.
    /// </summary>
    internal static bool IsDemoParamsSet(CValidatedDemoFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 8) >> 3 & 1) != 0
            || (*(int*)(p + 60) >> 3 & 1) != 0
            || (*(int*)(p + 104) >> 3 & 1) != 0
            || (*(int*)(p + 148) >> 3 & 1) != 0
            || (*(int*)(p + 192) >> 3 & 1) != 0;
    }
    /// <summary>
    /// Returns the same result as IsDemoParamsSet by delegating to it, so both names give one
    /// answer for a given record.
    /// </summary>
    internal static bool AnyDemoParamsSet(CValidatedDemoFiscalRegParamsConfig* Val)
    {
        return IsDemoParamsSet(Val);
    }
    internal static bool IsFelixParamsSet(CValidatedFelixFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 96) >> 3 & 1) != 0
            || (*(int*)(p + 140) >> 3 & 1) != 0
            || (*(int*)(p + 184) >> 3 & 1) != 0
            || (*(int*)(p + 228) >> 3 & 1) != 0;
    }
    internal static bool AnyFelixParamsSet(CValidatedFelixFiscalRegParamsConfig* Val)
    {
        return IsFelixParamsSet(Val);
    }
    /// <summary>
    /// Checks two flag words, at bytes 28 and 96.
    /// </summary>
    internal static bool IsFelix80FParamsSet(CValidatedFelix80FFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 96) >> 3 & 1) != 0;
    }
    /// <summary>
    /// Repeats the offsets of IsFelix80FParamsSet rather than calling it, so a layout change must
    /// update both methods to keep their results equal; IsFiscalRegConfigSet uses this variant.
    /// </summary>
    internal static bool AnyFelix80FParamsSet(CValidatedFelix80FFiscalRegParamsConfig* Val)
    {
        byte* p = (byte*)Val;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 96) >> 3 & 1) != 0;
    }
    internal static bool IsPrimAzimuthParamsSet(CValidatedPrimAzimuthFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 72) >> 3 & 1) != 0
            || (*(int*)(p + 116) >> 3 & 1) != 0
            || (*(int*)(p + 160) >> 3 & 1) != 0
            || (*(int*)(p + 204) >> 3 & 1) != 0;
    }
    internal static bool AnyPrimAzimuthParamsSet(CValidatedPrimAzimuthFiscalRegParamsConfig* Val)
    {
        return IsPrimAzimuthParamsSet(Val);
    }
    /// <summary>
    /// The Shtrich and RrElectro checks use the same three offsets, 4, 48 and 92, so both blocks
    /// place their flag words alike.
    /// </summary>
    internal static bool IsShtrichParamsSet(CValidatedShtrichFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 4) >> 3 & 1) != 0
            || (*(int*)(p + 48) >> 3 & 1) != 0
            || (*(int*)(p + 92) >> 3 & 1) != 0;
    }
    internal static bool AnyShtrichParamsSet(CValidatedShtrichFiscalRegParamsConfig* Val)
    {
        return IsShtrichParamsSet(Val);
    }
    internal static uint FlagMaskConfigItemA()
    {
        return 8u;
    }
    internal static bool IsFlagBlockFFlagsSet(FlagBlockF.CFlags* flags)
    {
        return (*(int*)flags >> 3 & 1) != 0;
    }
    internal static bool IsFlagBlockFSet(FlagBlockF* block)
    {
        return (*(int*)((byte*)block + 4) >> 3 & 1) != 0;
    }
    internal static bool IsConfigItemASet(ConfigItemA* Val)
    {
        return (*(int*)((byte*)Val + 4) >> 3 & 1) != 0;
    }
    internal static bool IsRrElectroParamsSet(CValidatedRrElectroFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 4) >> 3 & 1) != 0
            || (*(int*)(p + 48) >> 3 & 1) != 0
            || (*(int*)(p + 92) >> 3 & 1) != 0;
    }
    internal static bool AnyRrElectroParamsSet(CValidatedRrElectroFiscalRegParamsConfig* Val)
    {
        return IsRrElectroParamsSet(Val);
    }
    internal static bool IsAtolDto9ParamsSet(CValidatedAtolDto9FiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 4) >> 3 & 1) != 0
            || (*(int*)(p + 48) >> 3 & 1) != 0;
    }
    /// <summary>
    /// Duplicates the two offsets of IsAtolDto9ParamsSet; IsFiscalRegConfigSet calls this Any form.
    /// </summary>
    internal static bool AnyAtolDto9ParamsSet(CValidatedAtolDto9FiscalRegParamsConfig* Val)
    {
        byte* p = (byte*)Val;
        return (*(int*)(p + 4) >> 3 & 1) != 0
            || (*(int*)(p + 48) >> 3 & 1) != 0;
    }
    /// <summary>
    /// The AtolDto10 block has a single flag word at byte 28, so Is and Any read the same int.
    /// </summary>
    internal static bool IsAtolDto10ParamsSet(CValidatedAtolDto10FiscalRegParamsConfig* config)
    {
        return (*(int*)((byte*)config + 28) >> 3 & 1) != 0;
    }
    internal static bool AnyAtolDto10ParamsSet(CValidatedAtolDto10FiscalRegParamsConfig* Val)
    {
        return (*(int*)((byte*)Val + 28) >> 3 & 1) != 0;
    }
    internal static bool IsReceiptPrinterParamsSet(CValidatedReceiptPrinterFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 84) >> 3 & 1) != 0
            || (*(int*)(p + 128) >> 3 & 1) != 0
            || (*(int*)(p + 172) >> 3 & 1) != 0
            || (*(int*)(p + 216) >> 3 & 1) != 0;
    }
    internal static bool AnyReceiptPrinterParamsSet(CValidatedReceiptPrinterFiscalRegParamsConfig* Val)
    {
        return IsReceiptPrinterParamsSet(Val);
    }
    internal static bool IsFarozParamsSet(CValidatedFarozFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 96) >> 3 & 1) != 0;
    }
    /// <summary>
    /// Like the Felix80F and AtolDto9 pairs, this copies the body of its Is counterpart and is the
    /// form the aggregate check calls.
    /// </summary>
    internal static bool AnyFarozParamsSet(CValidatedFarozFiscalRegParamsConfig* Val)
    {
        byte* p = (byte*)Val;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 96) >> 3 & 1) != 0;
    }
    internal static bool IsFiscalBoxParamsSet(CValidatedFiscalBoxFiscalRegParamsConfig* config)
    {
        return (*(int*)((byte*)config + 28) >> 3 & 1) != 0;
    }
    internal static bool AnyFiscalBoxParamsSet(CValidatedFiscalBoxFiscalRegParamsConfig* Val)
    {
        return (*(int*)((byte*)Val + 28) >> 3 & 1) != 0;
    }
    internal static bool IsFiscatParamsSet(CValidatedFiscatFiscalRegParamsConfig* config)
    {
        return (*(int*)((byte*)config + 28) >> 3 & 1) != 0;
    }
    internal static bool AnyFiscatParamsSet(CValidatedFiscatFiscalRegParamsConfig* Val)
    {
        return (*(int*)((byte*)Val + 28) >> 3 & 1) != 0;
    }
    internal static bool IsAzryParamsSet(CValidatedAzryFiscalRegParamsConfig* config)
    {
        byte* p = (byte*)config;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 96) >> 3 & 1) != 0;
    }
    internal static bool AnyAzryParamsSet(CValidatedAzryFiscalRegParamsConfig* Val)
    {
        byte* p = (byte*)Val;
        return (*(int*)(p + 28) >> 3 & 1) != 0
            || (*(int*)(p + 96) >> 3 & 1) != 0;
    }
    internal static uint FlagMaskErrorMessage()
    {
        return 8u;
    }
    internal static bool IsContainerProxyFlagsSet(ContainerProxySource.CFlags* flags)
    {
        return (*(int*)flags >> 3 & 1) != 0;
    }
    /// <summary>
    /// Reads bit 3 of the word at byte 16, as the pool item record checks do.
    /// </summary>
    internal static bool IsContainerProxySet(ContainerProxySource* source)
    {
        return (*(int*)((byte*)source + 16) >> 3 & 1) != 0;
    }
    internal static bool IsErrorMessageSet(ErrorMessageItem* Val)
    {
        return (*(int*)((byte*)Val + 16) >> 3 & 1) != 0;
    }
    /// <summary>
    /// Returns true if any field of the whole fiscal register config carries the change flag, so a
    /// false result means every listed field and every nested model block is unflagged.
    /// </summary>
    internal static bool IsFiscalRegConfigSet(CValidatedFiscalRegConfig* config)
    {
        byte* p = (byte*)config;
        // Plain flag words are tested in place, while each nested model block is passed to its own
        // checker at its base offset, for example the Demo block at byte 984, whose flag at its
        // byte 8 lands at byte 992. The ORs short-circuit, so an early set flag skips the later
        // checks, including the calls to IsValidatedTimeRecordSet and IsValidatedRecord68Set.
        return (*(int*)(p + 60) >> 3 & 1) != 0
            || (*(int*)(p + 104) >> 3 & 1) != 0
            || (*(int*)(p + 156) >> 3 & 1) != 0
            || (*(int*)(p + 200) >> 3 & 1) != 0
            || (*(int*)(p + 268) >> 3 & 1) != 0
            || (*(int*)(p + 312) >> 3 & 1) != 0
            || (*(int*)(p + 356) >> 3 & 1) != 0
            || (*(int*)(p + 400) >> 3 & 1) != 0
            || (*(int*)(p + 444) >> 3 & 1) != 0
            || (*(int*)(p + 488) >> 3 & 1) != 0
            || (*(int*)(p + 536) >> 3 & 1) != 0
            || (*(int*)(p + 592) >> 3 & 1) != 0
            || (*(int*)(p + 648) >> 3 & 1) != 0
            || (*(int*)(p + 716) >> 3 & 1) != 0
            || (*(int*)(p + 772) >> 3 & 1) != 0
            || (*(int*)(p + 828) >> 3 & 1) != 0
            || (*(int*)(p + 884) >> 3 & 1) != 0
            || (*(int*)(p + 940) >> 3 & 1) != 0
            || IsDemoParamsSet((CValidatedDemoFiscalRegParamsConfig*)(p + 984))
            || IsFelixParamsSet((CValidatedFelixFiscalRegParamsConfig*)(p + 1216))
            || AnyFelix80FParamsSet((CValidatedFelix80FFiscalRegParamsConfig*)(p + 1484))
            || IsPrimAzimuthParamsSet((CValidatedPrimAzimuthFiscalRegParamsConfig*)(p + 1620))
            || IsShtrichParamsSet((CValidatedShtrichFiscalRegParamsConfig*)(p + 1864))
            || IsRrElectroParamsSet((CValidatedRrElectroFiscalRegParamsConfig*)(p + 1996))
            || AnyAtolDto9ParamsSet((CValidatedAtolDto9FiscalRegParamsConfig*)(p + 2128))
            || (*(int*)(p + 2244) >> 3 & 1) != 0
            || IsReceiptPrinterParamsSet((CValidatedReceiptPrinterFiscalRegParamsConfig*)(p + 2284))
            || AnyFarozParamsSet((CValidatedFarozFiscalRegParamsConfig*)(p + 2540))
            || (*(int*)(p + 2704) >> 3 & 1) != 0
            || (*(int*)(p + 2772) >> 3 & 1) != 0
            || AnyAzryParamsSet((CValidatedAzryFiscalRegParamsConfig*)(p + 2812))
            || (*(int*)(p + 2952) >> 3 & 1) != 0
            || (*(int*)(p + 2996) >> 3 & 1) != 0
            || (*(int*)(p + 3040) >> 3 & 1) != 0
            || (*(int*)(p + 3084) >> 3 & 1) != 0
            || (*(int*)(p + 3128) >> 3 & 1) != 0
            || (*(int*)(p + 3172) >> 3 & 1) != 0
            || (*(int*)(p + 3284) >> 3 & 1) != 0
            || (*(int*)(p + 3340) >> 3 & 1) != 0
            || (*(int*)(p + 3428) >> 3 & 1) != 0
            || (*(int*)(p + 3496) >> 3 & 1) != 0
            || (*(int*)(p + 3540) >> 3 & 1) != 0
            || (*(int*)(p + 3608) >> 3 & 1) != 0
            || IsValidatedTimeRecordSet((AhvSource*)(p + 3648))
            || IsValidatedRecord68Set((ValidatedRecord68*)(p + 3692))
            || IsValidatedTimeRecordSet((AhvSource*)(p + 3760))
            || IsValidatedRecord68Set((ValidatedRecord68*)(p + 3804))
            || IsValidatedRecord68Set((ValidatedRecord68*)(p + 3872))
            || IsValidatedRecord68Set((ValidatedRecord68*)(p + 3940));
    }
    /// <summary>
    /// A count of 0 returns without calling VectorReserve; any positive count is passed on
    /// unchanged.
    /// </summary>
    internal static void ReserveVectorA(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            VectorReserve(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Uses the larger of the two counts, so calling it with 3 and 10 reserves 10, and calling it
    /// with 0 and 0 makes no call at all.
    /// </summary>
    internal static void ReserveVectorA(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            VectorReserve(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// ReserveVectorB, C and D have the same bodies as ReserveVectorA and differ only by name.
    /// </summary>
    internal static void ReserveVectorB(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            VectorReserve(_Vec, Rsrv);
        }
    }
    internal static void ReserveVectorB(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            VectorReserve(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Accepts exactly the values that SetIndexBlockR will store, so callers can test a value
    /// before setting it.
    /// </summary>
    internal static bool IsPayTypeValueInRange(uint* Val)
    {
        // Reading the uint as a signed int turns any value of 2^31 or more into a negative number,
        // which the next test rejects along with ordinary negatives.
        int value = *(int*)Val;
        if (value < 0)
        {
            return false;
        }
        return value <= 32767;
    }
    /// <summary>
    /// Stores Val in bits 1 to 15 of the block's first word and sets bit 0, leaving the upper 16
    /// bits untouched, then returns the same pointer so calls can be chained.
    /// </summary>
    internal static IndexBlockR* SetIndexBlockR(IndexBlockR* block, uint Val)
    {
        int bits = *(int*)block;
        // A value above 32767, or one of 2^31 or more after the cast to int, skips the store and
        // falls through to the clear below.
        if ((int)Val >= 0 && (int)Val <= 32767)
        {
            // Shifting left 9 and then arithmetically right 25 extracts bits 16 to 22 as a signed
            // 7-bit number from -64 to 63; for the word 0x110000 this gives 17.
            int kind = bits << 9 >> 25;
            // Only a kind other than 0 or 1 allows the store; the XOR-mask-XOR merge copies bits 1
            // to 15 from Val << 1 and keeps every other bit. With the word 0x110000 and Val 5 the
            // result is 0x11000B, which is 1114123. A kind of 0 or 1 clears the low half even for
            // a valid Val.
            if (kind != 0 && kind != 1)
            {
                *(int*)block = ((int)Val << 1 ^ bits) & 65534 ^ bits | 1;
                return block;
            }
        }
        *(int*)block = bits & -65536;
        // On every failed path the low 16 bits, including bit 0, are now zero, so a rejected value
        // leaves no stale index behind.
        return block;
    }
    /// <summary>
    /// Reinterprets the pay type as an IndexBlockR, so it follows the same range and kind rules,
    /// and it discards the returned pointer.
    /// </summary>
    internal static void SetFiscalRegPayType(CNumFiscalRegPayType* payType, uint Val)
    {
        SetIndexBlockR((IndexBlockR*)payType, Val);
    }
    internal static void ReserveVectorC(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            VectorReserve(_Vec, Rsrv);
        }
    }
    internal static void ReserveVectorC(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            VectorReserve(_Vec, Rsrv);
        }
    }
    internal static void ReserveVectorD(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            VectorReserve(_Vec, Rsrv);
        }
    }
    internal static void ReserveVectorD(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            VectorReserve(_Vec, Rsrv);
        }
    }
    /// <summary>
    /// Has the same body as IsPayTypeValueInRange and matches the range that SetIndexBlockP
    /// accepts.
    /// </summary>
    internal static bool IsIndexValueInRange(uint* Val)
    {
        int value = *(int*)Val;
        if (value < 0)
        {
            return false;
        }
        return value <= 32767;
    }
    /// <summary>
    /// Uses the same packing as SetIndexBlockR: bits 1 to 15 take Val, bit 0 marks it as set, and
    /// an out-of-range Val or a kind of 0 or 1 clears the low half.
    /// </summary>
    internal static IndexBlockP* SetIndexBlockP(IndexBlockP* block, uint Val)
    {
        int bits = *(int*)block;
        if ((int)Val >= 0 && (int)Val <= 32767)
        {
            int kind = bits << 9 >> 25;
            if (kind != 0 && kind != 1)
            {
                *(int*)block = ((int)Val << 1 ^ bits) & 65534 ^ bits | 1;
                return block;
            }
        }
        *(int*)block = bits & -65536;
        return block;
    }
}
