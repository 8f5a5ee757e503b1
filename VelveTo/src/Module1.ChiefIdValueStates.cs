/*
 * Keeps small two-word state cells for many pointer types: the first 32-bit int holds a value, and
 * the second holds a flag in bit 0, a 13-bit primary measure kind in bits 1-13 and a 13-bit
 * secondary kind in bits 14-26. InitMeasureKinds writes the kinds and leaves the cell empty.
 * SetRawValue then stores a value and raises the flag only when the value is nonzero and the
 * primary kind is neither 0 nor 1001, while ClearState drops the value but keeps the kinds.
 * AssignIfValid moves a value between cells when an external key check passes, and CopyState
 * copies the raw words. Every method writes through the target pointer and returns it, and
 * InitMeasureKinds must run before SetRawValue, since a zero primary kind makes every store fail.
 */
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

internal partial class Module1
{
    /// <summary>
    /// Builds an empty cell by zeroing both words and then splicing each kind in with w ^ ((x ^ w)
    /// &amp; mask), which replaces only the mask bits of w with those of x. Primary is shifted left
    /// 1 and masked with 16382 (bits 1-13), and secondary is shifted left 14 and masked with
    /// 134201344 (bits 14-26), so only the low 13 bits of each survive. Example: primary 5 and
    /// secondary 3 give 10 and 49152, so the second word is 49162 with bit 0 clear.
    /// </summary>
    internal static unsafe FlaggedCellJ* InitMeasureKinds1(FlaggedCellJ* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        // The value word is zero and bit 0 is clear on return, so the new cell holds no value
        // whatever kinds were passed.
        return target;
    }

    /// <summary>
    /// Empties the cell by zeroing the value word and clearing just bit 0; the -2 mask keeps bits
    /// 1-31, so the kinds stay in place for a later SetRawValue1.
    /// </summary>
    internal static unsafe FlaggedCellJ* ClearState1(FlaggedCellJ* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    /// <summary>
    /// Stores Val and raises the flag, or empties the cell when the store is refused.
    /// </summary>
    internal static unsafe FlaggedCellJ* SetRawValue1(FlaggedCellJ* target, uint Val)
    {
        // On a signed int, w << 18 >> 19 moves bit 13 to the sign bit and shifts back
        // arithmetically, yielding bits 1-13 as a signed 13-bit primary kind. Example: second word
        // 49162 decodes to 5, so a nonzero Val is kept, while an uninitialised cell (kind 0)
        // always ends empty.
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            // A refused store also wipes any earlier value, leaving the cell as ClearState1 would.
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        // The uint is stored bit for bit, so values above int.MaxValue read back negative through
        // int access; |= 1 raises only the flag and keeps the kinds.
        return target;
    }

    /// <summary>
    /// Copies only the value word of source, never its kind bits, so target keeps its own kinds
    /// whatever the outcome.
    /// </summary>
    internal static unsafe IdPairI* AssignIfValid1(IdPairI* target, IdPairI* source)
    {
        // Assigning a cell to itself leaves it untouched and skips both the key check and the flag
        // update.
        if (source != target)
        {
            // When MatchesMeasureKindsKey13 returns true, the value is copied and the splice sets
            // bit 0 of target from the IsActiveM(source) result while keeping bits 1-31. Otherwise
            // only bit 0 is cleared, and the old value word stays.
            if (MatchesMeasureKindsKey13((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveM(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// Same steps as InitMeasureKinds1 for IdPairJ. A primary kind of 8192 or more loses its high
    /// bits: 8197 &lt;&lt; 1 is 16394, and masking with 16382 leaves 10, the same as kind 5.
    /// </summary>
    internal static unsafe IdPairJ* InitMeasureKinds2(IdPairJ* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    /// <summary>
    /// Like ClearState1, it zeroes the value and the flag and leaves the kinds.
    /// </summary>
    internal static unsafe IdPairJ* ClearState2(IdPairJ* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe IdPairJ* SetRawValue2(IdPairJ* target, uint Val)
    {
        // Val 0 counts as a request to empty the cell, so a stored zero can never carry a raised
        // flag.
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    /// <summary>
    /// Copies both words verbatim, flag and kind bits included, with no key check. When source and
    /// target are the same, each word is copied onto itself.
    /// </summary>
    [SpecialName]
    internal static unsafe StateRecordF* CopyState1(StateRecordF* target, StateRecordF* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// A target filled by this copy takes on the source's kinds too, which AssignIfValid2 never
    /// does.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedCellO* CopyState2(FlaggedCellO* target, FlaggedCellO* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Behaves like AssignIfValid1 but is gated by MatchesMeasureKindsKey14 and reads IsActiveO.
    /// </summary>
    internal static unsafe FlaggedCellO* AssignIfValid2(FlaggedCellO* target, FlaggedCellO* source)
    {
        if (source != target)
        {
            // When the key check fails, the target keeps its stale value word and only its flag
            // drops to 0.
            if (MatchesMeasureKindsKey14((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveO(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// For FlaggedCellN, a secondary kind of 2 lands as 2 &lt;&lt; 14 = 32768 in the second word.
    /// </summary>
    internal static unsafe FlaggedCellN* InitMeasureKinds3(FlaggedCellN* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    /// <summary>
    /// The kinds survive, so SetRawValue3 can be called again right after this.
    /// </summary>
    internal static unsafe FlaggedCellN* ClearState3(FlaggedCellN* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellN* SetRawValue3(FlaggedCellN* target, uint Val)
    {
        // Kind 1001 blocks the store here as in every SetRawValue variant: a second word of 2002
        // (1001 << 1) decodes to 1001 and empties the cell.
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    /// <summary>
    /// Both words move as one unit, so the flag and the value stay paired as they were in source.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedCellQ* CopyState3(FlaggedCellQ* target, FlaggedCellQ* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Uses MatchesMeasureKindsKey15 and IsActiveQ and has the same three outcomes: skip on self,
    /// copy with a flag update, or clear the flag.
    /// </summary>
    internal static unsafe FlaggedCellQ* AssignIfValid3(FlaggedCellQ* target, FlaggedCellQ* source)
    {
        if (source != target)
        {
            if (MatchesMeasureKindsKey15((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveQ(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// The FlaggedCellP initialiser leaves bit 0 clear, so a cell fresh from here reads as empty
    /// until SetRawValue4 succeeds.
    /// </summary>
    internal static unsafe FlaggedCellP* InitMeasureKinds4(FlaggedCellP* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellP* ClearState4(FlaggedCellP* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellP* SetRawValue4(FlaggedCellP* target, uint Val)
    {
        // Bit 13 is sign-extended, so a primary kind of 4096 passed to InitMeasureKinds4 decodes
        // as -4096 and still passes this test.
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    /// <summary>
    /// Copies the raw words with no self-check, since the result is the same either way.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedCellS* CopyState4(FlaggedCellS* target, FlaggedCellS* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Gated by MatchesMeasureKindsKey16 and sets the flag from IsActiveS.
    /// </summary>
    internal static unsafe FlaggedCellS* AssignIfValid4(FlaggedCellS* target, FlaggedCellS* source)
    {
        if (source != target)
        {
            if (MatchesMeasureKindsKey16((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveS(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// Bits 27-31 of the second word start at zero here, and only a CopyState call can change them
    /// later, by taking them from its source.
    /// </summary>
    internal static unsafe FlaggedCellR* InitMeasureKinds5(FlaggedCellR* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellR* ClearState5(FlaggedCellR* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellR* SetRawValue5(FlaggedCellR* target, uint Val)
    {
        // Both refusal conditions read the kind bits live, so they depend on the kinds written by
        // InitMeasureKinds5, not on any earlier value.
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    /// <summary>
    /// For MeasureSpec, the gate is MatchesMeasureKindsKey17 and the flag comes from IsActiveSpec.
    /// </summary>
    internal static unsafe MeasureSpec* AssignIfValid5(MeasureSpec* target, MeasureSpec* source)
    {
        if (source != target)
        {
            if (MatchesMeasureKindsKey17((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveSpec(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// Raw copy of both words, with the same behaviour as the other two-word CopyState methods.
    /// </summary>
    [SpecialName]
    internal static unsafe StateRecordG* CopyState5(StateRecordG* target, StateRecordG* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    [SpecialName]
    internal static unsafe StateRecordH* CopyState6(StateRecordH* target, StateRecordH* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Copies the full flag and kind word along with the value, unlike AssignIfValid6 below.
    /// </summary>
    [SpecialName]
    internal static unsafe AccessManagerIdSnapshot* CopyState7(AccessManagerIdSnapshot* target, AccessManagerIdSnapshot* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Gated by MatchesMeasureKindsKey18 and reads IsActiveV, with the same copy and flag steps.
    /// </summary>
    internal static unsafe AccessManagerIdSnapshot* AssignIfValid6(AccessManagerIdSnapshot* target, AccessManagerIdSnapshot* source)
    {
        if (source != target)
        {
            if (MatchesMeasureKindsKey18((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveV(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// The AccessManagerIdStorage initialiser uses the same masks, 16382 and 134201344, as every
    /// InitMeasureKinds here.
    /// </summary>
    internal static unsafe AccessManagerIdStorage* InitMeasureKinds6(AccessManagerIdStorage* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe AccessManagerIdStorage* ClearState6(AccessManagerIdStorage* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    /// <summary>
    /// Refuses Val 0 and primary kinds 0 and 1001, otherwise stores Val and sets bit 0.
    /// </summary>
    internal static unsafe AccessManagerIdStorage* SetRawValue6(AccessManagerIdStorage* target, uint Val)
    {
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    [SpecialName]
    internal static unsafe FlaggedCellX* CopyState8(FlaggedCellX* target, FlaggedCellX* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// From here on the gate is IdMeasureKindsEqual1 rather than a MatchesMeasureKindsKey method,
    /// but the copy and flag steps are unchanged.
    /// </summary>
    internal static unsafe FlaggedCellX* AssignIfValid7(FlaggedCellX* target, FlaggedCellX* source)
    {
        if (source != target)
        {
            if (IdMeasureKindsEqual1((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveX(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// The FlaggedCellW cell starts with value 0, flag clear and the kinds in bits 1-26.
    /// </summary>
    internal static unsafe FlaggedCellW* InitMeasureKinds7(FlaggedCellW* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellW* ClearState7(FlaggedCellW* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellW* SetRawValue7(FlaggedCellW* target, uint Val)
    {
        // Stores Val only after the same three checks, Val nonzero and the primary kind neither 0
        // nor 1001.
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    /// <summary>
    /// Copies both words verbatim for StateRecordJ.
    /// </summary>
    [SpecialName]
    internal static unsafe StateRecordJ* CopyState9(StateRecordJ* target, StateRecordJ* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    [SpecialName]
    internal static unsafe StateRecordK* CopyState10(StateRecordK* target, StateRecordK* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Copies both words verbatim, so AssignIfValid8 is the choice when target must keep its own
    /// kinds.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedCellZ* CopyState11(FlaggedCellZ* target, FlaggedCellZ* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    internal static unsafe FlaggedCellZ* AssignIfValid8(FlaggedCellZ* target, FlaggedCellZ* source)
    {
        if (source != target)
        {
            // IdMeasureKindsEqual2 decides between copying the value and clearing the flag, and
            // IsActiveZ supplies bit 0.
            if (IdMeasureKindsEqual2((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveZ(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// The splice keeps the bits outside each mask, so setting the secondary kind leaves the
    /// primary kind just written untouched.
    /// </summary>
    internal static unsafe FlaggedCellY* InitMeasureKinds8(FlaggedCellY* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellY* ClearState8(FlaggedCellY* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    /// <summary>
    /// A successful store replaces the whole value word at once, so no bits of an earlier value
    /// remain.
    /// </summary>
    internal static unsafe FlaggedCellY* SetRawValue8(FlaggedCellY* target, uint Val)
    {
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    [SpecialName]
    internal static unsafe FlaggedCellAB* CopyState12(FlaggedCellAB* target, FlaggedCellAB* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Uses IdMeasureKindsEqual3 and IsActiveAB, and the kind bits of target are never touched.
    /// </summary>
    internal static unsafe FlaggedCellAB* AssignIfValid9(FlaggedCellAB* target, FlaggedCellAB* source)
    {
        if (source != target)
        {
            if (IdMeasureKindsEqual3((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveAB(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// The FlaggedCellAA initialiser zeroes both words before any splice, so leftover memory in
    /// target cannot leak into the kinds.
    /// </summary>
    internal static unsafe FlaggedCellAA* InitMeasureKinds9(FlaggedCellAA* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellAA* ClearState9(FlaggedCellAA* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellAA* SetRawValue9(FlaggedCellAA* target, uint Val)
    {
        // Example: a second word of 49162 (kind 5) with Val 7 gives value word 7 and second word
        // 49163.
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    [SpecialName]
    internal static unsafe FlaggedCellAD* CopyState13(FlaggedCellAD* target, FlaggedCellAD* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Uses IdMeasureKindsEqual4 and IsActiveAD; on a mismatch the target's value word stays
    /// unchanged.
    /// </summary>
    internal static unsafe FlaggedCellAD* AssignIfValid10(FlaggedCellAD* target, FlaggedCellAD* source)
    {
        if (source != target)
        {
            if (IdMeasureKindsEqual4((BitWordBase*)target, source))
            {
                *((int*)target) = *((int*)source);
                *((int*)target + 1) = (*((int*)target + 1) ^ (((!IsActiveAD(source)) ? 1 : 0) ^ *((int*)target + 1)) & 1);
            }
            else
            {
                *((int*)target + 1) &= -2;
            }
        }
        return target;
    }

    /// <summary>
    /// The FlaggedCellAC initialiser leaves bits 0 and 27-31 of the second word at zero.
    /// </summary>
    internal static unsafe FlaggedCellAC* InitMeasureKinds10(FlaggedCellAC* target, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)target) = 0;
        *((int*)target + 1) = 0;
        *((int*)target + 1) = ((int)PrimaryMeasureKind << 1 ^ *((int*)target + 1)) & 16382 ^ *((int*)target + 1);
        *((int*)target + 1) = ((int)SecondaryMeasureKind << 14 ^ *((int*)target + 1)) & 134201344 ^ *((int*)target + 1);
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    internal static unsafe FlaggedCellAC* ClearState10(FlaggedCellAC* target)
    {
        *((int*)target) = 0;
        *((int*)target + 1) &= -2;
        return target;
    }

    /// <summary>
    /// Same rules as SetRawValue1, so a FlaggedCellAC cell must go through InitMeasureKinds10 first
    /// or every store is refused.
    /// </summary>
    internal static unsafe FlaggedCellAC* SetRawValue10(FlaggedCellAC* target, uint Val)
    {
        if (Val == 0U || (*((int*)target + 1) << 18 >> 19) == 0 || (*((int*)target + 1) << 18 >> 19) == 1001)
        {
            *((int*)target) = 0;
            *((int*)target + 1) &= -2;
            return target;
        }
        *((int*)target) = (int)Val;
        *((int*)target + 1) |= 1;
        return target;
    }

    /// <summary>
    /// Plain two-word copy for StateRecordO, with no check on kinds or flag.
    /// </summary>
    [SpecialName]
    internal static unsafe StateRecordO* CopyState14(StateRecordO* target, StateRecordO* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)target + 1) = *((int*)source + 1);
        return target;
    }

    /// <summary>
    /// Unlike the other CopyState methods, this moves only the first 32-bit word and touches
    /// nothing past it.
    /// </summary>
    [SpecialName]
    internal static unsafe StateWordJ* CopyState15(StateWordJ* target, StateWordJ* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
}
