/*
 * Packs two measure kinds into bit fields of raw 32-bit words inside many unrelated structs, then
 * compares or reads those fields back by pointer arithmetic rather than through named members. The
 * Init methods clear the first two ints of a struct and place the primary kind in bits 1-13 and
 * the secondary kind in bits 14-26 of the second int. The MatchesMeasureKinds methods compare
 * exactly those two fields of the second int between an AkhMeasureStruct and another struct. The
 * PackNum methods instead overwrite only the first int, putting 7-bit primary and secondary kinds
 * at bits 16-22 and 23-29. ReadPackedValue and ExtractPackedBits read the first int, either gated
 * by a helper predicate or as a 15-bit slice. The methods keep no state of their own and work
 * through the pointers they are given.
 */
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns true when the primary field (bits 1-13) and the secondary field (bits 14-26) of the
    /// second int are equal in both structs. Bit 0 and bits 27-31 are ignored, so words 0x0000C00A
    /// and 0x0000C00B match. Both pointers must be non-null and point to at least eight readable
    /// bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds01 (AkhMeasureStruct* b, FlagRecordPsi* a)
    {
        int t, h, s;

        // Taking the address of the pointer parameter and reading it as int** gives the same
        // pointer typed as int*. Adding 1 then selects the int at byte offset 4 of the struct,
        // whatever fields the struct declares.
        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        // XOR leaves a 1 wherever the two words differ. 16382 is 0x3FFE (bits 1-13) and 134201344
        // is 0x7FFC000 (bits 14-26), matching the shifts of 1 and 14 used by the Init methods.
        // Example: s = 49162 and t = 49163 differ only in bit 0, so both masked results are 0 and
        // h becomes 1.
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        // The byte round trip reduces to h != 0. The U1 return marshaling sends the result as a
        // single byte when the method is called through interop.
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same two-field comparison as MatchesMeasureKinds01, with a FirstSlot as the second operand;
    /// only the int at byte offset 4 of each struct is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds02 (AkhMeasureStruct* b, FirstSlot* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        // Example: primary 5 and secondary 3 are stored as 10 + 49152 = 49162. A FirstSlot holding
        // primary 6 and the same secondary gives 49164; the XOR is 6, 6 & 16382 is 6, and the
        // result is false.
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Clears the first two ints of the DiscountBase, writes the primary kind into bits 1-13 and
    /// the secondary kind into bits 14-26 of the second int, and returns the same pointer so calls
    /// can be chained. Each merge uses x ^ ((v ^ x) &amp; mask), which replaces only the masked
    /// bits of x with those of v; because the word was just zeroed, the result equals v &amp; mask.
    /// Kinds wider than 13 bits lose their high bits: primary 8192 shifts to 16384, which lies
    /// outside 16382, and is stored as 0.
    /// </summary>
    internal static DiscountBase* InitMeasureKinds01 (DiscountBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        // Example: primary 5 and secondary 3 leave the first int at 0 and the second int at 10 +
        // 49152 = 49162, which is the word the MatchesMeasureKinds methods compare.
        return  a;
    }

    /// <summary>
    /// Compares the fields that InitMeasureKinds01 writes into a DiscountBase with those of an
    /// AkhMeasureStruct.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds03 (AkhMeasureStruct* b, DiscountBase* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        // Both masked parts must be zero. A difference in the secondary field alone, such as 3
        // versus 4 (49152 versus 65536), sets bits under the second mask and yields false.
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the first int of the settings struct as an unsigned value when IsNotSetAlef returns
    /// true for it, and 0 when it returns false; this method itself writes nothing.
    /// </summary>
    internal static uint ReadPackedValue01 (DiscountSettings* a)
    {
        // The int widens to long with its sign and is cut back to 32 bits by the uint cast, so the
        // bit pattern is kept: a stored -1 returns 4294967295.
        long t0 =   !IsNotSetAlef (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t0;
    }

    /// <summary>
    /// Applies the same layout as InitMeasureKinds01 to a DepartmentObjBase: the first int is
    /// zeroed, the primary kind goes to bits 1-13 and the secondary kind to bits 14-26 of the
    /// second int, and the pointer is returned.
    /// </summary>
    internal static DepartmentObjBase* InitMeasureKinds02 (DepartmentObjBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        // Clearing the second int before the merges is what makes bit 0 and bits 27-31 zero; the
        // merges alone would keep whatever those bits held.
        return  a;
    }

    /// <summary>
    /// Same comparison with a DepartmentObjBase as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds04 (AkhMeasureStruct* b, DepartmentObjBase* a)
    {
        int t, h, s;

        // a supplies t and b supplies s. XOR is symmetric, so swapping their roles would not
        // change the result.
        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int, as in ReadPackedValue01, but using IsNotSetGimel as the gate.
    /// </summary>
    internal static uint ReadPackedValue02 (DepartmentObjSettings* a)
    {
        // A false gate returns 0, so the caller sees the same result as for a stored value of 0.
        long t1 =   !IsNotSetGimel (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t1;
    }

    /// <summary>
    /// Matches a BlockHeader against an AkhMeasureStruct on bits 1-26 of the int at byte offset 4,
    /// excluding bit 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds05 (AkhMeasureStruct* b, BlockHeader* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same comparison with a MeasureKinds struct as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds06 (AkhMeasureStruct* b, MeasureKinds* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        // Example: t = 0x4002 (primary 1, secondary 1) and s = 0x4003 XOR to 1, which neither mask
        // covers, so the kinds count as equal.
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same comparison with an ActivePaymentBase as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds07 (AkhMeasureStruct* b, ActivePaymentBase* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same comparison with a ChequeBase as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds08 (AkhMeasureStruct* b, ChequeBase* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same comparison with an EraValue as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds09 (AkhMeasureStruct* b, EraValue* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Writes the same two-field layout into a CodeRecord, clearing its first two ints first;
    /// MatchesMeasureKinds10 compares the result.
    /// </summary>
    internal static CodeRecord* InitMeasureKinds03 (CodeRecord* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        // Example: primary 0 and secondary 8191 give 8191 << 14 = 134201344, which fills exactly
        // the secondary mask and leaves the primary field empty.
        return  a;
    }

    /// <summary>
    /// Same comparison with a CodeRecord as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds10 (AkhMeasureStruct* b, CodeRecord* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of a LeaseState: the value is returned when IsLeaseUnused
    /// returns true, otherwise 0.
    /// </summary>
    internal static uint ReadPackedValue03 (LeaseState* a)
    {
        long t2 =   !IsLeaseUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t2;
    }

    /// <summary>
    /// Overwrites the first two ints of the BitFlagsF, so any bits held there are lost before the
    /// kinds are placed in the second int.
    /// </summary>
    internal static BitFlagsF* InitMeasureKinds04 (BitFlagsF* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        return  a;
    }

    /// <summary>
    /// Same comparison with a BitFlagsF as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds11 (AkhMeasureStruct* b, BitFlagsF* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same comparison with a CamHandle as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds12 (AkhMeasureStruct* b, CamHandle* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Writes the same two-field layout into a GkArchiveBase and returns the pointer.
    /// </summary>
    internal static GkArchiveBase* InitMeasureKinds05 (GkArchiveBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        // Example: primary 4096 and secondary 1 give 8192 + 16384 = 24576; 4096 is the largest
        // power of two whose shifted value still falls inside the primary mask.
        return  a;
    }

    /// <summary>
    /// Same comparison with a GkArchiveBase as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds13 (AkhMeasureStruct* b, GkArchiveBase* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of a GkArchiveSettings, using IsQueueUnused as the gate.
    /// </summary>
    internal static uint ReadPackedValue04 (GkArchiveSettings* a)
    {
        long t3 =   !IsQueueUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t3;
    }

    /// <summary>
    /// Writes the same two-field layout into an AccessManagerBase and returns the pointer.
    /// </summary>
    internal static AccessManagerBase* InitMeasureKinds06 (AccessManagerBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        return  a;
    }

    /// <summary>
    /// Same comparison with an AccessManagerBase as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds14 (AkhMeasureStruct* b, AccessManagerBase* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of an AccessManagerSettings, using IsTimerUnused as the gate.
    /// </summary>
    internal static uint ReadPackedValue05 (AccessManagerSettings* a)
    {
        long t4 =   !IsTimerUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t4;
    }

    /// <summary>
    /// Writes the same two-field layout into a BitsRecord and returns the pointer.
    /// </summary>
    internal static BitsRecord* InitMeasureKinds07 (BitsRecord* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        return  a;
    }

    /// <summary>
    /// Same comparison with a BitsRecord as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds15 (AkhMeasureStruct* b, BitsRecord* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of a JfuHandle, using IsPortUnused as the gate.
    /// </summary>
    internal static uint ReadPackedValue06 (JfuHandle* a)
    {
        long t5 =   !IsPortUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t5;
    }

    /// <summary>
    /// Writes the same two-field layout into a ComputerBase and returns the pointer.
    /// </summary>
    internal static ComputerBase* InitMeasureKinds08 (ComputerBase* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        return  a;
    }

    /// <summary>
    /// Same comparison with a ComputerBase as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds16 (AkhMeasureStruct* b, ComputerBase* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of a ComputerSettings, using IsLinkUnused as the gate.
    /// </summary>
    internal static uint ReadPackedValue07 (ComputerSettings* a)
    {
        long t6 =   !IsLinkUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t6;
    }

    /// <summary>
    /// Writes the same two-field layout into a ChunkHeader and returns the pointer.
    /// </summary>
    internal static ChunkHeader* InitMeasureKinds09 (ChunkHeader* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        return  a;
    }

    /// <summary>
    /// Same comparison with a ChunkHeader as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds17 (AkhMeasureStruct* b, ChunkHeader* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of a JfyHandle, using IsNodeUnused as the gate.
    /// </summary>
    internal static uint ReadPackedValue08 (JfyHandle* a)
    {
        long t7 =   !IsNodeUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t7;
    }

    /// <summary>
    /// Writes the same two-field layout into a FrameHeader and returns the pointer.
    /// </summary>
    internal static FrameHeader* InitMeasureKinds10 (FrameHeader* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        return  a;
    }

    /// <summary>
    /// Same comparison with a FrameHeader as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds18 (AkhMeasureStruct* b, FrameHeader* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of a GkTerminalSettings, using IsSessionUnused as the gate.
    /// </summary>
    internal static uint ReadPackedValue09 (GkTerminalSettings* a)
    {
        long t8 =   !IsSessionUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t8;
    }

    /// <summary>
    /// Writes the same two-field layout into a BufferHeader and returns the pointer.
    /// </summary>
    internal static BufferHeader* InitMeasureKinds11 (BufferHeader* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = 0;
        *(((int *)a + 1)) = 0;
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) PrimaryMeasureKind << 1) ^ *(*(int **)& a + 1)) & 16382);
        *(*(int **)& a + 1) = *(*(int **)& a + 1) ^ ((((int) SecondaryMeasureKind << 14) ^ *(*(int **)& a + 1)) & 134201344);
        return  a;
    }

    /// <summary>
    /// Same comparison with a BufferHeader as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds19 (AkhMeasureStruct* b, BufferHeader* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of an IdAccessRoleCore, using IsThreadUnused as the gate.
    /// </summary>
    internal static uint ReadPackedValue10 (IdAccessRoleCore* a)
    {
        long t9 =   !IsThreadUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t9;
    }

    /// <summary>
    /// Same comparison with an AkbRef as the second operand.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool MatchesMeasureKinds20 (AkhMeasureStruct* b, AkbRef* a)
    {
        int t, h, s;

        t =   *(*(int **)& a + 1);
        s =   *(*(int **)& b + 1);
        if (((byte) (((s ^ t) & 16382) == 0 ? 1 : 0) != 0) && (((byte) (((s ^ t) & 134201344) == 0 ? 1 : 0) != 0)))
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return  (byte) (h != 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gated read of the first int of a NativeUserTokenId, using IsTokenUnused as the gate.
    /// </summary>
    internal static uint ReadPackedValue11 (NativeUserTokenId* a)
    {
        long t10 =   !IsTokenUnused (a) ? 0 : *((int *)a + 0);
        
        return  (uint ) t10;
    }

    /// <summary>
    /// Overwrites only the first int with the Num measure kinds: primary &amp; 127 in bits 16-22
    /// and secondary &amp; 127 in bits 23-29, leaving bits 0-15 and 30-31 zero. Unlike the Init
    /// methods, the second int is left unchanged. Returns the same pointer. Example: primary 3 and
    /// secondary 2 give (2 &lt;&lt; 7 | 3) = 259, which shifts to 16973824.
    /// </summary>
    internal static FuelStateWord* PackNumMeasureKinds01 (FuelStateWord* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = (((int) SecondaryMeasureKind & 127) << 7 | ((int) PrimaryMeasureKind & 127)) << 16;

        return  a;
    }

    /// <summary>
    /// Same 7-bit packing into the first int of a ModeWord.
    /// </summary>
    internal static ModeWord* PackNumMeasureKinds02 (ModeWord* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = (((int) SecondaryMeasureKind & 127) << 7 | ((int) PrimaryMeasureKind & 127)) << 16;

        return  a;
    }

    /// <summary>
    /// Same 7-bit packing into the first int of a BlockRecord.
    /// </summary>
    internal static BlockRecord* PackNumMeasureKinds03 (BlockRecord* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = (((int) SecondaryMeasureKind & 127) << 7 | ((int) PrimaryMeasureKind & 127)) << 16;

        return  a;
    }

    /// <summary>
    /// Returns bits 1-15 of the first int as a value from 0 to 32767, dropping bit 0. Example: a
    /// word of 11 (binary 1011) yields 5.
    /// </summary>
    internal static uint ExtractPackedBits01 (FuelLevelMeterCore* a)
    {
        // The mask is applied after the shift, so sign extension from a negative int cannot reach
        // the result: -1 yields 32767.
        return ((uint)(*((int *)a + 0) >> 1 & 32767));
    }

    /// <summary>
    /// Same 7-bit packing into the first int of a LevelWord.
    /// </summary>
    internal static LevelWord* PackNumMeasureKinds04 (LevelWord* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = (((int) SecondaryMeasureKind & 127) << 7 | ((int) PrimaryMeasureKind & 127)) << 16;

        return  a;
    }

    /// <summary>
    /// Same 7-bit packing into the first int of a DfgValue.
    /// </summary>
    internal static DfgValue* PackNumMeasureKinds05 (DfgValue* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = (((int) SecondaryMeasureKind & 127) << 7 | ((int) PrimaryMeasureKind & 127)) << 16;

        return  a;
    }

    /// <summary>
    /// Same 7-bit packing into the first int of an IndexWord.
    /// </summary>
    internal static IndexWord* PackNumMeasureKinds06 (IndexWord* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = (((int) SecondaryMeasureKind & 127) << 7 | ((int) PrimaryMeasureKind & 127)) << 16;

        return  a;
    }

    /// <summary>
    /// Same 15-bit slice from the first int of a ColumnDescriptor. Example: 0x10002 yields 1,
    /// because bit 16 falls outside the mask after the shift.
    /// </summary>
    internal static uint ExtractPackedBits02 (ColumnDescriptor* a)
    {
        return ((uint)(*((int *)a + 0) >> 1 & 32767));
    }

    /// <summary>
    /// Same 7-bit packing into the first int of a MeasureDcnRecord.
    /// </summary>
    internal static MeasureDcnRecord* PackNumMeasureKinds07 (MeasureDcnRecord* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = (((int) SecondaryMeasureKind & 127) << 7 | ((int) PrimaryMeasureKind & 127)) << 16;

        return  a;
    }

    /// <summary>
    /// Same 7-bit packing into the first int of a FieldRecord.
    /// </summary>
    internal static FieldRecord* PackNumMeasureKinds08 (FieldRecord* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(((int *)a + 0)) = (((int) SecondaryMeasureKind & 127) << 7 | ((int) PrimaryMeasureKind & 127)) << 16;

        return  a;
    }

    /// <summary>
    /// Same 15-bit slice from the first int of an AccountInfo; bits 16-31 never reach the result.
    /// </summary>
    internal static uint ExtractPackedBits03 (AccountInfo* a)
    {
        return ((uint)(*((int *)a + 0) >> 1 & 32767));
    }

}
