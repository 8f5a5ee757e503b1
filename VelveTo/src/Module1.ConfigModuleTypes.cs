/*
 * Helpers that work on native memory through pointers. They test whether an identifier lies in the
 * range 1 to 32767, pack such a value into the low 16 bits of a 32-bit word, copy 8-byte id
 * records and read single flag bits from validated configuration records. Another group handles
 * three-word buffer headers: the first word is the item address, and the distance to the second
 * word, in 4-byte steps, is the item count. These headers are counted, indexed and released
 * through OrphanConfigIterators and delete. All state lives in memory the caller passes in, and nothing is kept
 * between calls.
 */
using Selsavio.GkMisc.MyNullableValueDefs;
using Selsavio.GkTypes; using Selsavio.Cfg.Configurator.Validated; using std; using Selsavio.GkMisc; 
internal partial class Module1
{
/// <summary>
/// Returns true as soon as bit 3 is set in any of twelve 32-bit words at fixed byte offsets,
/// checked in order. The offsets are unevenly spaced (steps of 44, then 72, 68 and 52), so each one
/// is written out.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool LmChannelConfigHasFlag(CValidatedLmChannelConfig* a)
{
    if (((((*(uint*)((long)a + 56)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 100)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 144)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 188)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 232)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 276)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 320)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 364)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 436)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 504)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 556)) >> 3) & 1) != 0))
    {
        return true;
    }

    // The last word alone decides the result, so false comes back only when bit 3 is clear in all
    // twelve words.
    byte t1;

    if (((((*(uint*)((long)a + 600)) >> 3) & 1) == 0))
    {
        t1 = 0;
    }
    else
    {
        t1 = 1;
    }

    return (t1 != 0);
}

/// <summary>
/// Copies the two 32-bit words of a into b one at a time and returns b, so assignments can be
/// chained. Only these eight bytes are written.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CIdLmChannel* AssignLmChannelId(CIdLmChannel* b, CIdLmChannel* a)
{
    (*(uint*)b) = *(uint*)a;
    CIdLmChannel* t4 = ((CIdLmChannel*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t4;
    return b;
}

/// <summary>
/// Same two-word copy as AssignLmChannelId, for the channel node type.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe LmChannelNode* AssignLmChannelNode(LmChannelNode* b, LmChannelNode* a)
{
    (*(uint*)b) = *(uint*)a;
    LmChannelNode* t1 = ((LmChannelNode*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t1;
    return b;
}

/// <summary>
/// Same two-word copy, reading and writing the words at offsets 0 and 4.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FlagWordV* AssignLmChannelLink(FlagWordV* b, FlagWordV* a)
{
    (*(uint*)b) = *(uint*)a;
    FlagWordV* t1 = ((FlagWordV*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t1;
    return b;
}

/// <summary>
/// Forwards to ReserveVectorElements only when Rsrv is non-zero. For an unsigned value the &lt;= 0 test means == 0,
/// so a zero request returns without touching _Vec.
/// </summary>
internal static unsafe void ReserveModuleBuffer(ReservableVector* _Vec, uint Rsrv)
{
    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Takes the larger of Rsrv and RsrvEx before the zero check. For example, Rsrv 3 with RsrvEx 10
/// reserves 10, and the call to ReserveVectorElements is skipped only when both are zero.
/// </summary>
internal static unsafe void ReserveModuleBuffer(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
{
    if ((Rsrv < RsrvEx))
    {
        Rsrv = RsrvEx;
    }

    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Same clamp-then-forward rule as the three-argument ReserveModuleBuffer.
/// </summary>
internal static unsafe void ReserveLmChannelBuffer(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
{
    if ((Rsrv < RsrvEx))
    {
        Rsrv = RsrvEx;
    }

    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Same zero-skip rule as the two-argument ReserveModuleBuffer.
/// </summary>
internal static unsafe void ReserveLmChannelBuffer(ReservableVector* _Vec, uint Rsrv)
{
    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Reads the value as signed, so uint inputs of 2147483648 and above turn negative and fail the
/// lower bound. True exactly for 1 through 32767, the range SetBoundedValue accepts.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsPositiveBoundedValue(uint* Val)
{
    byte t1;

    int n1 = (*(int*)Val);

    if ((n1 < 1))
    {
        t1 = 0;
    }
    else
    {
        byte t2;

        if ((n1 <= 32767))
        {
            t2 = 1;
        }
        else
        {
            t2 = 0;
        }

        t1 = t2;
    }

    return (t1 != 0);
}

/// <summary>
/// Stores Val in bits 1–15 and sets bit 0, leaving bits 16 and up as they were. This happens only
/// when Val is 1 to 32767 and the signed field in bits 16–22 is neither 0 nor 1. In every other
/// case the low 16 bits are cleared, which drops both the old value and bit 0.
/// </summary>
internal static unsafe NumericFlagField* SetBoundedValue(NumericFlagField* b, uint Val)
{
    if ((((int)Val >= 1) && ((int)Val <= 32767)))
    {
        int n1 = ((*(int*)b));

        // Shifting left 9 and then arithmetically right 25 isolates bits 16–22 with their sign.
        // For the starting word 786432 written by CreateFuelLevelMeter this gives 12, so the store
        // branch is taken.
        int n2 = ((n1 << 9) >> 25);

        // The XOR, mask, XOR sequence swaps in only bits 1–15. With word 786432 and Val 5, (10 ^
        // 786432) & 65534 is 10, XOR with 786432 gives 786442, and OR 1 yields 786443.
        if ((n2 != 0) && (n2 != 1))
        {
            (*(int*)b) = ((((((int)Val << 1) ^ n1) & 65534) ^ n1) | 1);
            return b;
        }
    }

    *(int*)b = ((*(int*)b) & -65536);
    return b;
}

/// <summary>
/// Writes a fixed starting word before storing Val, so the bits 16–22 field is already set when
/// SetBoundedValue checks it. An out-of-range Val leaves the word at 786432, because its low 16
/// bits are already zero.
/// </summary>
internal static unsafe CNumFuelLevelMeter* CreateFuelLevelMeter(CNumFuelLevelMeter* a, uint Val)
{
	*(int*)a = 786432;

	SetBoundedValue((NumericFlagField*)a, Val);
	return a;
}


/// <summary>
/// Two-word copy, the same as AssignLmChannelId.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FuelLevelMeterNode* AssignFuelLevelMeterNode(FuelLevelMeterNode* b, FuelLevelMeterNode* a)
{
    (*(uint*)b) = *(uint*)a;
    FuelLevelMeterNode* t1 = ((FuelLevelMeterNode*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t1;
    return b;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FuelLevelMeterLink* AssignFuelLevelMeterLink(FuelLevelMeterLink* b, FuelLevelMeterLink* a)
{
    (*(uint*)b) = *(uint*)a;
    FuelLevelMeterLink* t1 = ((FuelLevelMeterLink*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t1;
    return b;
}

/// <summary>
/// Two-word copy of the fuel level meter id record, returning b for chaining.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CIdFuelLevelMeter* AssignFuelLevelMeterId(CIdFuelLevelMeter* b, CIdFuelLevelMeter* a)
{
    (*(uint*)b) = *(uint*)a;
    CIdFuelLevelMeter* t4 = ((CIdFuelLevelMeter*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t4;
    return b;
}

/// <summary>
/// Skips zero requests and otherwise forwards Rsrv to ReserveVectorElements.
/// </summary>
internal static unsafe void ReserveFuelBuffer(ReservableVector* _Vec, uint Rsrv)
{
    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Uses the larger of Rsrv and RsrvEx, and forwards nothing when both are zero.
/// </summary>
internal static unsafe void ReserveFuelBuffer(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
{
    if ((Rsrv < RsrvEx))
    {
        Rsrv = RsrvEx;
    }

    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Copies the 32-bit value from Val into the first word and writes 0 to the byte at offset 4.
/// ResetNullableUint writes that byte the same way, so both leave it in one state.
/// </summary>
internal static unsafe NullableUint* AssignNullableUint(NullableUint* a, uint* Val)
{
    (*(byte*)((long)a + 4)) = 0;
    (*(uint*)a) = *Val;
    return a;
}

/// <summary>
/// Clears the byte at offset 4 without touching the value word, then returns the value word's
/// address for the caller to write through.
/// </summary>
internal static unsafe uint* ResetNullableUint(NullableUint* a)
{
    (*(byte*)((long)a + 4)) = 0;
    return ((uint*)a);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsPositiveBoundedCount(uint* Val)
{
    byte t1;

    int n1 = (*(int*)Val);

    if ((n1 < 1))
    {
        t1 = 0;
    }
    else
    {
        byte t2;

        if ((n1 <= 32767))
        {
            t2 = 1;
        }
        else
        {
            t2 = 0;
        }

        t1 = t2;
    }

    return (t1 != 0);
}

/// <summary>
/// Same packing as SetBoundedValue. CreateFuelNozzle's starting word 983040 gives 15 in bits 16–22,
/// so any Val from 1 to 32767 is stored.
/// </summary>
internal static unsafe FuelNozzleField* SetNozzleValue(FuelNozzleField* b, uint Val)
{
    if ((((int)Val >= 1) && ((int)Val <= 32767)))
    {
        int n1 = ((*(int*)b));

        int n2 = ((n1 << 9) >> 25);

        if ((n2 != 0) && (n2 != 1))
        {
            (*(int*)b) = ((((((int)Val << 1) ^ n1) & 65534) ^ n1) | 1);
            return b;
        }
    }

    *(int*)b = ((*(int*)b) & -65536);
    return b;
}

/// <summary>
/// Sets the starting word first because SetNozzleValue reads its upper bits. An invalid Val leaves
/// 983040, since its low 16 bits are already zero.
/// </summary>
internal static unsafe CNumFuelNozzle* CreateFuelNozzle(CNumFuelNozzle* a, uint Val)
{
	*(int*)a = 983040;

	SetNozzleValue((FuelNozzleField*)a, Val);
	return a;
}


[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsPositiveBoundedIndex(uint* Val)
{
    byte t1;

    int n1 = (*(int*)Val);

    if ((n1 < 1))
    {
        t1 = 0;
    }
    else
    {
        byte t2;

        if ((n1 <= 32767))
        {
            t2 = 1;
        }
        else
        {
            t2 = 0;
        }

        t1 = t2;
    }

    return (t1 != 0);
}

/// <summary>
/// Same packing as SetBoundedValue. With CreateFuelPump's word 917504 the bits 16–22 field is 14,
/// so valid values are stored.
/// </summary>
internal static unsafe CodeWordB* SetFuelPumpValue(CodeWordB* b, uint Val)
{
    if ((((int)Val >= 1) && ((int)Val <= 32767)))
    {
        int n1 = ((*(int*)b));

        int n2 = ((n1 << 9) >> 25);

        if ((n2 != 0) && (n2 != 1))
        {
            (*(int*)b) = ((((((int)Val << 1) ^ n1) & 65534) ^ n1) | 1);
            return b;
        }
    }

    *(int*)b = ((*(int*)b) & -65536);
    return b;
}

/// <summary>
/// The starting word must come before the store, because SetFuelPumpValue checks its upper bits.
/// </summary>
internal static unsafe CNumFuelPump* CreateFuelPump(CNumFuelPump* a, uint Val)
{
	*(int*)a = 917504;

	SetFuelPumpValue((CodeWordB*)a, Val);
	return a;
}

/// <summary>
/// Depends on a holding a bits 16–22 field other than 0 or 1, as CreateFuelPump leaves it.
/// </summary>
internal static unsafe void SetNumFuelPumpValue(CNumFuelPump* a, uint Val)
{
	SetFuelPumpValue((CodeWordB*)a, Val);
}

/// <summary>
/// Zero requests return early, and any other value goes to ReserveVectorElements.
/// </summary>
internal static unsafe void ReserveFuelPumpBuffer(ReservableVector* _Vec, uint Rsrv)
{
    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Clamps Rsrv up to RsrvEx before the zero check.
/// </summary>
internal static unsafe void ReserveFuelPumpBuffer(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
{
    if ((Rsrv < RsrvEx))
    {
        Rsrv = RsrvEx;
    }

    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsPositiveBoundedSize(uint* Val)
{
    byte t1;

    int n1 = (*(int*)Val);

    if ((n1 < 1))
    {
        t1 = 0;
    }
    else
    {
        byte t2;

        if ((n1 <= 32767))
        {
            t2 = 1;
        }
        else
        {
            t2 = 0;
        }

        t1 = t2;
    }

    return (t1 != 0);
}

/// <summary>
/// Same packing as SetBoundedValue. CreateFuelTank's word 720896 gives 11 in bits 16–22, which
/// passes the field check.
/// </summary>
internal static unsafe FuelTankField* SetFuelTankValue(FuelTankField* b, uint Val)
{
    if ((((int)Val >= 1) && ((int)Val <= 32767)))
    {
        int n1 = ((*(int*)b));

        int n2 = ((n1 << 9) >> 25);

        if ((n2 != 0) && (n2 != 1))
        {
            (*(int*)b) = ((((((int)Val << 1) ^ n1) & 65534) ^ n1) | 1);
            return b;
        }
    }

    *(int*)b = ((*(int*)b) & -65536);
    return b;
}

/// <summary>
/// Writes the starting word before the store. An out-of-range Val leaves 720896 unchanged.
/// </summary>
internal static unsafe CNumFuelTank* CreateFuelTank(CNumFuelTank* a, uint Val)
{
	*(int*)a = 720896;

	SetFuelTankValue((FuelTankField*)a, Val);
	return a;
}

/// <summary>
/// Stores Val only when a's bits 16–22 field is not 0 or 1.
/// </summary>
internal static unsafe void SetNumFuelTankValue(CNumFuelTank* a, uint Val)
{
	SetFuelTankValue((FuelTankField*)a, Val);
}

/// <summary>
/// Two-word copy, returning b for chaining.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FuelTankIdBits* AssignFuelTankNode(FuelTankIdBits* b, FuelTankIdBits* a)
{
    (*(uint*)b) = *(uint*)a;
    FuelTankIdBits* t1 = ((FuelTankIdBits*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t1;
    return b;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FuelTankLink* AssignFuelTankLink(FuelTankLink* b, FuelTankLink* a)
{
    (*(uint*)b) = *(uint*)a;
    FuelTankLink* t1 = ((FuelTankLink*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t1;
    return b;
}

/// <summary>
/// Two-word copy of the tank id record, the same as AssignLmChannelId.
/// </summary>
[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CIdFuelTank* AssignFuelTankId(CIdFuelTank* b, CIdFuelTank* a)
{
    (*(uint*)b) = *(uint*)a;
    CIdFuelTank* t4 = ((CIdFuelTank*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t4;
    return b;
}

/// <summary>
/// Skips zero, otherwise forwards Rsrv to ReserveVectorElements.
/// </summary>
internal static unsafe void ReserveFuelTankBuffer(ReservableVector* _Vec, uint Rsrv)
{
    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Uses the larger of the two sizes and skips only when both are zero.
/// </summary>
internal static unsafe void ReserveFuelTankBuffer(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
{
    if ((Rsrv < RsrvEx))
    {
        Rsrv = RsrvEx;
    }

    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Zero means no call to ReserveVectorElements.
/// </summary>
internal static unsafe void ReserveNozzleBuffer(ReservableVector* _Vec, uint Rsrv)
{
    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Same max-then-zero-check rule as the other three-argument Reserve methods.
/// </summary>
internal static unsafe void ReserveNozzleBuffer(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
{
    if ((Rsrv < RsrvEx))
    {
        Rsrv = RsrvEx;
    }

    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsOptionalHandleEmpty(ValidatedOptionalHandle* a)
{
    return (((((*(int*)((long)a + 8)) == 0) ? 1 : 0)) != 0);
}

/// <summary>
/// Zeroes all three header words, the same state ReleaseBuffer leaves. A header from either path
/// reports BufferCount 0 and is skipped by the release check.
/// </summary>
internal static unsafe dib* ConstructEmptyBuffer(dib* a)
{
    (*(uint*)a) = 0;
    (*(uint*)((long)a + 4)) = 0;
    (*(uint*)((long)a + 8)) = 0;
    return a;
}

/// <summary>
/// Frees only when the first word is non-zero, calling OrphanConfigIterators on the header before delete on the
/// stored address. The three words are cleared afterwards in every case, so a second call finds
/// zero and does nothing.
/// </summary>
internal static unsafe void ReleaseBuffer(dib* a)
{
    if ((*(int*)a) != 0)
    {
        OrphanConfigIterators((_Container_base0*)a);
        delete((void*)(*(uint*)a));
    }

    (*(uint*)a) = 0;
    (*(uint*)((long)a + 4)) = 0;
    (*(uint*)((long)a + 8)) = 0;
}

/// <summary>
/// Subtracts the first word from the second and shifts right 2 to count 4-byte items. For example,
/// words 4096 and 4112 are 16 bytes apart, which gives 4 items.
/// </summary>
internal static unsafe uint BufferCount(dib* a)
{
    return ((*(uint*)((long)a + 4)) - (*(uint*)a)) >> 2;
}

/// <summary>
/// Adds _Pos times 4 to the first word without comparing against BufferCount, so _Pos must stay
/// below that count. Position 2 from base 4096 gives address 4104.
/// </summary>
internal static unsafe TModuleTypes* BufferItemAt(dib* a, uint _Pos)
{
    return (TModuleTypes*)((*(uint*)a) + ((_Pos * 4)));
}

/// <summary>
/// Same release steps and same final zeroing as ReleaseBuffer.
/// </summary>
internal static unsafe void ReleaseModuleBuffer(dib* a)
{
    if ((*(int*)a) != 0)
    {
        OrphanConfigIterators((_Container_base0*)a);
        delete((void*)(*(uint*)a));
    }

    (*(uint*)a) = 0;
    (*(uint*)((long)a + 4)) = 0;
    (*(uint*)((long)a + 8)) = 0;
}

/// <summary>
/// Zeroes the three header words, so LogBufferCount reports 0 and release is skipped.
/// </summary>
internal static unsafe dic* ConstructEmptyLogBuffer(dic* a)
{
    (*(uint*)a) = 0;
    (*(uint*)((long)a + 4)) = 0;
    (*(uint*)((long)a + 8)) = 0;
    return a;
}

/// <summary>
/// Frees through OrphanConfigIterators and delete only for a non-zero first word, then zeroes all three words so
/// repeat calls do nothing.
/// </summary>
internal static unsafe void ReleaseLogBuffer(dic* a)
{
    if ((*(int*)a) != 0)
    {
        OrphanConfigIterators((_Container_base0*)a);
        delete((void*)(*(uint*)a));
    }

    (*(uint*)a) = 0;
    (*(uint*)((long)a + 4)) = 0;
    (*(uint*)((long)a + 8)) = 0;
}

/// <summary>
/// Item count is (second word − first word) / 4, done as a right shift by 2.
/// </summary>
internal static unsafe uint LogBufferCount(dic* a)
{
    return ((*(uint*)((long)a + 4)) - (*(uint*)a)) >> 2;
}

/// <summary>
/// Has no bounds check, so _Pos must be below LogBufferCount.
/// </summary>
internal static unsafe TLogLevels* LogBufferItemAt(dic* a, uint _Pos)
{
    return (TLogLevels*)((*(uint*)a) + ((_Pos * 4)));
}

/// <summary>
/// Same release sequence as ReleaseLogBuffer.
/// </summary>
internal static unsafe void ReleaseLogLevelBuffer(dic* a)
{
    if ((*(int*)a) != 0)
    {
        OrphanConfigIterators((_Container_base0*)a);
        delete((void*)(*(uint*)a));
    }

    (*(uint*)a) = 0;
    (*(uint*)((long)a + 4)) = 0;
    (*(uint*)((long)a + 8)) = 0;
}

/// <summary>
/// Zeroes the three header words. _Al is accepted but never read.
/// </summary>
internal static unsafe dij* InitModuleAllocator(dij* a, NativeOrderHelper2* _Al)
{
    (*(uint*)a) = 0;
    (*(uint*)((long)a + 4)) = 0;
    (*(uint*)((long)a + 8)) = 0;
    return a;
}

internal static unsafe void DestroyModuleAllocator(dij* a)
{
}

internal static unsafe NativeOrderHelper2* GetModuleAllocator(NativeOrderHelper2* a)
{
    return a;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe NativeOrderHelper2* GetModuleAllocator(NativeOrderHelper2* a, NativeOrderHelper2* b)
{
    return a;
}

/// <summary>
/// Zeroes the three header words without reading _Al.
/// </summary>
internal static unsafe dik* InitLogAllocator(dik* a, NativeOrderHelper3* _Al)
{
    (*(uint*)a) = 0;
    (*(uint*)((long)a + 4)) = 0;
    (*(uint*)((long)a + 8)) = 0;
    return a;
}

internal static unsafe void DestroyLogAllocator(dik* a)
{
}

internal static unsafe NativeOrderHelper3* GetLogAllocator(NativeOrderHelper3* a)
{
    return a;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe NativeOrderHelper3* GetLogAllocator(NativeOrderHelper3* a, NativeOrderHelper3* b)
{
    return a;
}

/// <summary>
/// Bit 0 of the word at byte offset 12. HasSecondStatusFlagA and HasThirdStatusFlagA read bits 1
/// and 3 of that same word.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasFirstStatusFlagA(IntRecordBeq* a)
{
    return (((((*(uint*)((long)a + 12)) & 1) != 0)));
}

/// <summary>
/// Bit 1 of the word at offset 12, the bit BeqHasBit1 reads from a flags word.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasSecondStatusFlagA(IntRecordBeq* a)
{
    return (((((((*(uint*)((long)a + 12)) >> 1) & 1)) != 0)));
}

/// <summary>
/// Bit 0 of the word at byte offset 4, the bit DihHasBit0 reads from a flags word.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasFirstStatusFlagB(PairRecordDih* a)
{
    return (((((*(uint*)((long)a + 4)) & 1) != 0)));
}

/// <summary>
/// Bit 1 of the word at offset 4.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasSecondStatusFlagB(PairRecordDih* a)
{
    return (((((((*(uint*)((long)a + 4)) >> 1) & 1)) != 0)));
}

/// <summary>
/// Bit 0 of the word at offset 4, the same layout as the B variant.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasFirstStatusFlagC(PairRecordDii* a)
{
    return (((((*(uint*)((long)a + 4)) & 1) != 0)));
}

/// <summary>
/// Bit 1 of the word at offset 4.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasSecondStatusFlagC(PairRecordDii* a)
{
    return (((((((*(uint*)((long)a + 4)) >> 1) & 1)) != 0)));
}

/// <summary>
/// True when the first 32-bit word is non-zero. AssignDipHandle is what writes that field.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsDipHandleSet(ValidatedDipHandle* a)
{
    int t1;

    if ((((*(int*)a)) == 0))
    {
        t1 = 0;
    }
    else
    {
        t1 = 1;
    }

    return (((t1 != 0)));
}

/// <summary>
/// Tests the first word, the field AssignBerHandle writes.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsBerHandleSet(ValidatedBerHandle* a)
{
    int t1;

    if ((((*(int*)a)) == 0))
    {
        t1 = 0;
    }
    else
    {
        t1 = 1;
    }

    return (((t1 != 0)));
}

/// <summary>
/// Tests the first word, the field AssignDimHandle writes.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsDimHandleSet(ValidatedDimHandle* a)
{
    int t1;

    if ((((*(int*)a)) == 0))
    {
        t1 = 0;
    }
    else
    {
        t1 = 1;
    }

    return (((t1 != 0)));
}

/// <summary>
/// Reads the flags word directly, unlike the record versions, which first step to offset 12 or 4.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool BeqHasBit1(IntRecordBeq.CFlags* a)
{
    return (((((((*(uint*)a) >> 1) & 1)) != 0)));
}

/// <summary>
/// Bit 0 of the flags word itself.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DihHasBit0(PairRecordDih.CFlags* a)
{
    return (((((*(uint*)a) & 1) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DihHasBit1(PairRecordDih.CFlags* a)
{
    return (((((((*(uint*)a) >> 1) & 1)) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DiiHasBit0(PairRecordDii.CFlags* a)
{
    return (((((*(uint*)a) & 1) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DiiHasBit1(PairRecordDii.CFlags* a)
{
    return (((((((*(uint*)a) >> 1) & 1)) != 0)));
}

internal static unsafe void ClearModuleRange(dib* a, TModuleTypes* _First, TModuleTypes* _Last)
{
}

/// <summary>
/// Passes _Ptr straight to delete. Neither a nor the count argument is used, so the whole block is
/// released whatever its item count.
/// </summary>
internal static unsafe void DeleteModuleEntries(NativeOrderHelper2* a, TModuleTypes* _Ptr, uint __unnamed001)
{
    delete(_Ptr);
}

internal static unsafe void ClearLogLevelRange(dic* a, TLogLevels* _First, TLogLevels* _Last)
{
}

/// <summary>
/// Releases the block through delete and ignores the allocator and count.
/// </summary>
internal static unsafe void DeleteLogLevelEntries(NativeOrderHelper3* a, TLogLevels* _Ptr, uint __unnamed001)
{
    delete(_Ptr);
}

internal static unsafe void ProcessModuleRange(TModuleTypes* _First, TModuleTypes* _Last, NativeOrderHelper2* _Al)
{
}

internal static unsafe void ProcessLogLevelRange(TLogLevels* _First, TLogLevels* _Last, NativeOrderHelper3* _Al)
{
}

/// <summary>
/// Returns a default tag and reads neither pointer. Its type matches the last parameter of the
/// four-argument ProcessModuleRange.
/// </summary>
internal static unsafe _Scalar_ptr_iterator_tag ModuleIteratorCategory(TModuleTypes* a, TModuleTypes* b)
{
    _Scalar_ptr_iterator_tag t1 = default(_Scalar_ptr_iterator_tag);

    return t1;
}

internal static unsafe void ProcessModuleRange(TModuleTypes* _First, TModuleTypes* _Last, NativeOrderHelper2* _Al, _Scalar_ptr_iterator_tag __unnamed003)
{
}

/// <summary>
/// Returns a default tag and ignores both pointers.
/// </summary>
internal static unsafe _Scalar_ptr_iterator_tag LogLevelIteratorCategory(TLogLevels* a, TLogLevels* b)
{
    _Scalar_ptr_iterator_tag t1 = default(_Scalar_ptr_iterator_tag);

    return t1;
}

internal static unsafe void ProcessLogLevelRange(TLogLevels* _First, TLogLevels* _Last, NativeOrderHelper3* _Al, _Scalar_ptr_iterator_tag __unnamed003)
{
}

internal static unsafe uint GetModuleSizeFactor()
{
    return 2;
}

internal static unsafe uint GetModuleSizeShift()
{
    return 1;
}

internal static unsafe uint GetLogSizeFactor()
{
    return 2;
}

internal static unsafe uint GetLogSizeShift()
{
    return 1;
}

internal static unsafe uint GetPointerSizeFactor()
{
    return 2;
}

/// <summary>
/// Stores the object pointer in the handle's first field and returns the handle for chaining.
/// IsBerHandleSet reads that same first word.
/// </summary>
internal static unsafe ValidatedBerHandle* AssignBerHandle(ValidatedBerHandle* a, ValidatedBer* Obj)
{
	*(ValidatedBer**)a = Obj;
	return a;
}

/// <summary>
/// Writes the pointer that IsDimHandleSet later tests.
/// </summary>
internal static unsafe ValidatedDimHandle* AssignDimHandle(ValidatedDimHandle* a, ValidatedDim* Obj)
{
	*(ValidatedDim**)a = Obj;
	return a;
}

/// <summary>
/// Writes the pointer that IsDipHandleSet later tests.
/// </summary>
internal static unsafe ValidatedDipHandle* AssignDipHandle(ValidatedDipHandle* a, ValidatedDip* Obj)
{
	*(ValidatedDip**)a = Obj;
	return a;
}

/// <summary>
/// Hands v to udp and returns the aggregator so further additions can be chained.
/// </summary>
internal static unsafe ValidatedConfigExtras.CErrorAggregator* AddDimError(ValidatedConfigExtras.CErrorAggregator* a, ValidatedDim* v)
{
	udp(a, v);
	return a;
}

/// <summary>
/// Hands v to uds and returns the aggregator for chaining, in the same way as AddDimError.
/// </summary>
internal static unsafe ValidatedConfigExtras.CErrorAggregator* AddDipError(ValidatedConfigExtras.CErrorAggregator* a, ValidatedDip* v)
{
	uds(a, v);
	return a;
}

/// <summary>
/// A zero request returns before ReserveVectorElements.
/// </summary>
internal static unsafe void ReserveErrorBuffer(ReservableVector* _Vec, uint Rsrv)
{
    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

/// <summary>
/// Takes the larger of Rsrv and RsrvEx, then skips only when it is zero.
/// </summary>
internal static unsafe void ReserveErrorBuffer(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
{
    if ((Rsrv < RsrvEx))
    {
        Rsrv = RsrvEx;
    }

    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}

internal static uint GetFlagBitWidth()
{
    return 8;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DihHasBit3Flags(PairRecordDih.CFlags* a)
{
    return (((((((*(uint*)a) >> 3) & 1)) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DihHasBit3(PairRecordDih* a)
{
    return (((((((*(uint*)((long)a + 4)) >> 3) & 1)) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DipHasBit3(ValidatedDip* Val)
{
    return (((((((*(uint*)((long)Val + 4)) >> 3) & 1)) != 0)));
}

internal static uint GetFlagBitWidthB()
{
    return 8;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool BeqHasBit3Flags(IntRecordBeq.CFlags* a)
{
    return (((((((*(uint*)a) >> 3) & 1)) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool HasThirdStatusFlagA(IntRecordBeq* a)
{
    return (((((((*(uint*)((long)a + 12)) >> 3) & 1)) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool BerHasBit3(ValidatedBer* Val)
{
    return (((((((*(uint*)((long)Val + 12)) >> 3) & 1)) != 0)));
}

internal static uint GetFlagOffsetValue()
{
    return 8;
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DiiHasBit3Flags(PairRecordDii.CFlags* a)
{
    return (((((((*(uint*)a) >> 3) & 1)) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DiiHasBit3(PairRecordDii* a)
{
    return (((((((*(uint*)((long)a + 4)) >> 3) & 1)) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool DimHasBit3(ValidatedDim* Val)
{
    return (((((((*(uint*)((long)Val + 4)) >> 3) & 1)) != 0)));
}

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool ValidatedModuleHasFlag(CValidatedModuleConfig* a)
{
    if (((((*(uint*)((long)a + 56)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 108)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 176)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 220)) >> 3) & 1) != 0))
    {
        return true;
    }

    if (((((*(uint*)((long)a + 264)) >> 3) & 1) != 0))
    {
        return true;
    }

    // The final word decides the result, so false means bit 3 was clear in all six.
    byte t1;

    if (((((*(uint*)((long)a + 308)) >> 3) & 1) == 0))
    {
        t1 = 0;
    }
    else
    {
        t1 = 1;
    }

    return (t1 != 0);
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe FlaggedUint* AssignModuleNode(FlaggedUint* b, FlaggedUint* a)
{
    (*(uint*)b) = *(uint*)a;
    FlaggedUint* t1 = ((FlaggedUint*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t1;
    return b;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe MeasureValue* AssignModuleLink(MeasureValue* b, MeasureValue* a)
{
    (*(uint*)b) = *(uint*)a;
    MeasureValue* t1 = ((MeasureValue*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t1;
    return b;
}

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe CIdModule* AssignModuleId(CIdModule* b, CIdModule* a)
{
    (*(uint*)b) = *(uint*)a;
    CIdModule* t4 = ((CIdModule*)((long)a + 4));
    (*(uint*)((long)b + 4)) = *(uint*)t4;
    return b;
}

/// <summary>
/// Skips zero requests, otherwise passes Rsrv to ReserveVectorElements.
/// </summary>
internal static unsafe void ReserveModuleListBuffer(ReservableVector* _Vec, uint Rsrv)
{
    if ((Rsrv <= 0))
    {
        return;
    }

    ReserveVectorElements(_Vec, Rsrv);
}
}
