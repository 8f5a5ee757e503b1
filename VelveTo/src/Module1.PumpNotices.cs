/*
 * Builds, copies, tests and tears down native notification records by writing 32-bit words at
 * fixed byte offsets inside the structures they point to. Many records embed an 8-byte optional
 * value: a 32-bit payload followed by a header word. In that header, bit 0 marks the payload
 * present, bits 1–13 hold a primary kind and bits 14–26 a secondary kind, and the Init, Set, Is
 * and Get helpers all share this layout. Where a Release counterpart exists, each Delete method
 * runs the same member cleanup and then frees the record only when bit 0 of its second argument is
 * set. The remaining helpers copy fixed-layout payment entries and key/value slots, and manage
 * buffers whose first two words are begin and end addresses, counting and stepping 64 bytes per
 * element.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using CStr = Selsavio.CStr;

internal partial class Module1
{
    /// <summary>
    /// Clears the first 32-bit word of the flags object and returns the same pointer so calls can
    /// be chained.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData.CFlags* ResetFlags(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData.CFlags* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Empty body, so releasing the flags object changes nothing and may be repeated.
    /// </summary>
    internal static unsafe void ReleaseFlags2(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData.CFlags* a)
    {
    }

    /// <summary>
    /// Zeroes the leading word, then builds two optional values: payload at 4 with header at 8, and
    /// payload at 16 with header at 20. In each header the clear and set masks are disjoint and
    /// together equal 0x3FFE, so on a zeroed word the primary-kind field becomes exactly 0xA2A for
    /// the first value and 0x898 for the second. The secondary-kind bits are then cleared and bit 0
    /// stays 0, and the repeated zeroing after that does not change the result.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData* InitAuthorizationData(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusAuthorizationData* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4 + 4) = 0;
        *(int*)((nint)a + 4 + 4) = (*(int*)((nint)a + 4 + 4) & ~0x35D4) | 0xA2A;
        *(int*)((nint)a + 4 + 4) = *(int*)((nint)a + 4 + 4) & ~0x7FFC000;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4 + 4) = (*(int*)((nint)a + 4 + 4) & ~0x1) | 0x0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4 + 4) = (*(int*)((nint)a + 4 + 4) & ~0x1) | 0x0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 16 + 4) = 0;
        *(int*)((nint)a + 16 + 4) = (*(int*)((nint)a + 16 + 4) & ~0x3766) | 0x898;
        *(int*)((nint)a + 16 + 4) = *(int*)((nint)a + 16 + 4) & ~0x7FFC000;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 16 + 4) = (*(int*)((nint)a + 16 + 4) & ~0x1) | 0x0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 16 + 4) = (*(int*)((nint)a + 16 + 4) & ~0x1) | 0x0;
        // The four trailing members alternate volume and money at a 24-byte stride (32, 56, 80,
        // 104); their own layout is set by InitFuelVolumeUnit and InitMoney.
        InitFuelVolumeUnit((Selsavio.GkTypes.CFuelVolumeUnit*)((nint)a + 32));
        InitMoney((Selsavio.GkTypes.CMoneyUnit*)((nint)a + 56));
        InitFuelVolumeUnit((Selsavio.GkTypes.CFuelVolumeUnit*)((nint)a + 80));
        InitMoney((Selsavio.GkTypes.CMoneyUnit*)((nint)a + 104));
        return a;
    }

    /// <summary>
    /// Cleans up the result helper at byte 128, then frees the record only when bit 0 of b is set.
    /// It returns a in both cases, so after a free the returned pointer must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteOperationResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* a, uint b)
    {
        // Member cleanup runs first so the helper is never touched after its storage is released.
        DestructResultHelper((Selsavio.TResultStuff.CResultHelper*)((nint)a + 128));
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Same member cleanup as DeleteOperationResult but leaves the record's storage in place, for
    /// callers that keep or free it themselves.
    /// </summary>
    internal static unsafe void ReleaseOperationResult(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPetrolPlusOperationResult* a)
    {
        DestructResultHelper((Selsavio.TResultStuff.CResultHelper*)((nint)a + 128));
    }

    /// <summary>
    /// Builds one optional value with the payload at 0 and the header at 4. The primary-kind field
    /// becomes 0xA38 (0x35C6 | 0xA38 = 0x3FFE, so the whole field is overwritten), the secondary
    /// kind is cleared, and bit 0 is clear so payload 0 reads as absent.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* InitPumpRestart(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x35C6) | 0xA38;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        return a;
    }

    /// <summary>
    /// No member cleanup is needed here, so only bit 0 of b matters: when set the storage is freed,
    /// when clear it is kept. a is returned either way.
    /// </summary>
    internal static unsafe void* DeletePumpRestart(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* a, uint b)
    {
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Empty, matching DeletePumpRestart, which also has no member cleanup.
    /// </summary>
    internal static unsafe void ReleasePumpRestart(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpReStartWhenFullT* a)
    {
    }

    /// <summary>
    /// The result helper sits at byte 12 here instead of 128; otherwise this follows
    /// DeleteOperationResult.
    /// </summary>
    internal static unsafe void* DeletePumpStartError(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* a, uint b)
    {
        DestructResultHelper((Selsavio.TResultStuff.CResultHelper*)((nint)a + 12));
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Cleans only the helper at byte 12 and leaves the record's storage alone.
    /// </summary>
    internal static unsafe void ReleasePumpStartError(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartError* a)
    {
        DestructResultHelper((Selsavio.TResultStuff.CResultHelper*)((nint)a + 12));
    }

    /// <summary>
    /// Reads the header at offset 4 and returns false only when bit 0 is set and the primary-kind
    /// bits (mask 0x3FFE) are non-zero. A zero header, or any header with bit 0 clear, yields true;
    /// for example 0x8A3 gives false and 0x8A2 gives true. U1 marshaling makes the result a
    /// one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMeasureValueSet(Selsavio.GkTypes.MeasureValue* a)
    {
        int b = *(int*)((nint)a + 4);
        int tmp0;
        if ((b & 1) != 0 && (b & 0x3FFE) != 0)
        {
            tmp0 = 0;
        }
        else
        {
            tmp0 = 1;
        }
        return (byte)tmp0 != 0;
    }

    /// <summary>
    /// Applies the same test as IsMeasureValueSet and returns its negation, so it is true only when
    /// bit 0 is set and the primary-kind bits are non-zero. GetOptionalValue depends on this
    /// result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOptionalValueEmpty(Selsavio.GkTypes.NativeFuelPumpId* a)
    {
        int b = *(int*)((nint)a + 4);
        int tmp0;
        if ((b & 1) != 0 && (b & 0x3FFE) != 0)
        {
            tmp0 = 0;
        }
        else
        {
            tmp0 = 1;
        }
        return !((byte)tmp0 != 0);
    }

    /// <summary>
    /// Returns the payload word as unsigned with no header check, so a stored -1 comes back as
    /// 4294967295.
    /// </summary>
    internal static unsafe uint GetMeasureValue(Selsavio.GkTypes.MeasureValue* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Performs the same raw read as GetMeasureValue.
    /// </summary>
    internal static unsafe uint GetMeasureRawValue(Selsavio.GkTypes.MeasureValue* a)
    {
        return (uint)(*(int*)a);
    }

    /// <summary>
    /// Returns the payload only when IsOptionalValueEmpty reports true (bit 0 set and a non-zero
    /// primary kind) and 0 otherwise, so a stored 0 and an absent value look the same to callers.
    /// </summary>
    internal static unsafe uint GetOptionalValue(Selsavio.GkTypes.NativeFuelPumpId* a)
    {
        int tmp0;
        if (!IsOptionalValueEmpty(a))
        {
            tmp0 = 0;
        }
        else
        {
            tmp0 = *(int*)a;
        }
        return (uint)tmp0;
    }

    /// <summary>
    /// Copies both words, payload and header, from a into b, so the kinds and the presence bit move
    /// together; the destination b is returned.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureValue* CopyMeasureValue(Selsavio.GkTypes.MeasureValue* b, Selsavio.GkTypes.MeasureValue* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    /// <summary>
    /// Performs the same two-word copy for the fuel-pump id layout.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NativeFuelPumpId* CopyOptionalValue(Selsavio.GkTypes.NativeFuelPumpId* b, Selsavio.GkTypes.NativeFuelPumpId* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    /// <summary>
    /// Performs the same two-word copy. CIdFuelPump shares the payload-plus-header layout, which is
    /// what lets SetIdFuelPumpValue and InitIdFuelPump treat it as a NativeFuelPumpId.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelPump* CopyIdFuelPump(Selsavio.GkTypes.CIdFuelPump* b, Selsavio.GkTypes.CIdFuelPump* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    /// <summary>
    /// Zeroes the payload and header, then writes PrimaryMeasureKind into bits 1–13 and
    /// SecondaryMeasureKind into bits 14–26. The idiom x ^= ((v &lt;&lt; s) ^ x) &amp; mask
    /// replaces only the masked bits, so kind bits that do not fit are dropped. Example: primary
    /// 1105 puts 1105 &lt;&lt; 1 = 0x8A2 into the header, secondary 0 leaves bits 14–26 clear, and
    /// bit 0 stays 0.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureValue* InitMeasureValueKinds(Selsavio.GkTypes.MeasureValue* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        return a;
    }

    /// <summary>
    /// Packs the kinds the same way as InitMeasureValueKinds, then explicitly zeroes the payload
    /// and clears bit 0 so the value starts out absent.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NativeFuelPumpId* InitOptionalValueKinds(Selsavio.GkTypes.NativeFuelPumpId* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        return a;
    }

    /// <summary>
    /// Returns the fixed kind 1105. Shifted into header position it is 1105 &lt;&lt; 1 = 0x8A2, the
    /// same primary-kind bits that InitIdFuelPump writes.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind10()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1105;
    }

    /// <summary>
    /// Stores *Val as the payload and leaves the header, including bit 0, unchanged; pair it with
    /// SetMeasureValueFlag to mark the value present.
    /// </summary>
    internal static unsafe void AssignMeasureValueFromPointer(Selsavio.GkTypes.MeasureValue* a, uint* Val)
    {
        *(int*)a = (int)*Val;
    }

    /// <summary>
    /// Writes fState into bit 0 of the header with the XOR-merge idiom, leaving both kind fields
    /// intact.
    /// </summary>
    internal static unsafe void SetMeasureValueFlag(Selsavio.GkTypes.MeasureValue* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int b = !fState ? 0 : 1;
        *(int*)((nint)a + 4) ^= (*(int*)((nint)a + 4) ^ b) & 0x1;
    }

    /// <summary>
    /// Zeroes the payload and clears bit 0 but keeps both kind fields, so the value becomes absent
    /// while keeping its kinds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NativeFuelPumpId* ResetOptionalValue(Selsavio.GkTypes.NativeFuelPumpId* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        return a;
    }

    /// <summary>
    /// Stores Val and sets bit 0 only when Val is non-zero and the primary kind is neither 0 nor
    /// 1001. Every other case zeroes the payload and clears bit 0, so a Val of 0 always ends up
    /// absent.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.NativeFuelPumpId* SetOptionalValue(Selsavio.GkTypes.NativeFuelPumpId* a, uint Val)
    {
        if (Val != 0)
        {
            // Shifting left by 18 puts bit 13 into the sign bit, and the arithmetic right shift by
            // 19 brings bits 1–13 down sign-extended. For example, header 0x8A2 gives 1105, while
            // a field with bit 13 set comes out negative and still counts as non-zero.
            int b = *(int*)((nint)a + 4) << 18 >> 19;
            if (b != 0 && b != 1001)
            {
                *(int*)a = (int)Val;
                *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x1;
                return a;
            }
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        return a;
    }

    /// <summary>
    /// Empty body; destroying the id does nothing.
    /// </summary>
    internal static unsafe void DestroyIdFuelPump(Selsavio.GkTypes.CIdFuelPump* a)
    {
    }

    /// <summary>
    /// Reinterprets the id as a NativeFuelPumpId through the shared two-word layout, so the same
    /// kind check and zero handling apply.
    /// </summary>
    internal static unsafe void SetIdFuelPumpValue(Selsavio.GkTypes.CIdFuelPump* a, uint Val)
    {
        SetOptionalValue((Selsavio.GkTypes.NativeFuelPumpId*)a, Val);
    }

    /// <summary>
    /// Builds the header with primary kind 0x8A2 &gt;&gt; 1 = 1105 (0x375C | 0x8A2 = 0x3FFE, so the
    /// whole field is overwritten), clears the secondary kind and bit 0, then passes Val to
    /// SetOptionalValue. Because 1105 is neither 0 nor 1001, any non-zero Val is stored and marked
    /// present, while a Val of 0 leaves the id absent.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelPump* InitIdFuelPump(Selsavio.GkTypes.CIdFuelPump* a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x375C) | 0x8A2;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        // This call must come after the header is built, because SetOptionalValue decides what to
        // do from the primary-kind field.
        SetOptionalValue((Selsavio.GkTypes.NativeFuelPumpId*)a, Val);
        return a;
    }

    /// <summary>
    /// Empty body; none of the Init or Set helpers above leaves anything for this release to undo.
    /// </summary>
    internal static unsafe void ReleaseMeasureValue(Selsavio.GkTypes.MeasureValue* a)
    {
    }

    internal static unsafe void ReleaseOptionalValue(Selsavio.GkTypes.NativeFuelPumpId* a)
    {
    }

    internal static unsafe void ReleaseIdFuelPump(Selsavio.GkTypes.CIdFuelPump* a)
    {
    }

    /// <summary>
    /// Uses the same header values as InitPumpRestart: primary kind 0xA38, no secondary kind, and
    /// payload 0 marked absent.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* InitPumpStartOverSumIncome(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x35C6) | 0xA38;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        return a;
    }

    /// <summary>
    /// There is no member cleanup, so bit 0 of b alone decides whether the storage is freed.
    /// </summary>
    internal static unsafe void* DeletePumpStartOverSumIncome(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* a, uint b)
    {
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    internal static unsafe void ReleasePumpStartOverSumIncome(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPumpStartOverSumIncome* a)
    {
    }

    /// <summary>
    /// Sets the three buffer words to 0, which is the empty state that DeletePurchaseOverfill and
    /// ReleasePurchaseOverfill test for.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* InitPurchaseOverfill(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// When the first word is non-null, detaches iterators and frees the element buffer it points
    /// to. It then zeroes all three words so a later call sees an empty buffer and frees nothing
    /// twice. The record itself is freed only when bit 0 of b is set.
    /// </summary>
    internal static unsafe void* DeletePurchaseOverfill(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* a, uint b)
    {
        if (*(int*)a != 0)
        {
            // Iterators are orphaned before the buffer is freed so none is left pointing into the
            // released memory.
            OrphanAllIterators((std._Container_base0*)a);
            delete(*(void**)a);
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Performs the same buffer teardown as DeletePurchaseOverfill but does not free the record.
    /// </summary>
    internal static unsafe void ReleasePurchaseOverfill(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseOverfill* a)
    {
        if (*(int*)a != 0)
        {
            OrphanAllIterators((std._Container_base0*)a);
            delete(*(void**)a);
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// Uses the same header as InitPumpRestart and InitPumpStartOverSumIncome, with primary kind
    /// 0xA38.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* InitPurchaseTankLevelAlarm(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x35C6) | 0xA38;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & ~0x1) | 0x0;
        return a;
    }

    /// <summary>
    /// Bit 0 of b alone decides whether the storage is freed.
    /// </summary>
    internal static unsafe void* DeletePurchaseTankLevelAlarm(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* a, uint b)
    {
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    internal static unsafe void ReleasePurchaseTankLevelAlarm(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CPurchaseTankLevelAlarm* a)
    {
    }

    /// <summary>
    /// Lays out three parts: an optional value with payload at 0 and header at 4, a second one with
    /// payload at 12 and header at 16, and an empty three-word buffer at 24. Both headers get
    /// primary kind 0xA28 (0x35D6 | 0xA28 = 0x3FFE), no secondary kind and bit 0 clear.
    /// </summary>
    internal static unsafe Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* InitResetBasketPayments(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* a)
    {
        *(int*)a = 0;
        // b points at the header word at offset 4; the cast only reuses the pointer type.
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* b = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments*)((nint)a + 4);
        *(int*)b = 0;
        *(int*)b = (*(int*)b & ~0x35D6) | 0xA28;
        *(int*)b = *(int*)b & ~0x7FFC000;
        *(int*)a = 0;
        *(int*)b = (*(int*)b & ~0x1) | 0x0;
        *(int*)a = 0;
        *(int*)b = (*(int*)b & ~0x1) | 0x0;
        Selsavio.GkTypes.CIdPayMode* c = (Selsavio.GkTypes.CIdPayMode*)((nint)a + 12);
        *(int*)c = 0;
        *(int*)((nint)c + 4) = 0;
        *(int*)((nint)c + 4) = (*(int*)((nint)c + 4) & ~0x35D6) | 0xA28;
        *(int*)((nint)c + 4) = *(int*)((nint)c + 4) & ~0x7FFC000;
        *(int*)c = 0;
        *(int*)((nint)c + 4) = (*(int*)((nint)c + 4) & ~0x1) | 0x0;
        *(int*)c = 0;
        *(int*)((nint)c + 4) = (*(int*)((nint)c + 4) & ~0x1) | 0x0;
        // The zeroed words are the empty state that ClearResetBasketPaymentsContainer recognises.
        std.BankCardPayload* d = (std.BankCardPayload*)((nint)a + 24);
        *(int*)d = 0;
        *(int*)((nint)d + 4) = 0;
        *(int*)((nint)d + 8) = 0;
        return a;
    }

    /// <summary>
    /// Empties the payments buffer first, then frees the record only when bit 0 of b is set.
    /// </summary>
    internal static unsafe void* DeleteResetBasketPayments(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* a, uint b)
    {
        ClearResetBasketPaymentsContainer(a);
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    /// <summary>
    /// Works on the buffer at byte 24. If its first word is non-null, it orphans iterators,
    /// destroys the CStr elements between the first and second words using the helper at byte 36,
    /// and frees the buffer. In every case it zeroes the three words, so repeated calls do nothing.
    /// </summary>
    internal static unsafe void ClearResetBasketPaymentsContainer(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CResetBasketPayments* a)
    {
        std.BankCardPayload* tmp14 = (std.BankCardPayload*)((nint)a + 24);
        if (*(int*)tmp14 != 0)
        {
            OrphanAllIterators((std._Container_base0*)tmp14);
            // The elements are destroyed before the delete, while their storage still exists.
            DestroyStringRange((*(CStr**)tmp14), (*(CStr**)((nint)tmp14 + 4)), (std.NativeBagMap*)((nint)tmp14 + 12));
            delete(*(void**)tmp14);
        }
        *(int*)tmp14 = 0;
        *(int*)((nint)tmp14 + 4) = 0;
        *(int*)((nint)tmp14 + 8) = 0;
    }

    /// <summary>
    /// The result helper is at byte 12, as in DeletePumpStartError, and freeing depends on bit 0 of
    /// b.
    /// </summary>
    internal static unsafe void* DeleteSelectedPayModeFailed(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* a, uint b)
    {
        DestructResultHelper((Selsavio.TResultStuff.CResultHelper*)((nint)a + 12));
        if ((b & 1) != 0)
        {
            delete(a);
        }
        return a;
    }

    internal static unsafe void ReleaseSelectedPayModeFailed(Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CSelectedPayModeFailed* a)
    {
        DestructResultHelper((Selsavio.TResultStuff.CResultHelper*)((nint)a + 12));
    }

    /// <summary>
    /// Counts 64-byte elements as (end - begin) &gt;&gt; 6 from the first two words. Example: begin
    /// 0x1000 and end 0x1100 give 256 &gt;&gt; 6 = 4, and an empty buffer with both words 0 gives
    /// 0.
    /// </summary>
    internal static unsafe uint GetObjectVectorCount(Selsavio.GkMisc.CountedBuffer* a)
    {
        return (uint)((*(int*)((nint)a + 4) - *(int*)a) >> 6);
    }

    /// <summary>
    /// Copies the begin word into cursor b and returns b.
    /// </summary>
    internal static unsafe std.PointerCursor* CopyObjectVectorBegin(Selsavio.GkMisc.CountedBuffer* a, std.PointerCursor* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Writes the buffer's begin word into b; CopyExeLastOk does the same with the end word at
    /// offset 4, giving the first/last pair that the range copies take.
    /// </summary>
    internal static unsafe std.PointerWrapper* CopyExeFirstOk(std.ExceptionBuffer* a, std.PointerWrapper* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    internal static unsafe std.PointerWrapper* CopyExeLastOk(std.ExceptionBuffer* a, std.PointerWrapper* b)
    {
        *(int*)b = *(int*)((nint)a + 4);
        return b;
    }

    /// <summary>
    /// Copies the range from _First up to _Last into _Ptr through MoveRangeTagged, using the helper
    /// stored at byte 12 of the buffer. The default tag selects the non-scalar element path.
    /// </summary>
    internal static unsafe std.ElementPtr* CopyRangeToPointer(std.ExceptionBuffer* a, std.PointerWrapper _First, std.PointerWrapper _Last, std.ElementPtr* _Ptr)
    {
        return MoveRangeTagged(_First, _Last, _Ptr, (std.NativeSwapHelperAlpha*)((nint)a + 12), default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Makes the same call, but with the helper supplied by the caller instead of read from a
    /// buffer.
    /// </summary>
    internal static unsafe std.ElementPtr* CopyRangeWithAllocator(std.PointerWrapper _First, std.PointerWrapper _Last, std.ElementPtr* _Dest, std.NativeSwapHelperAlpha* _Al)
    {
        return MoveRangeTagged(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
    }

    /// <summary>
    /// Returns the empty non-scalar tag used by the range copies without reading either argument.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetNonscalarIteratorTag(std.PointerWrapper* a, std.ElementPtr** b)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Steps the pointer by 64 bytes, the same element size that GetObjectVectorCount divides by.
    /// </summary>
    internal static unsafe std.PointerWrapper* AdvanceOk(std.PointerWrapper* a)
    {
        *(int*)a = *(int*)a + 64;
        return a;
    }

    /// <summary>
    /// Delegates construction to CopyConstructPaymentSum.
    /// </summary>
    internal static unsafe void ConstructElement(std.NativeSwapHelperAlpha* _Alval, std.ElementPtr* _Pdest, std.ElementPtr* _Src)
    {
        CopyConstructPaymentSum(_Pdest, _Src);
    }

    /// <summary>
    /// Also delegates to CopyConstructPaymentSum, with the same argument order.
    /// </summary>
    internal static unsafe void ConstructValueAt(std.NativeSwapHelperAlpha* a, std.ElementPtr* _Ptr, std.ElementPtr* _Val)
    {
        CopyConstructPaymentSum(_Ptr, _Val);
    }

    internal static unsafe std.ElementPtr* IdentityPointer(std.ElementPtr* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies one payment entry: the 8 bytes at offset 0, then two sums of a double plus an int at
    /// offsets 16 and 40. A null _Ptr copies nothing. tryFinally becomes true only after the body
    /// completes, so if an exception escapes first, the finally block calls delete(ptrCpy,
    /// pdataCpy); a normal exit frees nothing.
    /// </summary>
    internal static unsafe void CopyConstructPaymentSum(std.ElementPtr* _Ptr, std.ElementPtr* _Val)
    {
        void* pdataCpy = _Ptr;
        std.ElementPtr* ptrCpy = _Ptr;
        bool tryFinally = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((nint)_Ptr + 4) = *(int*)((nint)_Val + 4);
                Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp13 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)_Val + 16);
                Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp11 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)_Ptr + 16);
                *(double*)tmp11 = *(double*)tmp13;
                *(int*)((nint)tmp11 + 8) = *(int*)((nint)tmp13 + 8);
                // The second sum is addressed 24 bytes past the first on both sides, which places
                // it at offset 40 of each entry.
                Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp10 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)tmp13 + 24);
                Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp8 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)tmp11 + 24);
                *(double*)tmp8 = *(double*)tmp10;
                *(int*)((nint)tmp8 + 8) = *(int*)((nint)tmp10 + 8);
            }
            tryFinally = true;
        }
        finally
        {
            if (!tryFinally)
            {
                delete(ptrCpy, pdataCpy);
            }
        }
    }

    /// <summary>
    /// Performs the same field copy as CopyConstructPaymentSum onto an existing entry, with no null
    /// check and no cleanup path, and returns a.
    /// </summary>
    internal static unsafe std.ElementPtr* AssignPaymentSum(std.ElementPtr* a, std.ElementPtr* b)
    {
        *(int*)a = *(int*)b;
        *(int*)((nint)a + 4) = *(int*)((nint)b + 4);
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp13 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)b + 16);
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp11 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)a + 16);
        *(double*)tmp11 = *(double*)tmp13;
        *(int*)((nint)tmp11 + 8) = *(int*)((nint)tmp13 + 8);
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp10 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)tmp13 + 24);
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp8 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)tmp11 + 24);
        *(double*)tmp8 = *(double*)tmp10;
        *(int*)((nint)tmp8 + 8) = *(int*)((nint)tmp10 + 8);
        return a;
    }

    /// <summary>
    /// Performs the same three-part copy using direct offsets: 8 bytes at 0, then a double plus an
    /// int at 16 and again at 40.
    /// </summary>
    internal static unsafe std.PaymentSumPair* AssignPaymentSumFromRight(std.PaymentSumPair* a, std.PaymentSumPair* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp0 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)_Right + 16);
        *(double*)((nint)a + 16) = *(double*)tmp0;
        *(int*)((nint)a + 16 + 8) = *(int*)((nint)tmp0 + 8);
        Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum* tmp1 = (Selsavio.SalesManagerAgent.CBasketsDef.CSalesBasketNotificationsDefinitions.CStornoChequePaymentParams.CPaymentsData.CApmSum*)((nint)tmp0 + 24);
        *(double*)((nint)a + 16 + 24) = *(double*)tmp1;
        *(int*)((nint)a + 16 + 24 + 8) = *(int*)((nint)tmp1 + 8);
        return a;
    }

    /// <summary>
    /// Empty body; releasing an iterator pair does nothing.
    /// </summary>
    internal static unsafe void ReleaseIteratorPair(std.PointerWrapper* a, std.PointerWrapper* b)
    {
    }

    /// <summary>
    /// Iterator equality compares only the stored address words.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOkEqual(std.PointerWrapper* a, std.PointerWrapper* _Right)
    {
        return *(int*)a == *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOkNotEqual(std.PointerWrapper* a, std.PointerWrapper* _Right)
    {
        return *(int*)a != *(int*)_Right;
    }

    /// <summary>
    /// Copies the begin word, as CopyExeFirstOk does, but into a cursor type.
    /// </summary>
    internal static unsafe std.PointerCursor* CopyExeFirstExd(std.ExceptionBuffer* a, std.PointerCursor* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Returns b unchanged and never reads a.
    /// </summary>
    internal static unsafe std.ComparerBase* IdentitySfPointer(std.TreeBase2* a, std.ComparerBase* b)
    {
        return b;
    }

    internal static unsafe Selsavio.GkTypes.CIdActivePayment* IdentityActivePayment(Selsavio.GkTypes.CIdActivePayment* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Builds a key/value slot with the 8-byte id at offsets 0 and 4 and *_Val2 at offset 12; bytes
    /// 8 to 11 are not written.
    /// </summary>
    internal static unsafe std.KeyPair* ConstructActivePaymentPair(std.KeyPair* a, Selsavio.GkTypes.CIdActivePayment* _Val1, uint* _Val2)
    {
        *(int*)a = *(int*)_Val1;
        *(int*)((nint)a + 4) = *(int*)((nint)_Val1 + 4);
        *(int*)((nint)a + 12) = (int)*_Val2;
        return a;
    }

    /// <summary>
    /// Copies the same three words as ConstructActivePaymentPair: offsets 0, 4 and 12.
    /// </summary>
    internal static unsafe std.NodeValue* CopyConstructSlot(std.NodeValue* a, std.NodeValue* _Right)
    {
        *(int*)a = *(int*)_Right;
        *(int*)((nint)a + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)a + 12) = *(int*)((nint)_Right + 12);
        return a;
    }

    /// <summary>
    /// A null _Ptr copies nothing. If an exception escapes before tryFinally is set, the finally
    /// block calls delete(ptrCpy, _Ptr); a normal exit frees nothing.
    /// </summary>
    internal static unsafe void ConstructSlotWithCleanup(std.NativeSwapHelperBeta* a, std.NodeValue* _Ptr, std.NodeValue* _Val)
    {
        std.NodeValue* ptrCpy = _Ptr;
        bool tryFinally = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_Val;
                *(int*)((nint)_Ptr + 4) = *(int*)((nint)_Val + 4);
                *(int*)((nint)_Ptr + 12) = *(int*)((nint)_Val + 12);
            }
            tryFinally = true;
        }
        finally
        {
            if (!tryFinally)
            {
                delete(ptrCpy, _Ptr);
            }
        }
    }

    /// <summary>
    /// Performs the same guarded three-word slot copy as ConstructSlotWithCleanup, with the
    /// destination named _Pdest.
    /// </summary>
    internal static unsafe void ConstructSlotAt(std.NativeSwapHelperBeta* _Alval, std.NodeValue* _Pdest, std.NodeValue* _Src)
    {
        std.NodeValue* ptrCpy = _Pdest;
        bool tryFinally = false;
        try
        {
            if (_Pdest != null)
            {
                *(int*)_Pdest = *(int*)_Src;
                *(int*)((nint)_Pdest + 4) = *(int*)((nint)_Src + 4);
                *(int*)((nint)_Pdest + 12) = *(int*)((nint)_Src + 12);
            }
            tryFinally = true;
        }
        finally
        {
            if (!tryFinally)
            {
                delete(ptrCpy, _Pdest);
            }
        }
    }

    internal static unsafe std.NodeValue* IdentitySlot(std.NodeValue* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Delegates to AssignTreeBase on the tree base both holders share, and returns a for chaining.
    /// </summary>
    internal static unsafe std.TreeHolder* AssignExrFromExj(std.TreeHolder* a, std.TreeHolder* _Right)
    {
        AssignTreeBase((std.TreeBase2*)a, (std.TreeBase2*)_Right);
        return a;
    }


    /// <summary>
    /// Copies nothing from b and returns a.
    /// </summary>
    internal static unsafe std.NativeSwapHelperAlpha* AssignAllocator(std.NativeSwapHelperAlpha* a, std.NativeSwapHelperAlpha* b)
    {
        return a;
    }

    /// <summary>
    /// Zeroes the three container words to the empty state.
    /// </summary>
    internal static unsafe std.SlotBase* InitExsContainer(std.SlotBase* a, std.NativeSwapHelperAlpha* _Al)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }

    internal static unsafe std.NativeSwapHelperAlpha* IdentityAllocator(std.NativeSwapHelperAlpha* a)
    {
        return a;
    }

    /// <summary>
    /// Applies the same three-word zeroing to an ExceptionBuffer, whose first two words
    /// CopyExeFirstOk and CopyExeLastOk later read as begin and end.
    /// </summary>
    internal static unsafe std.ExceptionBuffer* InitExeContainer(std.ExceptionBuffer* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }

    /// <summary>
    /// Returns a unchanged.
    /// </summary>
    internal static unsafe std.ext* IdentityExt(std.ext* a, std.ComparerBase _Parg)
    {
        return a;
    }

    internal static unsafe std.NodeAllocator5* IdentityExu(std.NodeAllocator5* a, std.NativeSwapHelperBeta* b)
    {
        return a;
    }

    /// <summary>
    /// Copies *_Parg into a local, so _Parg must point at a readable value, and returns a without
    /// writing to it.
    /// </summary>
    internal static unsafe std.TreeNodeContainer* InitExqFromSf(std.TreeNodeContainer* a, std.ComparerBase* _Parg, std.NativeSwapHelperBeta* _Al)
    {
        std.ComparerBase tmp0 = *_Parg;
        return a;
    }

    /// <summary>
    /// Copies nothing from b and returns a.
    /// </summary>
    internal static unsafe std.NativeSwapHelperBeta* AssignExm(std.NativeSwapHelperBeta* a, std.NativeSwapHelperBeta* b)
    {
        return a;
    }

    internal static unsafe std.NativeSwapHelperBeta* IdentityExm(std.NativeSwapHelperBeta* a)
    {
        return a;
    }
}
