/*
 * Reads and writes packed 32-bit words inside small records reached through raw pointers, with
 * overloads for each record type. For the flag-carrying types, the first word holds a value and
 * bit 0 of the second word is a flag. Their consistency checks fail when that flag is set together
 * with any of bits 1 to 13 of the same word. The glk and gll types instead pack a flag in bit 0
 * and a 15-bit field in bits 1 to 15 of their first word, and check the flag against bits 16 to
 * 22. The glm, glo and glq types treat their first word as a value with a fixed null sentinel, and
 * the Construct and Copy helpers move whole 32-bit words between records.
 */
using Selsavio.GkTypes;

internal partial class Module1 {

    /// <summary>
    /// The second 32-bit word is tested; 16382 is 0x3FFE, which covers bits 1 to 13, so the result
    /// is false only when bit 0 and at least one of those bits are both set.
    /// </summary>
    internal unsafe static bool IsFlagConsistent(gkv* item) {
        uint flags = ((uint*)item)[1];
        // Example: flags 0x3 has bit 0 and bit 1 set, so this returns false; flags 0x2 or 0x1
        // alone return true, and bits 14 and above never affect the result.
        return !((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    /// <summary>
    /// Only bit 0 of the second word is cleared and every other bit is kept; the same pointer is
    /// returned so the call can be nested in an expression.
    /// </summary>
    internal unsafe static gkv* ClearFlag(gkv* item) {
        ((uint*)item)[1] &= ~1u;
        return (item);
    }

    /// <summary>
    /// Reads the first 32-bit word as it stands, independent of the flag bits in the second word.
    /// </summary>
    internal unsafe static uint GetValue(gkv* item) {
        return (*(uint*)(((item))));
    }

    /// <summary>
    /// Overwrites only the first word, so the flag word at offset 4 keeps its bits.
    /// </summary>
    internal unsafe static void SetValue(gkv* item, uint* Val) {
        *(uint*)((item)) = ((*Val));
    }

    /// <summary>
    /// Rewrites the second word with bit 0 set or cleared according to fState. Example: word 0x6
    /// with fState true becomes 0x7, and with false it stays 0x6.
    /// </summary>
    internal unsafe static void SetFlag(gkv* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        ((uint*)item)[1] = (0 != (fState2)) ? (((uint*)item)[1] | 1u) : (((uint*)item)[1] & ~1u);
    }

    /// <summary>
    /// The exact negation of the IsFlagConsistent test, applied to the second word of a gez record.
    /// </summary>
    internal unsafe static bool IsFlagInconsistent(gez* item) {
        uint flags = ((uint*)item)[1];
        return ((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    /// <summary>
    /// Same test as the gkv overload: false only when bit 0 and any of bits 1 to 13 of the second
    /// word are set together.
    /// </summary>
    internal unsafe static bool IsFlagConsistent(gkx* item) {
        uint flags = ((uint*)item)[1];
        return !((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    /// <summary>
    /// Clears bit 0 of the second word and returns the same pointer.
    /// </summary>
    internal unsafe static gkx* ClearFlag(gkx* item) {
        ((uint*)item)[1] &= ~1u;
        return (item);
    }

    internal unsafe static uint GetValue(gkx* item) {
        return (*(uint*)(((item))));
    }

    /// <summary>
    /// Writes only the first word and leaves the flags word untouched.
    /// </summary>
    internal unsafe static void SetValue(gkx* item, uint* Val) {
        *(uint*)((item)) = ((*Val));
    }

    /// <summary>
    /// Sets or clears bit 0 of the second word and keeps bits 1 to 31.
    /// </summary>
    internal unsafe static void SetFlag(gkx* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        ((uint*)item)[1] = (0 != (fState2)) ? (((uint*)item)[1] | 1u) : (((uint*)item)[1] & ~1u);
    }

    /// <summary>
    /// True when bit 0 of the second word is set together with any bit in 0x3FFE.
    /// </summary>
    internal unsafe static bool IsFlagInconsistent(gfa* item) {
        uint flags = ((uint*)item)[1];
        return ((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static bool IsFlagConsistent(gky* item) {
        uint flags = ((uint*)item)[1];
        return !((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static gky* ClearFlag(gky* item) {
        ((uint*)item)[1] &= ~1u;
        return (item);
    }

    internal unsafe static uint GetValue(gky* item) {
        return (*(uint*)(((item))));
    }

    internal unsafe static void SetValue(gky* item, uint* Val) {
        *(uint*)((item)) = ((*Val));
    }

    /// <summary>
    /// Sets or clears bit 0 of the second word; the value in the first word is not touched.
    /// </summary>
    internal unsafe static void SetFlag(gky* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        ((uint*)item)[1] = (0 != (fState2)) ? (((uint*)item)[1] | 1u) : (((uint*)item)[1] & ~1u);
    }

    internal unsafe static bool IsFlagInconsistent(gfb* item) {
        uint flags = ((uint*)item)[1];
        return ((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static bool IsFlagConsistent(gkz* item) {
        uint flags = ((uint*)item)[1];
        return !((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static gkz* ClearFlag(gkz* item) {
        ((uint*)item)[1] &= ~1u;
        return (item);
    }

    internal unsafe static uint GetValue(gkz* item) {
        return (*(uint*)(((item))));
    }

    internal unsafe static void SetValue(gkz* item, uint* Val) {
        *(uint*)((item)) = ((*Val));
    }

    internal unsafe static void SetFlag(gkz* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        ((uint*)item)[1] = (0 != (fState2)) ? (((uint*)item)[1] | 1u) : (((uint*)item)[1] & ~1u);
    }

    /// <summary>
    /// Returns true only in the one case that IsFlagConsistent rejects for the other types.
    /// </summary>
    internal unsafe static bool IsFlagInconsistent(gfc* item) {
        uint flags = ((uint*)item)[1];
        return ((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static bool IsFlagConsistent(gla* item) {
        uint flags = ((uint*)item)[1];
        return !((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static gla* ClearFlag(gla* item) {
        ((uint*)item)[1] &= ~1u;
        return (item);
    }

    internal unsafe static uint GetValue(gla* item) {
        return (*(uint*)(((item))));
    }

    internal unsafe static void SetValue(gla* item, uint* Val) {
        *(uint*)((item)) = ((*Val));
    }

    /// <summary>
    /// Sets or clears bit 0 of the second word of a gla record and keeps its other bits.
    /// </summary>
    internal unsafe static void SetFlag(gla* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        ((uint*)item)[1] = (0 != (fState2)) ? (((uint*)item)[1] | 1u) : (((uint*)item)[1] & ~1u);
    }

    internal unsafe static bool IsFlagInconsistent(gff* item) {
        uint flags = ((uint*)item)[1];
        return ((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static bool IsFlagConsistent(gld* item) {
        uint flags = ((uint*)item)[1];
        return !((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static gld* ClearFlag(gld* item) {
        ((uint*)item)[1] &= ~1u;
        return (item);
    }

    internal unsafe static uint GetValue(gld* item) {
        return (*(uint*)(((item))));
    }

    internal unsafe static void SetValue(gld* item, uint* Val) {
        *(uint*)((item)) = ((*Val));
    }

    internal unsafe static void SetFlag(gld* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        ((uint*)item)[1] = (0 != (fState2)) ? (((uint*)item)[1] | 1u) : (((uint*)item)[1] & ~1u);
    }

    internal unsafe static bool IsFlagInconsistent(gfg* item) {
        uint flags = ((uint*)item)[1];
        return ((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static bool IsFlagConsistent(gle* item) {
        uint flags = ((uint*)item)[1];
        return !((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static gle* ClearFlag(gle* item) {
        ((uint*)item)[1] &= ~1u;
        return (item);
    }

    internal unsafe static uint GetValue(gle* item) {
        return (*(uint*)(((item))));
    }

    internal unsafe static void SetValue(gle* item, uint* Val) {
        *(uint*)((item)) = ((*Val));
    }

    internal unsafe static void SetFlag(gle* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        ((uint*)item)[1] = (0 != (fState2)) ? (((uint*)item)[1] | 1u) : (((uint*)item)[1] & ~1u);
    }

    /// <summary>
    /// Reports a set bit 0 in the second word combined with any of bits 1 to 13.
    /// </summary>
    internal unsafe static bool IsFlagInconsistent(czh* item) {
        uint flags = ((uint*)item)[1];
        return ((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static bool IsFlagConsistent(czg* item) {
        uint flags = ((uint*)item)[1];
        return !((flags & 1u) != 0 && (flags & 16382u) != 0);
    }

    internal unsafe static czg* ClearFlag(czg* item) {
        ((uint*)item)[1] &= ~1u;
        return (item);
    }

    internal unsafe static uint GetValue(czg* item) {
        return (*(uint*)(((item))));
    }

    /// <summary>
    /// The cast to int makes any value of 0x80000000 or more negative, so it is rejected along with
    /// anything above 32767. This limits values to what fits in the 15-bit field written by
    /// SetField; for example, 32768 fails and 0xFFFFFFFF reads as -1 and fails.
    /// </summary>
    internal unsafe static bool IsValidFieldValue(uint* Val) {
        return ((int)(*Val) >= 0 && (int)(*Val) <= 32767);
    }

    /// <summary>
    /// Here the flag sits in bit 0 of the first word itself; 8323072 is 0x7F0000, covering bits 16
    /// to 22, and the check fails when bit 0 and any of those bits are set together.
    /// </summary>
    internal unsafe static bool IsFlagConsistent(glk* item) {
        uint flags = *(uint*)item;
        return !((flags & 1u) != 0 && (flags & 8323072u) != 0);
    }

    /// <summary>
    /// Drops the flag bit with the shift, then keeps 15 bits. Example: word 0xB gives (0xB &gt;&gt;
    /// 1) &amp; 0x7FFF = 5.
    /// </summary>
    internal unsafe static uint GetField(glk* item) {
        return (((*(uint*)(((item)))) >> 1) & 32767u);
    }

    /// <summary>
    /// Clears bits 1 to 15 (mask 0xFFFE) and inserts the shifted value, leaving bit 0 and bits 16
    /// and above as they were. Values above 32767 lose their high bits; for example, Val 5 on word
    /// 0x1 gives 0xB.
    /// </summary>
    internal unsafe static void SetField(glk* item, uint* Val) {
        (*(uint*)item) = ((*(uint*)item) & ~65534u) | (((*Val) << 1) & 65534u);
    }

    /// <summary>
    /// Sets or clears only bit 0 of the first word, so the packed field and bits 16 and up are
    /// kept.
    /// </summary>
    internal unsafe static void SetFlag(glk* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        (*(uint*)item) = (0 != (fState2)) ? ((*(uint*)item) | 1u) : ((*(uint*)item) & ~1u);
    }

    /// <summary>
    /// Same as IsValidFieldValue but also rejects 0, giving a range of 1 to 32767.
    /// </summary>
    internal unsafe static bool IsValidNonZeroFieldValue(uint* Val) {
        return ((int)(*Val) >= 1 && (int)(*Val) <= 32767);
    }

    /// <summary>
    /// Same packing as glk: the flag is in bit 0 and the test mask is bits 16 to 22 of the first
    /// word.
    /// </summary>
    internal unsafe static bool IsFlagConsistent(gll* item) {
        uint flags = *(uint*)item;
        return !((flags & 1u) != 0 && (flags & 8323072u) != 0);
    }

    internal unsafe static uint GetField(gll* item) {
        return (((*(uint*)(((item)))) >> 1) & 32767u);
    }

    /// <summary>
    /// Replaces bits 1 to 15 with the low 15 bits of Val and keeps the flag bit.
    /// </summary>
    internal unsafe static void SetField(gll* item, uint* Val) {
        (*(uint*)item) = ((*(uint*)item) & ~65534u) | (((*Val) << 1) & 65534u);
    }

    internal unsafe static void SetFlag(gll* item, bool fState) {
        int fState2 = fState ? 1 : 0;
        (*(uint*)item) = (0 != (fState2)) ? ((*(uint*)item) | 1u) : ((*(uint*)item) & ~1u);
    }

    /// <summary>
    /// A first word of 0 is the null sentinel for glm, matching GetNullGlm.
    /// </summary>
    internal unsafe static bool IsNull(glm* item) {
        return ((*(int*)item) == 0);
    }

    /// <summary>
    /// Returns the value that IsNull(glm*) treats as null.
    /// </summary>
    internal unsafe static uint GetNullGlm() {
        return (0U);
    }

    internal unsafe static uint GetValue(glm* item) {
        return (*(uint*)(((item))));
    }

    /// <summary>
    /// The null sentinel here is all bits set; read as int, that is -1.
    /// </summary>
    internal unsafe static bool IsNull(glo* item) {
        return ((*(int*)item) == -1);
    }

    /// <summary>
    /// ~0U is 0xFFFFFFFF, which is the same bit pattern IsNull(glo*) tests for as -1.
    /// </summary>
    internal unsafe static uint GetNullGlo() {
        return (~0U);
    }

    internal unsafe static uint GetValue(glo* item) {
        return (*(uint*)(((item))));
    }

    /// <summary>
    /// Uses the same all-ones sentinel as glo rather than the zero used by glm.
    /// </summary>
    internal unsafe static bool IsNull(glq* item) {
        return ((*(int*)item) == -1);
    }

    internal unsafe static uint GetNullGlq() {
        return (~0U);
    }

    internal unsafe static uint GetValue(glq* item) {
        return (*(uint*)(((item))));
    }

    /// <summary>
    /// Copies the first two 32-bit words from _Val into _Ptr. When _Ptr is null, nothing is
    /// written.
    /// </summary>
    internal unsafe static void Construct(std.ghm* allocator, CIdLocalCardGroup* _Ptr, CIdLocalCardGroup* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    /// <summary>
    /// Performs the same two-word copy as Construct for CIdLocalCardGroup, skipping a null
    /// destination.
    /// </summary>
    internal unsafe static void ConstructElement(std.ghm* allocator, CIdLocalCardGroup* _Ptr, CIdLocalCardGroup* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    /// <summary>
    /// Copies both 32-bit words of a CIdMisc record when the destination is not null.
    /// </summary>
    internal unsafe static void Construct(std.ghs* allocator, CIdMisc* _Ptr, CIdMisc* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void ConstructElement(std.ghs* allocator, CIdMisc* _Ptr, CIdMisc* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    /// <summary>
    /// Takes the word at offset 4 of source and stores it as the first word of result, then returns
    /// result.
    /// </summary>
    internal unsafe static std.kf* CopySecond(std.je* source, std.kf* result) {
        *(uint*)(result) = ((uint*)(source))[1];
        return (result);
    }

    /// <summary>
    /// Copies both 32-bit words of a CIdFuelPump record when the destination is not null.
    /// </summary>
    internal unsafe static void Construct(std.egf* allocator, CIdFuelPump* _Ptr, CIdFuelPump* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void ConstructElement(std.egf* allocator, CIdFuelPump* _Ptr, CIdFuelPump* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void Construct(std.egc* allocator, CIdScanner* _Ptr, CIdScanner* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void ConstructElement(std.egc* allocator, CIdScanner* _Ptr, CIdScanner* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    /// <summary>
    /// Copies the word at offset 0 of source into result and returns result.
    /// </summary>
    internal unsafe static std.jx* CopyFirst(std.ggq* source, std.jx* result) {
        *(uint*)(result) = *(uint*)(source);
        return (result);
    }

    /// <summary>
    /// Copies the word at offset 4 of source into the first word of result.
    /// </summary>
    internal unsafe static std.jx* CopySecond(std.ggq* source, std.jx* result) {
        *(uint*)(result) = ((uint*)(source))[1];
        return (result);
    }

    internal unsafe static void Construct(std.ghu* allocator, CIdDepartment* _Ptr, CIdDepartment* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void ConstructElement(std.ghu* allocator, CIdDepartment* _Ptr, CIdDepartment* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void Construct(std.ghw* allocator, CIdReportForm* _Ptr, CIdReportForm* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void ConstructElement(std.ghw* allocator, CIdReportForm* _Ptr, CIdReportForm* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    /// <summary>
    /// Copies both 32-bit words of a CIdFuelTank record when the destination is not null.
    /// </summary>
    internal unsafe static void Construct(std.cgb* allocator, CIdFuelTank* _Ptr, CIdFuelTank* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void ConstructElement(std.cgb* allocator, CIdFuelTank* _Ptr, CIdFuelTank* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void Construct(std.gic* allocator, CIdSalesManager* _Ptr, CIdSalesManager* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    internal unsafe static void ConstructElement(std.gic* allocator, CIdSalesManager* _Ptr, CIdSalesManager* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }

    /// <summary>
    /// Copies both 32-bit words when the destination is not null; there is no other check.
    /// </summary>
    internal unsafe static void Construct(std.gie* allocator, CIdAccessManager* _Ptr, CIdAccessManager* _Val) {
        if ((_Ptr) != null) {
            *(uint*)(_Ptr) = *(uint*)(_Val);
            (((uint*)((_Ptr)))[1]) = (((uint*)(_Val))[1]);
        }
    }
}
