/*
 * Packs and unpacks small value records that the basket code reads through raw pointers. There are
 * three shapes: a 32-bit value beside a flag word, a double beside a flag word, and a single
 * 32-bit nozzle word. Each flag word keeps a presence bit in bit 0 and measure-kind fields above
 * it. The Init methods write those kind fields before Set or Assign calls, so the kind checks in
 * SetOptionalValue, CanCopyMeasure and AssignNullableDouble see real kinds rather than zero.
 * Nozzle availability records live in a three-pointer vector of 20-byte elements, which
 * ClearNozzleVector and ReleaseNozzleVector free. Several Release and Destroy methods have empty
 * bodies, and every HasNo method negates another test.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using AgentCommon = Selsavio.AgentCommon;
using CBasketsDef = Selsavio.SalesManagerAgent.CBasketsDef;
using CCommonDef = Selsavio.SalesManagerAgent.CCommonDef;
using CSalesBasket = Selsavio.CSalesBasket;
using CTypesDef = Selsavio.SalesManagerAgent.CTypesDef;
using GkMisc = Selsavio.GkMisc;
using GkTypes = Selsavio.GkTypes;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the value word and the flag word at offset 4, then puts PrimaryMeasureKind into bits
    /// 1–13 and SecondaryMeasureKind into bits 14–26, leaving bit 0 (presence) clear. Each line of
    /// the form x ^ ((v ^ x) &amp; mask) replaces only the masked bits of x with those of v.
    /// Example: primary 1309 becomes 2618 in bits 1–13, and secondary 1 becomes 16384 in bits
    /// 14–26. A kind wider than 13 bits loses its top bits to the mask.
    /// </summary>
    internal unsafe static GkTypes.NativePaymentSourceId* InitMeasureKinds(GkTypes.NativePaymentSourceId* item, GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)item = 0;
        *(int*)((long)item + 4L) = 0;
        *(int*)((long)item + 4L) = *(int*)((long)item + 4L) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((long)item + 4L)) & 16382;
        *(int*)((long)item + 4L) = *(int*)((long)item + 4L) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((long)item + 4L)) & 134201344;
        *(int*)item = 0;
        *(int*)((long)item + 4L) = *(int*)((long)item + 4L) & -2;
        return item;
    }

    /// <summary>
    /// Returns kind 1309, the same kind InitPaymentSource writes into bits 1–13 as 2618 (1309
    /// shifted left by one).
    /// </summary>
    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureKind4()
    {
        GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind result = (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1309;
        return result;
    }

    /// <summary>
    /// Writes only the value word and leaves the presence bit and kinds at offset 4 untouched, so
    /// unlike SetOptionalValue it stores zero or any kind without a check.
    /// </summary>
    internal unsafe static void SetRawValue(GkTypes.MeasureKinds* item, uint* Val)
    {
        *(int*)item = (int)(*Val);
    }

    /// <summary>
    /// Sets bit 0 of the flag word at offset 4 to fState and keeps every other bit, using the same
    /// xor-and-mask merge as InitMeasureKinds with mask 1.
    /// </summary>
    internal unsafe static void SetRawFlag(GkTypes.MeasureKinds* item, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit = state;
        *(int*)((long)item + 4L) = (*(int*)((long)item + 4L) ^ (*(int*)((long)item + 4L) ^ bit) & 1);
    }

    /// <summary>
    /// Empties the value (value word 0, bit 0 clear) but keeps both kind fields, so a later
    /// SetOptionalValue still passes its kind check.
    /// </summary>
    internal unsafe static GkTypes.NativePaymentSourceId* ClearOptional(GkTypes.NativePaymentSourceId* item)
    {
        *(int*)item = 0;
        *(int*)((long)item + 4L) = *(int*)((long)item + 4L) & -2;
        return item;
    }

    /// <summary>
    /// Stores Val and marks it present only when it passes the kind rule; otherwise the record is
    /// emptied. A stored zero therefore never counts as present.
    /// </summary>
    internal unsafe static GkTypes.NativePaymentSourceId* SetOptionalValue(GkTypes.NativePaymentSourceId* item, uint Val)
    {
        // Shifting left 18 drops bits 14–31, and the arithmetic shift right 19 then drops bit 0,
        // leaving bits 1–13 (the primary kind) sign-extended. A field with bit 13 set reads as
        // negative.
        int kind = *(int*)((long)item + 4L) << 18 >> 19;
        // Val 0, primary kind 0 (never initialised) and primary kind 1001 all take the empty
        // branch. For example, with kind 1309 and Val 7, the value word becomes 7 and bit 0 is
        // set.
        if (Val != 0u && kind != 0 && kind != 1001)
        {
            *(int*)item = (int)Val;
            *(int*)((long)item + 4L) = (*(int*)((long)item + 4L) | 1);
        }
        else
        {
            *(int*)item = 0;
            *(int*)((long)item + 4L) = *(int*)((long)item + 4L) & -2;
        }
        return item;
    }

    internal unsafe static void SetPaymentSourceValue(GkTypes.CIdPaymentSource* item, uint Val)
    {
        Module1.SetOptionalValue((GkTypes.NativePaymentSourceId*)item, Val);
    }

    /// <summary>
    /// Builds a payment source with primary kind 1309 (2618 in bits 1–13), a secondary kind of 0
    /// and bit 0 clear. It then stores Val through SetOptionalValue.
    /// </summary>
    internal unsafe static GkTypes.CIdPaymentSource* InitPaymentSource(GkTypes.CIdPaymentSource* item, uint Val)
    {
        *(int*)item = 0;
        *(int*)((long)item + 4L) = 0;
        *(int*)((long)item + 4L) = ((*(int*)((long)item + 4L) & -13765) | 2618);
        *(int*)((long)item + 4L) = (*(int*)((long)item + 4L) & -134201345);
        *(int*)item = 0;
        *(int*)((long)item + 4L) = *(int*)((long)item + 4L) & -2;
        // This must come after the kind is written, because SetOptionalValue rejects every Val
        // while the primary kind is 0. With kind 1309, any nonzero Val is stored, and 0 leaves the
        // source empty.
        Module1.SetOptionalValue((GkTypes.NativePaymentSourceId*)item, Val);
        return item;
    }

    /// <summary>
    /// True when bit 0 is clear or the primary kind field is zero. This is the exact negation of
    /// IsOptionalEmpty's test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRawSet(GkTypes.MeasureKinds* item)
    {
        return (*(int*)((long)item + 4L) & 1) == 0 || (*(int*)((long)item + 4L) & 16382) == 0;
    }

    /// <summary>
    /// True when bit 0 is set and the primary kind field is nonzero, which is the case where
    /// GetOptionalValue returns the stored value. The result is the opposite of what the name
    /// suggests.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsOptionalEmpty(GkTypes.NativePaymentSourceId* item)
    {
        return (*(int*)((long)item + 4L) & 1) != 0 && (*(int*)((long)item + 4L) & 16382) != 0;
    }

    internal unsafe static uint GetRawBits(GkTypes.MeasureKinds* item)
    {
        return (uint)(*(int*)item);
    }

    internal unsafe static uint GetRawCopy(GkTypes.MeasureKinds* item)
    {
        return (uint)(*(int*)item);
    }

    /// <summary>
    /// Returns the value word only when IsOptionalEmpty reports bit 0 set with a nonzero kind, and
    /// 0 otherwise. A cleared record and a record holding 0 therefore read alike.
    /// </summary>
    internal unsafe static uint GetOptionalValue(GkTypes.NativePaymentSourceId* item)
    {
        int value;
        if (!Module1.IsOptionalEmpty(item))
        {
            value = 0;
        }
        else
        {
            value = *(int*)item;
        }
        return (uint)value;
    }

    /// <summary>
    /// Copies the value word and then the flag word from offset 4, so presence and kinds travel
    /// with the value without any of SetOptionalValue's checks.
    /// </summary>
    [SpecialName]
    internal unsafe static GkTypes.MeasureKinds* AssignRaw(GkTypes.MeasureKinds* target, GkTypes.MeasureKinds* source)
    {
        *(int*)target = *(int*)source;
        GkTypes.MeasureKinds* flags = (GkTypes.MeasureKinds*)((byte*)source + 4);
        *(int*)((long)target + 4L) = *(int*)flags;
        return target;
    }

    [SpecialName]
    internal unsafe static GkTypes.NativePaymentSourceId* AssignOptional(GkTypes.NativePaymentSourceId* target, GkTypes.NativePaymentSourceId* source)
    {
        *(int*)target = *(int*)source;
        GkTypes.NativePaymentSourceId* flags = (GkTypes.NativePaymentSourceId*)((byte*)source + 4);
        *(int*)((long)target + 4L) = *(int*)flags;
        return target;
    }

    /// <summary>
    /// Has an empty body, so calling it leaves the record unchanged. The same holds for the other
    /// empty Release and Destroy methods below.
    /// </summary>
    internal unsafe static void DestroyPaymentSource2(GkTypes.CIdPaymentSource* item)
    {
    }

    [SpecialName]
    internal unsafe static GkTypes.CIdPaymentSource* AssignPaymentSource(GkTypes.CIdPaymentSource* target, GkTypes.CIdPaymentSource* source)
    {
        *(int*)target = *(int*)source;
        GkTypes.CIdPaymentSource* flags = (GkTypes.CIdPaymentSource*)((byte*)source + 4);
        *(int*)((long)target + 4L) = *(int*)flags;
        return target;
    }

    internal unsafe static void ReleaseRaw(GkTypes.MeasureKinds* item)
    {
    }

    internal unsafe static void ReleaseOptional(GkTypes.NativePaymentSourceId* item)
    {
    }

    internal unsafe static void ReleasePaymentSource(GkTypes.CIdPaymentSource* item)
    {
    }

    /// <summary>
    /// Each HasNo method returns the negation of a single call on the same pointer and adds no
    /// logic of its own.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoFuelPrice(CSalesBasket.CPayModeInfo.CFuelPrice* item)
    {
        return !Module1.apkn(item);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoFuelInfo(CSalesBasket.CPayModeInfo.CFuelInfo* item)
    {
        return !Module1.apkm(item);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoDepartmentInfo(CSalesBasket.CPayModeInfo.CDepartmentInfo* item)
    {
        return !Module1.apkl(item);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoNotification(CSalesBasket.CNotification* item)
    {
        return !Module1.aplc(item);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoPurchase(CSalesBasket.CPurchase* item)
    {
        return !Module1.apob(item);
    }

    internal unsafe static void ReleaseOrderModeBits(CBasketsDef.CSalesPurchaseDataStruct.CFuel.COrderModeBits* item)
    {
    }

    internal unsafe static void ReleaseSalesTypeNu(CTypesDef.SalesTypeNu* item)
    {
    }

    internal unsafe static void ReleaseSalesTypeEzj(CTypesDef.SalesTypeEzj* item)
    {
    }

    internal unsafe static void ReleaseAgentBlockK(AgentCommon.AgentBlockK* item)
    {
    }

    internal unsafe static void ReleaseAgentBlockL(AgentCommon.AgentBlockL* item)
    {
    }

    /// <summary>
    /// Copies a 12-byte unit out of the block: the double at offset 56 and the flag word right
    /// after it at offset 64. The caller's unit is filled and returned.
    /// </summary>
    internal unsafe static GkTypes.CSalableUnit* GetSalableUnitAt56(CTypesDef.SalesPriceBlock* block, GkTypes.CSalableUnit* unit)
    {
        GkTypes.CSalableUnit* amount = (GkTypes.CSalableUnit*)((byte*)block + 56);
        *(double*)unit = *(double*)amount;
        GkTypes.CSalableUnit* kindBits = (GkTypes.CSalableUnit*)((byte*)((GkTypes.CSalableUnit*)((byte*)amount + 8)));
        *(int*)((byte*)unit + 8L) = *(int*)kindBits;
        return unit;
    }

    /// <summary>
    /// Same copy as GetSalableUnitAt56, taken from offsets 80 and 88 instead.
    /// </summary>
    internal unsafe static GkTypes.CSalableUnit* GetSalableUnitAt80(CTypesDef.SalesPriceBlock* block, GkTypes.CSalableUnit* unit)
    {
        GkTypes.CSalableUnit* amount = (GkTypes.CSalableUnit*)((byte*)block + 80);
        *(double*)unit = *(double*)amount;
        GkTypes.CSalableUnit* kindBits = (GkTypes.CSalableUnit*)((byte*)((GkTypes.CSalableUnit*)((byte*)amount + 8)));
        *(int*)((byte*)unit + 8L) = *(int*)kindBits;
        return unit;
    }

    /// <summary>
    /// Tests bit 16 of the word at offset 24. IsAgentFlagClear, IsAgentFlagSet and the AgentState
    /// and SalesMoney tests read the same position in their blocks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPriceNotFlagged(CTypesDef.SalesPriceBlock* item)
    {
        return (*(int*)((byte*)item + 24L) >> 16 & 1) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlagBit(GkTypes.FlagSet.CFlags* item)
    {
        return (*(int*)item & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAgentFlagClear(AgentCommon.AgentFlagBlock* item)
    {
        return (*(int*)((byte*)item + 24L) >> 16 & 1) == 0;
    }

    internal static uint GetFlagOne2()
    {
        return 1u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAgentFlagSet(AgentCommon.AgentFlagBlock* item)
    {
        return (*(int*)((byte*)item + 24L) >> 16 & 1) != 0;
    }

    /// <summary>
    /// 65536 is 1 &lt;&lt; 16, the bit that IsAgentFlagSet tests at offset 24.
    /// </summary>
    internal static uint GetFlagBit16()
    {
        return 65536u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMeasureNotSet(GkTypes.AmountQualifier* item)
    {
        return Module1.IsExtraMeasure(item, true);
    }

    /// <summary>
    /// Here the flag word sits at offset 8. Shifting left 14 then right 19 keeps bits 5–17, the
    /// primary kind, so the test holds for kinds 201 through 298 (290 and 291 fall inside that
    /// span).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsMeasureItemInRange(GkTypes.BasicDefinitions.AmeFlagsStruct* item)
    {
        int kind = *(int*)((byte*)item + 8L) << 14 >> 19;
        return (200 < kind && kind < 299) || kind == 290 || kind == 291;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSalableUnitInRange(GkTypes.CSalableUnit* item)
    {
        int kind = *(int*)((byte*)item + 8L) << 14 >> 19;
        return (200 < kind && kind < 299) || kind == 290 || kind == 291;
    }

    /// <summary>
    /// Returns true for any item without reading it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSalableUnitValid(GkTypes.CSalableUnit* item)
    {
        return true;
    }

    /// <summary>
    /// The source's primary kind must lie in 201–298. The target must either pass IsExtraMeasure or
    /// already carry the same primary kind. Example: a source of 250 onto a target of 250 is
    /// allowed, but onto a target of 260 it is refused unless IsExtraMeasure accepts the target.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CanCopyMeasure(GkTypes.AmountQualifier* target, GkTypes.AmountQualifier* source)
    {
        int kind = *(int*)((byte*)source + 8L) << 14 >> 19;
        bool inRange = (200 < kind && kind < 299) || kind == 290 || kind == 291;
        if (!inRange)
        {
            return false;
        }
        if (!Module1.IsExtraMeasure(target, true) && *(int*)((byte*)target + 8L) << 14 >> 19 != kind)
        {
            return false;
        }
        return true;
    }

    internal unsafe static double GetDoubleValue(GkTypes.DocAqkPart* item)
    {
        return *(double*)item;
    }

    /// <summary>
    /// Compares only the primary kind (bits 5–17, mask 262112) and secondary kind (bits 18–30, mask
    /// 2147221504) of the two flag words. The doubles, the precision bits and bit 0 are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreDoubleHoldersEqual(GkTypes.BasicDefinitions.BasicValueAlz* target, GkTypes.DocAqkPart* source)
    {
        int sourceBits = *(int*)((byte*)source + 8L);
        int targetBits = *(int*)((byte*)target + 8L);
        return ((targetBits ^ sourceBits) & 262112) == 0 && ((targetBits ^ sourceBits) & 2147221504) == 0;
    }

    internal unsafe static void SetDoubleValue(GkTypes.DocAqkPart* item, double* Val)
    {
        *(double*)item = *Val;
    }

    /// <summary>
    /// Copies a double only between holders with matching kinds. Passing the same pointer twice
    /// returns at once with no change.
    /// </summary>
    internal unsafe static GkTypes.DocAqkPart* AssignNullableDouble(GkTypes.DocAqkPart* target, GkTypes.DocAqkPart* source)
    {
        if (source != target)
        {
            // When the kinds differ, the target keeps its old double but loses its presence bit,
            // so it reads as empty rather than holding a value of another kind.
            if (!Module1.AreDoubleHoldersEqual((GkTypes.BasicDefinitions.BasicValueAlz*)target, source))
            {
                *(int*)((byte*)target + 8L) = (*(int*)((byte*)target + 8L) & -2);
            }
            else
            {
                *(double*)target = *(double*)source;
                int state;
                // After the copy, bit 0 of the target is 0 when IsEmptyQuantity reports the source
                // as empty and 1 otherwise. The target's kind and precision bits stay as they
                // were.
                if (Module1.IsEmptyQuantity(source))
                {
                    state = 0;
                }
                else
                {
                    state = 1;
                }
                int bit = state;
                *(int*)((byte*)target + 8L) = (*(int*)((byte*)target + 8L) ^ (*(int*)((byte*)target + 8L) ^ bit) & 1);
            }
        }
        return target;
    }

    internal unsafe static GkTypes.DocAqlPart* AssignMeasuredDouble(GkTypes.DocAqlPart* target, GkTypes.DocAqlPart* source)
    {
        Module1.AssignNullableDouble((GkTypes.DocAqkPart*)target, (GkTypes.DocAqkPart*)source);
        return target;
    }

    /// <summary>
    /// fNeedInvalidate starts at 0 and is set to 1 only in the refused cases. The target is left
    /// unchanged in those cases, so callers read the flag to learn that no copy took place.
    /// </summary>
    internal unsafe static void AssignMeasuredQuantity(GkTypes.AmountQualifier* target, GkTypes.AmountQualifier* source, bool* fNeedInvalidate)
    {
        *(sbyte*)fNeedInvalidate = 0;
        // When IsExtraMeasure accepts the source, nothing is copied and the caller is told to
        // invalidate.
        if (Module1.IsExtraMeasure(source, true))
        {
            *(sbyte*)fNeedInvalidate = 1;
        }
        else if (Module1.IsExtraMeasure(target, true))
        {
            // When IsExtraMeasure accepts the target, a permitted copy takes the whole flag word
            // as well, so the target adopts the source's kinds and precision. A refused copy only
            // raises fNeedInvalidate.
            if (!Module1.CanCopyMeasure(target, source))
            {
                *(sbyte*)fNeedInvalidate = 1;
            }
            else
            {
                *(double*)target = *(double*)source;
                *(double*)target = *(double*)source;
                GkTypes.AmountQualifier* kindBits = (GkTypes.AmountQualifier*)((byte*)source + 8);
                *(int*)((byte*)target + 8L) = *(int*)kindBits;
            }
        }
        else
        {
            // For ordinary targets, the double moves under AssignNullableDouble's kind-match rule,
            // and the precision bits 1–4 (mask 30) are copied from the source only when
            // IsNotDefined rejects the target.
            Module1.AssignNullableDouble((GkTypes.DocAqkPart*)target, (GkTypes.DocAqkPart*)source);
            if (!Module1.IsNotDefined(target))
            {
                *(int*)((byte*)target + 8L) = (*(int*)((byte*)target + 8L) ^ (*(int*)((byte*)source + 8L) ^ *(int*)((byte*)target + 8L)) & 30);
            }
        }
    }

    internal unsafe static void SetNullableFlag(GkTypes.DocAqkPart* item, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        int bit = state;
        *(int*)((byte*)item + 8L) = (*(int*)((byte*)item + 8L) ^ (*(int*)((byte*)item + 8L) ^ bit) & 1);
    }

    internal unsafe static GkTypes.DocAqkPart* ClearNullableFlag(GkTypes.DocAqkPart* item)
    {
        *(int*)((byte*)item + 8L) = (*(int*)((byte*)item + 8L) & -2);
        return item;
    }

    /// <summary>
    /// Writes precision, kinds and a cleared presence bit into the flag word at offset 8 and leaves
    /// the double alone. The precision bits are bits 1–4, and the primary kind uses the same bits
    /// 5–17 that CanCopyMeasure reads.
    /// </summary>
    internal unsafe static void InitMeasureQuantity(GkTypes.AmountQualifier* item, GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKindVal, GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKindVal, int DefPrecisionVal, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecVal)
    {
        // With a default precision, bits 1–4 take (DefPrecisionVal*2 - 15) & 30. For example,
        // precision 2 gives -11, which keeps 20 in those bits. Without one, bits 0–4 are cleared.
        if (IsDefPrecVal)
        {
            *(int*)((byte*)item + 8L) = (*(int*)((byte*)item + 8L) ^ (DefPrecisionVal * 2 - 15 ^ *(int*)((byte*)item + 8L)) & 30);
        }
        else
        {
            *(int*)((byte*)item + 8L) = (*(int*)((byte*)item + 8L) & -31);
        }
        *(int*)((byte*)item + 8L) = (*(int*)((byte*)item + 8L) ^ ((int)PrimaryMeasureKindVal << 5 ^ *(int*)((byte*)item + 8L)) & 262112);
        *(int*)((byte*)item + 8L) = (*(int*)((byte*)item + 8L) ^ ((int)SecondaryMeasureKindVal << 18 ^ *(int*)((byte*)item + 8L)) & 2147221504);
        *(int*)((byte*)item + 8L) = (*(int*)((byte*)item + 8L) & -2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AlwaysTrue2()
    {
        return true;
    }

    internal static int ReturnZero3()
    {
        return 0;
    }

    /// <summary>
    /// Sets bits 1–4 to 16 (bits 1–3 cleared, bit 4 set) and bits 5–17 to 6432, which is primary
    /// kind 201. It then clears the secondary kind and bit 0. Kind 201 is the lowest kind that
    /// CanCopyMeasure accepts.
    /// </summary>
    internal unsafe static GkTypes.AmountQualifier* InitDefaultQuantity(GkTypes.AmountQualifier* item)
    {
        *(int*)((byte*)item + 8L) = ((*(int*)((byte*)item + 8L) & -15) | 16);
        *(int*)((byte*)item + 8L) = ((*(int*)((byte*)item + 8L) & -255681) | 6432);
        *(int*)((byte*)item + 8L) = (*(int*)((byte*)item + 8L) & -2147221505);
        *(int*)((byte*)item + 8L) = *(int*)((byte*)item + 8L) & -2;
        return item;
    }

    /// <summary>
    /// Uses the same test as IsOptionalEmpty, applied to this record: true when bit 0 of the word
    /// at offset 4 is set and bits 1–13 are nonzero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsOptionalCountEmpty(GkTypes.GkDbxRecord* item)
    {
        int state;
        if ((*(int*)((byte*)item + 4L) & 1) != 0 && (*(int*)((byte*)item + 4L) & 16382) != 0)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        return state == 0;
    }

    internal unsafe static uint GetRawCountBits(GkTypes.GkDbwRecord* item)
    {
        return (uint)(*(int*)item);
    }

    internal unsafe static uint GetRawCountCopy(GkTypes.GkDbwRecord* item)
    {
        return (uint)(*(int*)item);
    }

    /// <summary>
    /// Returns the count word only when IsOptionalCountEmpty is true, and 0 otherwise, in the same
    /// way as GetOptionalValue.
    /// </summary>
    internal unsafe static uint GetOptionalCount(GkTypes.GkDbxRecord* item)
    {
        int value;
        if (!Module1.IsOptionalCountEmpty(item))
        {
            value = 0;
        }
        else
        {
            value = *(int*)item;
        }
        return (uint)value;
    }

    /// <summary>
    /// The negation of IsOptionalCountEmpty's test: bit 0 clear or kind field zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsRawCountSet(GkTypes.GkDbwRecord* item)
    {
        return (*(int*)((byte*)item + 4L) & 1) == 0 || (*(int*)((byte*)item + 4L) & 16382) == 0;
    }

    /// <summary>
    /// Reads bits 1–15 of the nozzle word. Bit 0 and the kind fields from bit 16 up are excluded,
    /// so a word of 983040 yields 0.
    /// </summary>
    internal unsafe static uint GetNozzleIdValue(GkTypes.FlagHandle* item)
    {
        return (uint)(*(int*)item >> 1 & 32767);
    }

    internal unsafe static uint GetNozzleIdCopy(GkTypes.FlagHandle* item)
    {
        return (uint)(*(int*)item >> 1 & 32767);
    }

    internal unsafe static uint GetNozzleRefValue(GkTypes.FlagRef* item)
    {
        return (uint)(*(int*)item >> 1 & 32767);
    }

    /// <summary>
    /// True when bit 0 is clear or bits 16–22 (mask 8323072, the primary kind written by
    /// InitNozzleIdWithKinds) are zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNozzleIdSet(GkTypes.FlagHandle* item)
    {
        return (*(int*)item & 1) == 0 || ((int)((uint)(*(int*)item)) & 8323072) == 0;
    }

    internal unsafe static uint GetMiscRawBits(GkMisc.FlagWord* item)
    {
        return (uint)(*(int*)item);
    }

    internal unsafe static void DestroyNozzleId(GkTypes.FlagHandle* item)
    {
    }

    internal unsafe static void DestroyNozzleRef(GkTypes.FlagRef* item)
    {
    }

    internal unsafe static void DestroyNumFuelNozzle(GkTypes.CNumFuelNozzle* item)
    {
    }

    internal static uint GetNozzleFlagValue()
    {
        return 65536u;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAgentStateSet(AgentCommon.AgentStateBlock* item)
    {
        return (*(int*)((byte*)item + 24L) >> 16 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAgentStateClear(AgentCommon.AgentStateBlock* item)
    {
        return (*(int*)((byte*)item + 24L) >> 16 & 1) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSalesMoneyClear(CTypesDef.SalesMoneyBlock* item)
    {
        return (*(int*)((byte*)item + 24L) >> 16 & 1) == 0;
    }

    /// <summary>
    /// Copies the double at offset 56 and the flag word at offset 64 into the caller's money unit,
    /// in the same layout as GetSalableUnitAt56.
    /// </summary>
    internal unsafe static GkTypes.CMoneyUnit* GetMoneyUnitAt56(CTypesDef.SalesMoneyBlock* block, GkTypes.CMoneyUnit* unit)
    {
        GkTypes.CMoneyUnit* amount = (GkTypes.CMoneyUnit*)((byte*)block + 56);
        *(double*)unit = *(double*)amount;
        GkTypes.CMoneyUnit* kindBits = (GkTypes.CMoneyUnit*)((byte*)((GkTypes.CMoneyUnit*)((byte*)amount + 8)));
        *(int*)((byte*)unit + 8L) = *(int*)kindBits;
        return unit;
    }

    internal unsafe static GkTypes.CMoneyUnit* GetMoneyUnitAt80(CTypesDef.SalesMoneyBlock* block, GkTypes.CMoneyUnit* unit)
    {
        GkTypes.CMoneyUnit* amount = (GkTypes.CMoneyUnit*)((byte*)block + 80);
        *(double*)unit = *(double*)amount;
        GkTypes.CMoneyUnit* kindBits = (GkTypes.CMoneyUnit*)((byte*)((GkTypes.CMoneyUnit*)((byte*)amount + 8)));
        *(int*)((byte*)unit + 8L) = *(int*)kindBits;
        return unit;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoRestrictions(CSalesBasket.CRestrictions* item)
    {
        return !Module1.apoo(item);
    }

    /// <summary>
    /// Sets up three parts in order: a money unit at offset 0, then the calls on offsets 24 and 48.
    /// </summary>
    internal unsafe static CBasketsDef.CSalesBasketNotificationsDefinitions.CConfirmStornoChequePaymentParams* InitConfirmStornoParams(CBasketsDef.CSalesBasketNotificationsDefinitions.CConfirmStornoChequePaymentParams* parameters)
    {
        Module1.ConstructMoneyUnit((GkTypes.CMoneyUnit*)parameters);
        Module1.vdc((GkTypes.CBonus*)((byte*)parameters + 24));
        Module1.vbs((GkMisc.CountedBuffer*)((byte*)parameters + 48));
        return parameters;
    }

    /// <summary>
    /// Acts on offset 48 only. The parts at offsets 0 and 24 get no matching call here.
    /// </summary>
    internal unsafe static void DestroyConfirmStornoParams(CBasketsDef.CSalesBasketNotificationsDefinitions.CConfirmStornoChequePaymentParams* parameters)
    {
        Module1.vii((GkMisc.CountedBuffer*)((byte*)parameters + 48));
    }

    /// <summary>
    /// The vector holds three 32-bit words: first element, end of used elements, and end of
    /// storage. Zero in all three means no buffer.
    /// </summary>
    internal unsafe static std.NozzleVector* InitNozzleVector(std.NozzleVector* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4L) = 0;
        *(int*)((byte*)vector + 8L) = 0;
        return vector;
    }

    /// <summary>
    /// Frees the buffer only when the first-element word is nonzero. Iterators are orphaned before
    /// the delete, and all three words are zeroed afterwards, so a second call finds no buffer and
    /// frees nothing.
    /// </summary>
    internal unsafe static void ClearNozzleVector(std.NozzleVector* vector)
    {
        if (*(int*)vector != 0)
        {
            Module1.OrphanAllIterators((std._Container_base0*)vector);
            delete((void*)(*(int*)vector));
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4L) = 0;
        *(int*)((byte*)vector + 8L) = 0;
    }

    /// <summary>
    /// Each element takes 20 bytes. For example, a first word of 1000 and an end word of 1060 give
    /// (1060 - 1000) / 20 = 3.
    /// </summary>
    internal unsafe static uint GetNozzleVectorCount(std.NozzleVector* vector)
    {
        return (uint)((*(int*)((byte*)vector + 4L) - *(int*)vector) / 20);
    }

    /// <summary>
    /// Returns first + _Pos*20 without comparing _Pos to the count, so callers must keep _Pos below
    /// GetNozzleVectorCount. For example, position 2 of a buffer at 1000 is 1040.
    /// </summary>
    internal unsafe static CCommonDef.CAvailableFuelNozzlesForMoveOrder* GetNozzleAt(std.NozzleVector* vector, uint _Pos)
    {
        return (CCommonDef.CAvailableFuelNozzlesForMoveOrder*)((int)(_Pos * 20u) + *(int*)vector);
    }

    internal unsafe static void ReleaseNozzleVector(std.NozzleVector* vector)
    {
        if (*(int*)vector != 0)
        {
            Module1.OrphanAllIterators((std._Container_base0*)vector);
            delete((void*)(*(int*)vector));
        }
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4L) = 0;
        *(int*)((byte*)vector + 8L) = 0;
    }

    /// <summary>
    /// Zeroes the three words the same way InitNozzleVector does and does not read _Al.
    /// </summary>
    internal unsafe static std.NozzleVectorBase* InitNozzleVectorBase(std.NozzleVectorBase* vectorBase, std.NativeSwapHelperGamma* _Al)
    {
        *(int*)vectorBase = 0;
        *(int*)((byte*)vectorBase + 4L) = 0;
        *(int*)((byte*)vectorBase + 8L) = 0;
        return vectorBase;
    }

    internal unsafe static void DestroyNozzleVectorBase(std.NozzleVectorBase* vectorBase)
    {
    }

    internal unsafe static std.NativeSwapHelperGamma* GetNozzleAllocator(std.NativeSwapHelperGamma* allocator)
    {
        return allocator;
    }

    [SpecialName]
    internal unsafe static std.NativeSwapHelperGamma* AssignNozzleAllocator(std.NativeSwapHelperGamma* allocator, std.NativeSwapHelperGamma* other)
    {
        return allocator;
    }

    internal unsafe static void ReserveNozzleRange(std.NozzleVector* vector, CCommonDef.CAvailableFuelNozzlesForMoveOrder* _First, CCommonDef.CAvailableFuelNozzlesForMoveOrder* _Last)
    {
    }

    /// <summary>
    /// Frees _Ptr whatever the count is. count is not read.
    /// </summary>
    internal unsafe static void DeallocateNozzles(std.NativeSwapHelperGamma* allocator, CCommonDef.CAvailableFuelNozzlesForMoveOrder* _Ptr, uint count)
    {
        delete(_Ptr);
    }

    internal unsafe static void DestroyNozzleRange(CCommonDef.CAvailableFuelNozzlesForMoveOrder* _First, CCommonDef.CAvailableFuelNozzlesForMoveOrder* _Last, std.NativeSwapHelperGamma* _Al)
    {
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag GetNozzleIteratorTag(CCommonDef.CAvailableFuelNozzlesForMoveOrder* first, CCommonDef.CAvailableFuelNozzlesForMoveOrder* last)
    {
        std._Nonscalar_ptr_iterator_tag result = default(std._Nonscalar_ptr_iterator_tag);
        return result;
    }

    internal unsafe static void DestroyNozzleRangeTagged(CCommonDef.CAvailableFuelNozzlesForMoveOrder* _First, CCommonDef.CAvailableFuelNozzlesForMoveOrder* _Last, std.NativeSwapHelperGamma* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal unsafe static void ConstructNozzle(std.NativeSwapHelperGamma* _Alval, CCommonDef.CAvailableFuelNozzlesForMoveOrder* _Pdest)
    {
    }

    internal unsafe static void DestroyNozzle(std.NativeSwapHelperGamma* allocator, CCommonDef.CAvailableFuelNozzlesForMoveOrder* _Ptr)
    {
    }

    internal unsafe static void DestructNozzle(CCommonDef.CAvailableFuelNozzlesForMoveOrder* _Ptr)
    {
    }

    /// <summary>
    /// Frees the nozzle only when bit 0 of flags is set, and returns the same pointer in either
    /// case.
    /// </summary>
    internal unsafe static void* ReleaseNozzleMemory(CCommonDef.CAvailableFuelNozzlesForMoveOrder* nozzle, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(nozzle);
        }
        return nozzle;
    }

    internal unsafe static void FinalizeNozzle(CCommonDef.CAvailableFuelNozzlesForMoveOrder* nozzle)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasNoBasketOrder(CSalesBasket* basket)
    {
        return !Module1.apop(basket);
    }

    /// <summary>
    /// Copies the single 32-bit word, which carries the value, the presence bit and both kinds
    /// together.
    /// </summary>
    [SpecialName]
    internal unsafe static GkTypes.FlagHandle* AssignNozzleId(GkTypes.FlagHandle* target, GkTypes.FlagHandle* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [SpecialName]
    internal unsafe static GkTypes.FlagRef* AssignNozzleRef(GkTypes.FlagRef* target, GkTypes.FlagRef* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [SpecialName]
    internal unsafe static GkTypes.CNumFuelNozzle* AssignNumFuelNozzle(GkTypes.CNumFuelNozzle* target, GkTypes.CNumFuelNozzle* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Clears bits 0–15 (the value and presence bit) and keeps the kind fields from bit 16 up.
    /// </summary>
    internal unsafe static void ClearNumFuelNozzleLow(GkTypes.CNumFuelNozzle* nozzle)
    {
        *(int*)nozzle &= -65536;
    }

    /// <summary>
    /// 983040 is 15 &lt;&lt; 16: primary kind 15 in bits 16–22, with the value, presence bit and
    /// secondary kind all zero. Kind 15 is the one DefaultNozzleMeasureKind returns.
    /// </summary>
    internal unsafe static GkTypes.CNumFuelNozzle* InitNumFuelNozzle(GkTypes.CNumFuelNozzle* nozzle)
    {
        *(int*)nozzle = 983040;
        return nozzle;
    }

    /// <summary>
    /// Puts the low 7 bits of PrimaryMeasureKind in bits 16–22 and those of SecondaryMeasureKind in
    /// bits 23–29, leaving the value and presence bit 0. For example, kinds 15 and 0 give 983040,
    /// the same word that InitNumFuelNozzle writes.
    /// </summary>
    internal unsafe static GkTypes.FlagHandle* InitNozzleIdWithKinds(GkTypes.FlagHandle* item, GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)item = (((int)SecondaryMeasureKind & 127) << 7 | ((int)PrimaryMeasureKind & 127)) << 16;
        return item;
    }

    internal unsafe static GkTypes.FlagRef* InitNozzleRefWithKinds(GkTypes.FlagRef* item, GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)item = (((int)SecondaryMeasureKind & 127) << 7 | ((int)PrimaryMeasureKind & 127)) << 16;
        return item;
    }

    /// <summary>
    /// Kind 15 is what InitNumFuelNozzle stores in bits 16–22.
    /// </summary>
    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind DefaultNozzleMeasureKind()
    {
        GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind result = (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)15;
        return result;
    }
}
