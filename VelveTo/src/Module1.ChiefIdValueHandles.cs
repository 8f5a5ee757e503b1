/*
 * Builds, clears, fills and copies two-word handles reached through raw pointers. The first 32-bit
 * word holds a value. The second packs a valid flag in bit 0, a primary measure kind in bits 1 to
 * 13 and a secondary measure kind in bits 14 to 26. The same small set of operations is repeated
 * for many pointer types, each reading and writing that 8-byte layout through int casts at offsets
 * 0 and 4. Callers initialize a handle with its kinds before setting or resetting its value, since
 * those two steps leave the kind bits untouched. The plain copies move both words as they stand,
 * while the guarded copies run a kind-matching check and a sharing check on the source before
 * copying the value and deciding the flag.
 */
using System;
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

internal partial class Module1
{
    /// <summary>
    /// Zeroes both words, then writes PrimaryMeasureKind shifted left by 1 into the 0x3FFE field
    /// and SecondaryMeasureKind shifted left by 14 into the 0x7FFC000 field. Each write uses x ^=
    /// ((v ^ x) &amp; mask), which replaces only the masked bits of x with those of v. Example:
    /// primary 5 and secondary 3 give 0xA | 0xC000 = 0xC00A in the second word. The handle ends
    /// with value 0 and the valid flag clear, so it starts out empty.
    /// </summary>
    internal static unsafe MeasureHandleA* InitHandleA(
        MeasureHandleA* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        // Returning the same pointer lets the caller chain a set or copy onto the fresh handle.
        return a;
    }

    /// <summary>
    /// Empties the value without touching the kinds. The &amp; -2 mask has every bit set except bit
    /// 0, so only the valid flag is cleared and the handle can be set again without
    /// re-initializing.
    /// </summary>
    internal static unsafe MeasureHandleA* ResetHandleA(MeasureHandleA* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Stores Val and marks the handle valid only when Val is non-zero and the primary kind is
    /// neither 0 nor 0x3E9. Any other input leaves the handle in the empty state that ResetHandleA
    /// produces. The kind fields are never written here, so InitHandleA must run first for any
    /// value to be accepted.
    /// </summary>
    internal static unsafe MeasureHandleA* SetHandleValueA(MeasureHandleA* a, uint Val)
    {
        // The left shift by 18 moves bits 1 to 13 to the top of the word, and the arithmetic right
        // shift by 19 brings them back down without bit 0, giving the primary kind. For example,
        // 0xC00A gives 5. A kind with bit 12 set comes back negative, because that bit lands in
        // the sign position.
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        // A zero Val counts as no value, so setting 0 always ends in the cleared state, even on a
        // handle with an accepted kind.
        if (Val != 0 && kind != 0 && kind != 0x3E9)
        {
            *(int*)a = (int)Val;
            *(int*)((nint)a + 4) |= 1;
            // Only bit 0 is ORed in, so the kind fields written at init stay intact.
            return a;
        }
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        // A rejected set also erases any earlier value instead of keeping it.
        return a;
    }

    /// <summary>
    /// Copies both 32-bit words of a into h, so h takes a's value, valid flag and both kinds
    /// exactly as they are. It skips the kind and sharing checks that CopyRefIfValidA makes.
    /// </summary>
    [SpecialName]
    internal static unsafe IdRecord09* CopyRefA(IdRecord09* h, IdRecord09* a)
    {
        *(int*)h = *(int*)a;
        // ptr addresses a's second word, and only the 4 bytes there are read.
        IdRecord09* ptr = (IdRecord09*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy from a into h, with three outcomes. Equal pointers change nothing. If
    /// MatchMeasureKinds9 returns false, h keeps its value word but loses its valid flag. Otherwise
    /// h receives a's value, and its flag is set from the sharing check on a. In both changing
    /// outcomes h keeps its own kind fields, so a's kinds never reach h.
    /// </summary>
    internal static unsafe IdRecord09* CopyRefIfValidA(IdRecord09* h, IdRecord09* a)
    {
        // Skipping self-assignment keeps h's flag from being recomputed when source and
        // destination are the same handle.
        if ((nint)a != (nint)h)
        {
            // Only the flag bit is cleared on a mismatch, so a stale value remains in word 0 but
            // reads as invalid.
            if (false == MatchMeasureKinds9((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // num is 1 when NodeIsShared(a) returns false and 0 when it returns true, and it
                // becomes h's new flag.
                int num = (!NodeIsShared(a)) ? 1 : 0;
                // The next steps copy num into bit 0 alone. (old ^ num) & 1 is 1 exactly when the
                // bits differ, and XOR-ing that back flips bit 0 to num. Example: old word 0xC00A
                // with num 1 gives num2 = 1 and a result of 0xC00B; with num 0 the word stays
                // 0xC00A.
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        // h is returned on every path, including self-copy and mismatch.
        return h;
    }

    /// <summary>
    /// Same packing as InitHandleA, for a MeasureHandleB. A primary kind of 0x3E9 gives a second
    /// word of 0x7D2, which SetHandleValueB will then reject.
    /// </summary>
    internal static unsafe MeasureHandleB* InitHandleB(
        MeasureHandleB* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Clears the value and valid flag of a MeasureHandleB and keeps both kind fields.
    /// </summary>
    internal static unsafe MeasureHandleB* ResetHandleB(MeasureHandleB* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Value setter for MeasureHandleB. For example, primary kind 7 with Val 42 stores 42 and sets
    /// bit 0, while Val 0 or kind 0 or 0x3E9 resets the handle.
    /// </summary>
    internal static unsafe MeasureHandleB* SetHandleValueB(MeasureHandleB* a, uint Val)
    {
        // Same signed 13-bit extraction of the primary kind; the secondary kind plays no part in
        // the decision.
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Unchecked two-word copy between BarcodeCollectorBase handles that also carries over a's flag
    /// and kinds.
    /// </summary>
    [SpecialName]
    internal static unsafe BarcodeCollectorBase* CopyRefB(BarcodeCollectorBase* h, BarcodeCollectorBase* a)
    {
        *(int*)h = *(int*)a;
        BarcodeCollectorBase* ptr = (BarcodeCollectorBase*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy for BarcodeCollectorBase using MatchMeasureKinds10 for the kind check and
    /// FrameIsShared for the flag.
    /// </summary>
    internal static unsafe BarcodeCollectorBase* CopyRefIfValidB(BarcodeCollectorBase* h, BarcodeCollectorBase* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchMeasureKinds10((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // A shared source leaves h's flag cleared even though its value word has just been
                // copied.
                int num = (!FrameIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// Kind packing for BarcodeCollectorValue. A primary kind of 8193 is stored as 1, because 8193
    /// &lt;&lt; 1 = 0x4002 and the 0x3FFE mask keeps only 0x2.
    /// </summary>
    internal static unsafe BarcodeCollectorValue* InitHandleC(
        BarcodeCollectorValue* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Resets the BarcodeCollectorValue's value and flag. The kinds stay, so SetHandleValueC can be
    /// called again directly.
    /// </summary>
    internal static unsafe BarcodeCollectorValue* ResetHandleC(BarcodeCollectorValue* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Checks only the primary kind, so a handle with primary 0 and secondary 9 still rejects every
    /// Val.
    /// </summary>
    internal static unsafe BarcodeCollectorValue* SetHandleValueC(BarcodeCollectorValue* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Copies both words of a MeasureRefC, with no checks on kinds or flag.
    /// </summary>
    [SpecialName]
    internal static unsafe MeasureRefC* CopyRefC(MeasureRefC* h, MeasureRefC* a)
    {
        *(int*)h = *(int*)a;
        MeasureRefC* ptr = (MeasureRefC*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Raw copy between BankCardTerminalBase handles. Unlike CopyRefIfValidD, it also takes a's
    /// kind bits.
    /// </summary>
    [SpecialName]
    internal static unsafe BankCardTerminalBase* CopyRefD(BankCardTerminalBase* h, BankCardTerminalBase* a)
    {
        *(int*)h = *(int*)a;
        BankCardTerminalBase* ptr = (BankCardTerminalBase*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy for BankCardTerminalBase: MatchMeasureKinds11 decides whether the value moves,
    /// and TokenIsShared decides the resulting flag.
    /// </summary>
    internal static unsafe BankCardTerminalBase* CopyRefIfValidD(BankCardTerminalBase* h, BankCardTerminalBase* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchMeasureKinds11((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // Inverts the sharing result so that an unshared source yields flag 1.
                int num = (!TokenIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// For BankCardTerminalValue. A secondary kind of 2 becomes 2 &lt;&lt; 14 = 0x8000, and any
    /// secondary kind of 8192 or more loses its higher bits to the 0x7FFC000 mask.
    /// </summary>
    internal static unsafe BankCardTerminalValue* InitHandleD(
        BankCardTerminalValue* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Empties a BankCardTerminalValue by zeroing word 0 and clearing bit 0.
    /// </summary>
    internal static unsafe BankCardTerminalValue* ResetHandleD(BankCardTerminalValue* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Setter for BankCardTerminalValue, using the same non-zero and excluded-kind checks on Val
    /// and the primary kind.
    /// </summary>
    internal static unsafe BankCardTerminalValue* SetHandleValueD(BankCardTerminalValue* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Plain copy of both BillAcceptorBase words, flag included.
    /// </summary>
    [SpecialName]
    internal static unsafe BillAcceptorBase* CopyRefE(BillAcceptorBase* h, BillAcceptorBase* a)
    {
        *(int*)h = *(int*)a;
        BillAcceptorBase* ptr = (BillAcceptorBase*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy for BillAcceptorBase with MatchMeasureKinds12 and ChunkIsShared. When the
    /// pointers are equal, the call returns h untouched.
    /// </summary>
    internal static unsafe BillAcceptorBase* CopyRefIfValidE(BillAcceptorBase* h, BillAcceptorBase* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchMeasureKinds12((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // h's flag ends up as the negation of ChunkIsShared(a), whatever a's own bit 0
                // holds.
                int num = (!ChunkIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// Initializes a BillAcceptorValue with both kinds, a zero value and a clear flag.
    /// </summary>
    internal static unsafe BillAcceptorValue* InitHandleE(
        BillAcceptorValue* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Clears value and flag only, so both kind fields survive.
    /// </summary>
    internal static unsafe BillAcceptorValue* ResetHandleE(BillAcceptorValue* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Accepts Val only for a non-zero Val and a primary kind other than 0 and 0x3E9. For example,
    /// a primary kind of 8192, stored as 0 at init, makes every call reset.
    /// </summary>
    internal static unsafe BillAcceptorValue* SetHandleValueE(BillAcceptorValue* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Plain copy of IdRecord13, with a's flag and kinds taken as is.
    /// </summary>
    [SpecialName]
    internal static unsafe IdRecord13* CopyRefF(IdRecord13* h, IdRecord13* a)
    {
        *(int*)h = *(int*)a;
        IdRecord13* ptr = (IdRecord13*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy for IdRecord13 using MatchMeasureKinds13 and MarkerIsShared. On a mismatch, h's
    /// value word stays, but the flag is cleared.
    /// </summary>
    internal static unsafe IdRecord13* CopyRefIfValidF(IdRecord13* h, IdRecord13* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchMeasureKinds13((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // The flag bit is rewritten by the XOR steps below, so h's kind bits in the same
                // word are preserved.
                int num = (!MarkerIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// Kind packing for MeasureHandleF. A secondary kind of 8192 is stored as 0, because 8192
    /// &lt;&lt; 14 falls just above the 0x7FFC000 field.
    /// </summary>
    internal static unsafe MeasureHandleF* InitHandleF(
        MeasureHandleF* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Resets a MeasureHandleF so it reads as having no value while keeping its kinds.
    /// </summary>
    internal static unsafe MeasureHandleF* ResetHandleF(MeasureHandleF* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Setter for MeasureHandleF: it sets bit 0 and stores Val only on the accepted path and
    /// otherwise zeroes both.
    /// </summary>
    internal static unsafe MeasureHandleF* SetHandleValueF(MeasureHandleF* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Raw two-word copy for IdRecord14.
    /// </summary>
    [SpecialName]
    internal static unsafe IdRecord14* CopyRefG(IdRecord14* h, IdRecord14* a)
    {
        *(int*)h = *(int*)a;
        IdRecord14* ptr = (IdRecord14*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy for IdRecord14 with MatchMeasureKinds14 and VaultIsShared.
    /// </summary>
    internal static unsafe IdRecord14* CopyRefIfValidG(IdRecord14* h, IdRecord14* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchMeasureKinds14((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // An unshared vault source marks h valid, and a shared one marks it invalid.
                int num = (!VaultIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// Initializes a MeasureHandleG by packing both kinds into the second word and leaving it
    /// empty.
    /// </summary>
    internal static unsafe MeasureHandleG* InitHandleG(
        MeasureHandleG* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Clears the value and flag of a MeasureHandleG.
    /// </summary>
    internal static unsafe MeasureHandleG* ResetHandleG(MeasureHandleG* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// For example, with primary kind 0x3E9 even a non-zero Val such as 3 leaves the handle empty.
    /// </summary>
    internal static unsafe MeasureHandleG* SetHandleValueG(MeasureHandleG* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Copies a MeasureRefC-like pair of words for MeasureRefH without checks.
    /// </summary>
    [SpecialName]
    internal static unsafe MeasureRefH* CopyRefH(MeasureRefH* h, MeasureRefH* a)
    {
        *(int*)h = *(int*)a;
        MeasureRefH* ptr = (MeasureRefH*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Raw copy of both IdRecord15 words.
    /// </summary>
    [SpecialName]
    internal static unsafe IdRecord15* CopyRefI(IdRecord15* h, IdRecord15* a)
    {
        *(int*)h = *(int*)a;
        IdRecord15* ptr = (IdRecord15*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy for IdRecord15 with MatchMeasureKinds15 and RelayIsShared.
    /// </summary>
    internal static unsafe IdRecord15* CopyRefIfValidI(IdRecord15* h, IdRecord15* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchMeasureKinds15((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // Sharing of the source, not its flag, decides whether h becomes valid.
                int num = (!RelayIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// Kind packing for MeasureHandleH, with masks limiting each kind to 13 bits.
    /// </summary>
    internal static unsafe MeasureHandleH* InitHandleH(
        MeasureHandleH* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Resets a MeasureHandleH and leaves both kind fields in place.
    /// </summary>
    internal static unsafe MeasureHandleH* ResetHandleH(MeasureHandleH* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Setter for MeasureHandleH. Primary kind 1 with Val 1 stores 1 and sets the flag.
    /// </summary>
    internal static unsafe MeasureHandleH* SetHandleValueH(MeasureHandleH* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Unchecked copy of both Anchor words.
    /// </summary>
    [SpecialName]
    internal static unsafe Anchor* CopyRefJ(Anchor* h, Anchor* a)
    {
        *(int*)h = *(int*)a;
        Anchor* ptr = (Anchor*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy for Anchor using MatchMeasureKinds16 and AnchorIsShared.
    /// </summary>
    internal static unsafe Anchor* CopyRefIfValidJ(Anchor* h, Anchor* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchMeasureKinds16((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // Yields 1 for an unshared Anchor, which then sets h's bit 0 to 1.
                int num = (!AnchorIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// Initializes a Beacon with packed kinds and an empty value.
    /// </summary>
    internal static unsafe Beacon* InitHandleI(
        Beacon* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Clears a Beacon's value and valid flag.
    /// </summary>
    internal static unsafe Beacon* ResetHandleI(Beacon* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Setter for Beacon, with the same rejection of Val 0 and primary kinds 0 and 0x3E9.
    /// </summary>
    internal static unsafe Beacon* SetHandleValueI(Beacon* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Raw two-word copy for DiscountBase.
    /// </summary>
    [SpecialName]
    internal static unsafe DiscountBase* CopyRefK(DiscountBase* h, DiscountBase* a)
    {
        *(int*)h = *(int*)a;
        DiscountBase* ptr = (DiscountBase*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)ptr;
        return h;
    }

    /// <summary>
    /// Guarded copy for DiscountBase with MatchMeasureKinds17 and SpoolIsShared.
    /// </summary>
    internal static unsafe DiscountBase* CopyRefIfValidK(DiscountBase* h, DiscountBase* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchMeasureKinds17((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // Inverted sharing result for the spool source, later written into bit 0 only.
                int num = (!SpoolIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// Initializes a DiscountValue's kinds, leaving value 0 and the flag clear.
    /// </summary>
    internal static unsafe DiscountValue* InitHandleJ(
        DiscountValue* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Clears a DiscountValue's value and flag.
    /// </summary>
    internal static unsafe DiscountValue* ResetHandleJ(DiscountValue* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Setter for DiscountValue. A negative primary kind, for example from a stored kind with bit
    /// 12 set, is still accepted if Val is non-zero.
    /// </summary>
    internal static unsafe DiscountValue* SetHandleValueJ(DiscountValue* a, uint Val)
    {
        int kind = *(int*)((nint)a + 4) << 18 >> 19;
        if (Val != 0 && kind != 0 && kind != 0x3E9)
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
    /// Guarded copy for ConnectorInfo. It uses MatchesMeasureKindsKey01 as the kind check and
    /// QuillIsShared for the flag, following the same three outcomes as the other guarded copies.
    /// </summary>
    internal static unsafe ConnectorInfo* CopyRefIfValidK_Handle(ConnectorInfo* h, ConnectorInfo* a)
    {
        if ((nint)a != (nint)h)
        {
            if (false == MatchesMeasureKindsKey01((BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) &= -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                // Unshared source gives 1, shared gives 0, and the result becomes h's flag.
                int num = (!QuillIsShared(a)) ? 1 : 0;
                int num2 = *(int*)((nint)h + 4) ^ num;
                int num3 = *(int*)((nint)h + 4);
                num2 &= 1;
                num3 ^= num2;
                *(int*)((nint)h + 4) = num3;
            }
        }
        return h;
    }

    /// <summary>
    /// Initializes a DepartmentValue with both kinds and an empty value.
    /// </summary>
    internal static unsafe DepartmentValue* InitHandleL(
        DepartmentValue* a,
        CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
        CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind
    )
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) ^= (((int)PrimaryMeasureKind << 1) ^ *(int*)((nint)a + 4)) & 0x3FFE;
        *(int*)((nint)a + 4) ^= (((int)SecondaryMeasureKind << 14) ^ *(int*)((nint)a + 4)) & 0x7FFC000;
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }

    /// <summary>
    /// Clears a DepartmentValue's value and flag while keeping its kinds.
    /// </summary>
    internal static unsafe DepartmentValue* ResetHandleL(DepartmentValue* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) &= -2;
        return a;
    }
}
