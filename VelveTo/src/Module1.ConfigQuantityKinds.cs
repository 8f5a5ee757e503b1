/*
 * Provides small helpers that read and write bit-packed fields in the raw memory of quantity
 * records, ID records and strings. Quantity records (uq, uv, ur, us, va) keep a word at offset 8
 * whose bit 0 is a set flag, bits 5..17 a lower measure kind and bits 18..30 an upper one, and the
 * predicates test that word against fixed kind numbers. ID records (vm, vn, agz, aha,
 * CIdReportForm) keep a value word at offset 0 and, at offset 4, a set flag in bit 0, a primary
 * kind in bits 1..13 and a secondary kind in bits 14..26. The constructors pack the kinds first;
 * SetIdValue and AssignValueChecked then maintain the flag that IsIdValueEmpty, IsIdValueSet and
 * GetValueOrZero read, while the plain copy overloads copy both words unchanged. The string
 * helpers expect the length at offset 16 and the capacity at offset 20, with an inline buffer
 * below capacity 8, and forward assignment to AssignConfigString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Selsavio;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.Cfg.Configurator.Validated;
using std;

internal partial class Module1
{
    /// <summary>
    /// Reads the word at offset 8 and reports the record as empty. It is empty when bit 0 is clear
    /// or the 13-bit field in bits 5..17 (mask 0x3FFE0) is zero, so a value counts only when both
    /// are set. A word of 0x21 (bit 0 plus field 1) gives false; 0x20 gives true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool msu(uq* a)
    {
        uint num = (uint)*(int*)((nint)a + 8);
        return !((num & 1u) != 0 && (num & 0x3FFE0u) != 0);
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind msv()
    {
        return CGkTypesMesureKindsDefForQuantity.TMeasureKind.kbdObliqInteriorThreadedAngularInclurement;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool msw(uv* a)
    {
        // True only when the bits 5..17 field equals 301, since 9632 is 301 shifted left by 5. Bit
        // 0 and the bits above 17 do not matter.
        return (byte)(((*(int*)((nint)a + 8) & 0x3FFE0) == 9632) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Shifting left by 14 and then arithmetically right by 19 isolates bits 5..17 as a signed
    /// 13-bit number, the same field msu masks. A field of 301 always matches. With fCheckExtra,
    /// 290, 291, 190 and 191 also match, so msx(a, false) is false for 290.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool msx(uv* a, [MarshalAs(UnmanagedType.U1)] bool fCheckExtra)
    {
        int num = *(int*)((nint)a + 8) << 14 >> 19;
        if ((byte)((num == 301) ? 1 : 0) != 0)
        {
            return true;
        }
        if (fCheckExtra)
        {
            if ((byte)((num == 290) ? 1 : 0) != 0)
            {
                return true;
            }
            if ((byte)((num == 291) ? 1 : 0) != 0)
            {
                return true;
            }
            if ((byte)((num == 190) ? 1 : 0) != 0)
            {
                return true;
            }
            if ((byte)((num == 191) ? 1 : 0) != 0)
            {
                return true;
            }
        }
        return false;
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind msy()
    {
        return CGkTypesMesureKindsDefForQuantity.TMeasureKind.kbdUndefined;
    }

    /// <summary>
    /// True when the upper 13-bit field, bits 18..30 (mask 0x7FFC0000), is zero; bits 0..17 and bit
    /// 31 are not examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool msz(uv* a)
    {
        return (byte)(((*(int*)((nint)a + 8) & 0x7FFC0000) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Passing fCheckUndefined as true returns false without reading the record; with false the
    /// answer is the same as msz.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mta(uv* a, [MarshalAs(UnmanagedType.U1)] bool fCheckUndefined)
    {
        if (fCheckUndefined)
        {
            return false;
        }
        return (byte)(((*(int*)((nint)a + 8) & 0x7FFC0000) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Combines the msu emptiness test with msx in extended mode. An empty record returns true at
    /// once; otherwise the lower kind field must be 301, 290, 291, 190 or 191.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtb(uv* a)
    {
        uint num = (uint)*(int*)((nint)a + 8);
        if (!((num & 1u) != 0 && (num & 0x3FFE0u) != 0))
        {
            return true;
        }
        return msx(a, fCheckExtra: true);
    }

    /// <summary>
    /// Rounds away from zero by moving the value further from zero by *round before the int cast
    /// truncates toward zero. With round 0.5, 2.6 becomes 3.1 and then 3, -2.6 becomes -3.1 and
    /// then -3, and 2.4 gives 2.
    /// </summary>
    internal static unsafe int mtc(double* v, double* round)
    {
        if (*v < 0.0)
        {
            return (int)(*v - *round);
        }
        return (int)(*v + *round);
    }

    /// <summary>
    /// Reads the first eight bytes of the record as a double, so the value must sit at offset 0;
    /// mte and mtf do the same for their record types.
    /// </summary>
    internal static unsafe double mtd(std.uw* a)
    {
        return *(double*)a;
    }

    internal static unsafe double mte(ux* a)
    {
        return *(double*)a;
    }

    internal static unsafe double mtf(uy* a)
    {
        return *(double*)a;
    }

    /// <summary>
    /// Tells whether _Ptr points into the string's current characters. The capacity at offset 20
    /// picks the buffer: 8 or more means a heap pointer stored at offset 0, less means the
    /// characters sit inline from offset 0. The byte distance from the buffer start must be below
    /// the length at offset 16 times two, since each char takes two bytes. With length 5, a pointer
    /// 8 bytes in is inside and one 10 bytes in is not. A null pointer yields false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtg(std.tu* a, char* _Ptr)
    {
        if ((nint)_Ptr != 0)
        {
            uint num = *(uint*)((nint)a + 20);
            byte* ptr = ((8 <= num) ? (*(byte**)((nint)a + 0L)) : ((byte*)a));
            if ((nuint)(nint)_Ptr >= (nuint)(nint)ptr)
            {
                num = *(uint*)((nint)a + 20);
                byte* ptr2 = ((8 <= num) ? (*(byte**)((nint)a + 0L)) : ((byte*)a));
                if ((nuint)((byte*)_Ptr - ptr2) < (nuint)(*(uint*)((nint)a + 16) * 2))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Puts the string into the empty inline state before assigning: capacity 7 (below the
    /// threshold of 8 that mtg uses), length 0 and a zero first char. This way AssignConfigString
    /// starts from a valid empty string. Returns a for chaining.
    /// </summary>
    internal static unsafe std.tu* mti(std.tu* a, char* _Ptr, uint _Count)
    {
        *(uint*)((nint)a + 20) = 7u;
        *(uint*)((nint)a + 16) = 0u;
        *(short*)(nint)a = 0;
        AssignConfigString(a, _Ptr, _Count);
        return a;
    }

    /// <summary>
    /// True when the bits 5..17 kind field of the ur record is zero, whatever bit 0 holds; mtl
    /// performs the identical test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtk(ur* a)
    {
        return (byte)(((*(int*)((nint)a + 8) & 0x3FFE0) == 0) ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtl(ur* a)
    {
        return (byte)(((*(int*)((nint)a + 8) & 0x3FFE0) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same emptiness test as msu, applied to a us record.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtm(us* a)
    {
        uint num = (uint)*(int*)((nint)a + 8);
        return !((num & 1u) != 0 && (num & 0x3FFE0u) != 0);
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind mtn()
    {
        return CGkTypesMesureKindsDefForQuantity.TMeasureKind.kbdCalcArea;
    }

    /// <summary>
    /// XOR with 6080 (190 shifted left by 5) cancels the field only when it equals 190, so the
    /// masked result is zero exactly for kind 190; all other bits are masked away.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mto(va* a)
    {
        return ((((*(int*)((nint)a + 8)) ^ 6080) & 0x3FFE0) == 0) ? true : false;
    }

    /// <summary>
    /// Compares the signed bits 5..17 field with MeasureKind's integer value. Kinds above 4095
    /// cannot match, because those bit patterns sign-extend to negative numbers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtp(ur* a, CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
    {
        return (byte)((*(int*)((nint)a + 8) << 14 >> 19 == (int)MeasureKind) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Works like msx, but the base case is 190 rather than 301. With fCheckExtra, 290, 291 and 191
    /// also match, so 301 never matches here.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtq(va* a, [MarshalAs(UnmanagedType.U1)] bool fCheckExtra)
    {
        int num = *(int*)((nint)a + 8) << 14 >> 19;
        if ((byte)((num == 190) ? 1 : 0) != 0)
        {
            return true;
        }
        if (fCheckExtra)
        {
            if ((byte)((num == 290) ? 1 : 0) != 0)
            {
                return true;
            }
            if ((byte)((num == 291) ? 1 : 0) != 0)
            {
                return true;
            }
            if ((byte)((num == 190) ? 1 : 0) != 0)
            {
                return true;
            }
            if ((byte)((num == 191) ? 1 : 0) != 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The shift pair &lt;&lt; 1 &gt;&gt; 19 extracts the upper field, bits 18..30, as a signed
    /// number and compares it with MeasureKind.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtr(ur* a, CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
    {
        return (byte)((*(int*)((nint)a + 8) << 1 >> 19 == (int)MeasureKind) ? 1 : 0) != 0;
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind mts()
    {
        return CGkTypesMesureKindsDefForQuantity.TMeasureKind.kbdDiscount;
    }

    /// <summary>
    /// True when the upper field (bits 18..30) is 201, since 52690944 equals 201 shifted left by
    /// 18.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtt(va* a)
    {
        return (byte)(((*(int*)((nint)a + 8) & 0x7FFC0000) == 52690944) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Gives the same answer as mtt.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtu(va* a, [MarshalAs(UnmanagedType.U1)] bool fCheckUndefined)
    {
        return (byte)(((*(int*)((nint)a + 8) & 0x7FFC0000) == 52690944) ? 1 : 0) != 0;
    }

    /// <summary>
    /// True when any of three tests passes, checked in order: the record is empty (bit 0 clear or
    /// lower field zero), mtq in extended mode accepts the lower field, or the upper field is 201.
    /// For a word with bit 0 set, lower field 5 and upper field 201, only the last test succeeds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mtv(va* a)
    {
        uint num = (uint)*(int*)((nint)a + 8);
        if (!((num & 1u) != 0 && (num & 0x3FFE0u) != 0) || mtq(a, fCheckExtra: true) || (num & 0x7FFC0000u) == 52690944u)
        {
            return true;
        }
        return false;
    }

    internal static uint mtw()
    {
        return 2u;
    }

    internal static uint mtx()
    {
        return 1u;
    }

    internal static uint mty()
    {
        return 2u;
    }

    internal static uint mtz()
    {
        return 1u;
    }

    internal static uint mua()
    {
        return 2u;
    }

    internal static uint mub()
    {
        return 1u;
    }

    /// <summary>
    /// Copies the whole of _Right by passing start 0 and count uint.MaxValue to the four-argument
    /// AssignConfigString; muc has the identical body.
    /// </summary>
    internal static unsafe std.tu* AssignConfigString(std.tu* a, std.tu* _Right)
    {
        return AssignConfigString(a, _Right, 0u, uint.MaxValue);
    }

    internal static unsafe std.tu* muc(std.tu* a, std.tu* _Right)
    {
        return AssignConfigString(a, _Right, 0u, uint.MaxValue);
    }

    /// <summary>
    /// Reinterprets the CStr pointer as the string type without copying, so CStr has to share that
    /// string layout; mue relies on this as well.
    /// </summary>
    internal static unsafe std.tu* mud(CStr* a)
    {
        return (std.tu*)a;
    }

    /// <summary>
    /// Assigns all of a into b through the full-range AssignConfigString and returns b, like an
    /// assignment operator.
    /// </summary>
    internal static unsafe CStr* mue(CStr* b, CStr* a)
    {
        AssignConfigString((std.tu*)b, (std.tu*)a, 0u, uint.MaxValue);
        return b;
    }

    /// <summary>
    /// Takes the 4-bit field in bits 1..4 (range 0..15) and subtracts 8, giving -8..7. A word of
    /// 0x6 has field 3 and yields -5; a word with those bits clear yields -8.
    /// </summary>
    internal unsafe static int muf(vb* a)
    {
        return (int)((*(int*)a >> 1) & 0xF) - 8;
    }

    /// <summary>
    /// Same decoding as muf, but read from the word at offset 8.
    /// </summary>
    internal unsafe static int mug(uk* a)
    {
        return (int)((*(int*)((nint)a + 8) >> 1) & 0xF) - 8;
    }

    /// <summary>
    /// True when bits 1..4 are not all zero, which is the same as muf not returning -8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool muh(vb* a)
    {
        return (byte)(((*(int*)a & 0x1E) != 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Advances the int at offset 0 by 4 and returns the same pointer.
    /// </summary>
    internal unsafe static ho* mui(ho* a)
    {
        *(int*)a = *(int*)a + 4;
        return a;
    }

    internal unsafe static tn* muk(tn* a, vg* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    internal static uint mum()
    {
        return 1u;
    }

    /// <summary>
    /// Reads bit 0 of the flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mun(vk.CFlags* a)
    {
        return (byte)(*(int*)a & 1) != 0;
    }

    /// <summary>
    /// Compares the words at offset 4 of both records. XOR leaves bits set only where they differ,
    /// so the result is true when both the primary kind (bits 1..13) and the secondary kind (bits
    /// 14..26) agree. Bit 0, bits 27 and above, and the value word at offset 0 are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, vm* a)
    {
        int num = *(int*)((nint)a + 4);
        int num2 = *(int*)((nint)b + 4);
        return (byte)((((num2 ^ num) & 0x3FFE) == 0 && ((num2 ^ num) & 0x7FFC000) == 0) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Clears bit 0 of the word at offset 4, so the ID reads as empty while both kinds and the raw
    /// value word stay as they are.
    /// </summary>
    internal unsafe static vm* mup(vm* a)
    {
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Copies a's value into b only when both carry the same primary and secondary kinds;
    /// self-assignment does nothing. On a mismatch b keeps its kinds and raw value, but its flag is
    /// cleared so it reads as empty. On a match the value word is copied, and bit 0 becomes the
    /// inverse of IsIdValueEmpty(a); x ^ ((x ^ num) &amp; 1) replaces only bit 0 with num.
    /// </summary>
    internal unsafe static vm* AssignValueChecked(vm* b, vm* a)
    {
        if ((nint)a != (nint)b)
        {
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)b, a))
            {
                *(int*)((nint)b + 4) &= -2;
            }
            else
            {
                *(int*)b = *(int*)a;
                int num = !IsIdValueEmpty(a) ? 1 : 0;
                *(int*)((nint)b + 4) = *(int*)((nint)b + 4) ^ ((*(int*)((nint)b + 4) ^ num) & 1);
            }
        }
        return b;
    }

    /// <summary>
    /// Reinterprets both pointers as vm, so the same kind-checked rules apply; the CIdReportForm
    /// overload does the same.
    /// </summary>
    internal unsafe static vn* AssignValueChecked(vn* b, vn* a)
    {
        AssignValueChecked((vm*)b, (vm*)a);
        return b;
    }

    internal unsafe static CIdReportForm* AssignValueChecked(CIdReportForm* b, CIdReportForm* a)
    {
        AssignValueChecked((vm*)b, (vm*)a);
        return b;
    }

    internal static uint mve()
    {
        return 8u;
    }

    /// <summary>
    /// Returns bit 3 of the flags word; mvg reads the same bit from the word at offset 4 of a tt.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mvf(tt.CFlags* a)
    {
        return (byte)((*(int*)a >> 3) & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool mvg(tt* a)
    {
        return (byte)((*(int*)((nint)a + 4) >> 3) & 1) != 0;
    }

    /// <summary>
    /// Builds an empty ID. Both words are zeroed, then PrimaryMeasureKind shifted by 1 goes into
    /// bits 1..13 and SecondaryMeasureKind shifted by 14 into bits 14..26, each through a
    /// masked-XOR merge that touches only its own field. Kinds above 8191 lose their high bits.
    /// Primary 5 and secondary 2 give 0x800A in the second word, with bit 0 clear, so
    /// IsIdValueEmpty is true.
    /// </summary>
    internal unsafe static vm* mvn(vm* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE);
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000);
        return a;
    }

    /// <summary>
    /// Uses the same packing as mvn, then zeroes the value and clears bit 0, leaving a typed but
    /// empty ID.
    /// </summary>
    internal unsafe static vn* mvo(vn* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE);
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000);
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    internal static CGkTypesMesureKindsDefForId.TMeasureKind mvp()
    {
        return CGkTypesMesureKindsDefForId.TMeasureKind.kiExtUnspecServiceData;
    }

    /// <summary>
    /// Writes the raw value without touching the flag or checking the kinds, unlike SetIdValue.
    /// </summary>
    internal unsafe static void mvq(vm* a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }

    /// <summary>
    /// Forces bit 0 of the second word to fState, leaving the kind bits intact.
    /// </summary>
    internal unsafe static void mvr(vm* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int num = (fState ? 1 : 0);
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((*(int*)((nint)a + 4) ^ num) & 1);
    }

    /// <summary>
    /// Resets the ID to empty: value zero and flag cleared, with the kinds kept.
    /// </summary>
    internal unsafe static vn* mvs(vn* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Reads the primary kind as a signed 13-bit number from bits 1..13 (&lt;&lt; 18 &gt;&gt; 19).
    /// The value is stored and flagged only when Val is non-zero and the kind is neither 0 nor
    /// 1001; otherwise the ID is reset to empty. So Val 7 on kind 12 sets the value, while Val 7 on
    /// kind 1001 leaves value 0 with the flag clear.
    /// </summary>
    internal unsafe static vn* SetIdValue(vn* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 1001)
        {
            *(int*)a = (int)Val;
            *(int*)((nint)a + 4) |= 1;
            return a;
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Treats the report-form ID as a vn.
    /// </summary>
    internal unsafe static void SetIdValue(CIdReportForm* a, uint Val)
    {
        SetIdValue((vn*)a, Val);
    }

    /// <summary>
    /// Starts from zero; the and-or step then writes 0xA48 into the primary field, which is kind
    /// 1316 after the shift by 1. The next mask, the complement of 0x7FFC000, clears the secondary
    /// kind. SetIdValue then stores Val with the flag set whenever Val is non-zero, since 1316 is
    /// neither 0 nor 1001.
    /// </summary>
    internal unsafe static CIdReportForm* ConstructReportFormId(CIdReportForm* a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & -13751) | 0xA48;
        *(int*)((nint)a + 4) &= -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        SetIdValue((vn*)a, Val);
        return a;
    }

    /// <summary>
    /// Empty means bit 0 is clear or the primary kind is zero, so a flagged value with no primary
    /// kind still counts as empty; IsIdValueSet is its exact negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIdValueEmpty(vm* a)
    {
        int num = *(int*)((nint)a + 4);
        return !((num & 1) != 0 && (num & 0x3FFE) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIdValueSet(vn* a)
    {
        int num = *(int*)((nint)a + 4);
        return (num & 1) != 0 && (num & 0x3FFE) != 0;
    }

    /// <summary>
    /// Returns the raw word at offset 0 whether or not the flag is set; mvz and mwg do the same.
    /// </summary>
    internal unsafe static uint mvy(vm* a)
    {
        return *(uint*)a;
    }

    internal unsafe static uint mvz(vm* a)
    {
        return *(uint*)a;
    }

    /// <summary>
    /// Returns the stored value only when IsIdValueSet holds, so an ID with its flag clear reads as
    /// 0 even if the raw word is not 0.
    /// </summary>
    internal unsafe static uint GetValueOrZero(vn* a)
    {
        int num = (IsIdValueSet(a) ? (*(int*)a) : 0);
        return (uint)num;
    }

    /// <summary>
    /// Copies both words unchanged, flag included, with no kind comparison; AssignValueChecked is
    /// the kind-checked alternative. The other two-word copy overloads below behave the same way.
    /// </summary>
    [SpecialName]
    internal unsafe static vm* mvn(vm* b, vm* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    [SpecialName]
    internal unsafe static vn* mvo(vn* b, vn* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    internal unsafe static void mwb(CIdReportForm* a)
    {
    }

    [SpecialName]
    internal unsafe static CIdReportForm* ConstructReportFormId(CIdReportForm* b, CIdReportForm* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    internal unsafe static void mwc(vm* a)
    {
    }

    internal unsafe static void mwd(vn* a)
    {
    }

    internal unsafe static void mwe(CIdReportForm* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsIdValueSet(agz* a)
    {
        int num = *(int*)((nint)a + 4);
        return (num & 1) != 0 && (num & 0x3FFE) != 0;
    }

    internal unsafe static uint mwg(aha* a)
    {
        return *(uint*)a;
    }

    internal unsafe static uint GetValueOrZero(agz* a)
    {
        int num = (IsIdValueSet(a) ? (*(int*)a) : 0);
        return (uint)num;
    }

    /// <summary>
    /// Copies only the first word; mwj does the same for ahc.
    /// </summary>
    [SpecialName]
    internal unsafe static ahb* mwi(ahb* b, ahb* a)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    [SpecialName]
    internal unsafe static ahc* mwj(ahc* b, ahc* a)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    [SpecialName]
    internal unsafe static ahe* mwk(ahe* b, ahe* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    [SpecialName]
    internal unsafe static Selsavio.GkTypes.BasicDefinitions.vl* mwl(Selsavio.GkTypes.BasicDefinitions.vl* b, Selsavio.GkTypes.BasicDefinitions.vl* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    [SpecialName]
    internal unsafe static ahf* mwm(ahf* b, ahf* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    [SpecialName]
    internal unsafe static aha* mwn(aha* b, aha* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    [SpecialName]
    internal unsafe static agz* mwo(agz* b, agz* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    [SpecialName]
    internal unsafe static CIdAccessRole* CopyId(CIdAccessRole* b, CIdAccessRole* a)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    internal unsafe static void mwq(CIdAccessRole* a)
    {
    }

    /// <summary>
    /// Stores InitVal as the record's only word.
    /// </summary>
    internal unsafe static ahb* mwi(ahb* a, uint InitVal)
    {
        *(int*)a = (int)InitVal;
        return a;
    }

    internal unsafe static ahc* mwj(ahc* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Zeroes both words; mwl and mwm do the same.
    /// </summary>
    internal unsafe static ahe* mwk(ahe* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    internal unsafe static Selsavio.GkTypes.BasicDefinitions.vl* mwl(Selsavio.GkTypes.BasicDefinitions.vl* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    internal unsafe static ahf* mwm(ahf* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    internal unsafe static void mwr(ahc* a, int PrecisionValue, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecExist)
    {
    }

    /// <summary>
    /// Merges the primary kind into bits 1..13 of the first word itself, leaving other bits
    /// untouched; Value 5 writes 0xA there.
    /// </summary>
    internal unsafe static void mws(ahc* a, CGkTypesMesureKindsDefForId.TMeasureKind Value)
    {
        *(int*)a = *(int*)a ^ ((((int)Value << 1) ^ *(int*)a) & 0x3FFE);
    }

    /// <summary>
    /// Merges the secondary kind into bits 14..26 of the first word; Value 2 writes 0x8000.
    /// </summary>
    internal unsafe static void mwt(ahc* a, CGkTypesMesureKindsDefForId.TMeasureKind Value)
    {
        *(int*)a = *(int*)a ^ ((((int)Value << 14) ^ *(int*)a) & 0x7FFC000);
    }

    /// <summary>
    /// Uses the same packing as mvn, for an aha record.
    /// </summary>
    internal unsafe static aha* mwn(aha* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE);
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000);
        return a;
    }

    /// <summary>
    /// Same as mvo, for agz: kinds packed, value zero, flag clear.
    /// </summary>
    internal unsafe static agz* mwo(agz* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE);
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000);
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    internal static CGkTypesMesureKindsDefForId.TMeasureKind mwu()
    {
        return CGkTypesMesureKindsDefForId.TMeasureKind.kiUndefined;
    }

    internal unsafe static void mwv(ahb* a)
    {
    }
}
