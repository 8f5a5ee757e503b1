/*
 * Provides pointer-level helpers for two packed value layouts. The Id layout is eight bytes: a
 * 32-bit value at offset 0, then a flag word at offset 4 whose bit 0 marks the value as assigned,
 * bits 1–13 hold a primary measure kind and bits 14–26 a secondary one. For each Id type, an
 * initializer (zws, zwx, zxa and the like) stores the kinds and leaves the value unassigned,
 * SetIdValue stores a value only when the primary kind permits it, a reset clears it, ConstructId
 * or CopyId copy both words, and AssignValueChecked copies only between matching kinds. The Num
 * layout packs everything into one 32-bit word: kinds in bits 16–29, value in bits 1–15 and the
 * assigned flag in bit 0. Every helper writes through the pointer it receives and returns that
 * same pointer, so calls can be chained.
 */
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

partial class Module1
{
    /// <summary>
    /// Stores Val as the Id's value and sets the assigned bit, but only when Val is nonzero and the
    /// primary kind is neither 0 nor 1001. In every other case the value word becomes 0 and the
    /// assigned bit is cleared, so a zero Val always leaves the Id unassigned. The kind bits are
    /// never changed by this method.
    /// </summary>
    internal unsafe static gew* SetIdValue(gew* value, uint Val)
    {
        if (Val != 0)
        {
            // Shifting left by 18 moves bit 13 into the sign bit, and the arithmetic shift right
            // by 19 brings bits 1–13 down. kind is therefore the primary measure kind as a signed
            // 13-bit number. For a flag word of 10 (primary 5, unassigned): 10 << 18 = 2621440,
            // and >> 19 gives 5.
            int kind = (*((int*)((byte*)value + 4)) << 18) >> 19;
            // Kinds 0 and 1001 refuse a value, and control falls through to the clearing path
            // below.
            if ((kind != 0) && (kind != 1001))
            {
                *((int*)value) = (int)Val;
                (*((int*)((byte*)value + 4))) |= 1;
                return value;
            }
        }
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Copies both 32-bit words with no check, so the target takes over the source's value, kinds
    /// and assigned state exactly.
    /// </summary>
    [SpecialName()]
    internal unsafe static gkv* ConstructId(gkv* target, gkv* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Assignment that respects measure kinds. A self-assignment changes nothing. When
    /// HasSameMeasureKinds reports a mismatch, only the target's assigned bit is cleared and its
    /// old value word stays in place. Otherwise the value word is copied and the assigned bit is
    /// recomputed from the source. The target's kind bits are never overwritten here.
    /// </summary>
    internal unsafe static gkv* AssignValueChecked(gkv* target, gkv* source)
    {
        if (source != target)
        {
            // The target is reinterpreted as a vl pointer for the kind comparison; only its
            // result, not any write, comes from this call.
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
            {
                (*((int*)((byte*)target + 4))) &= ~1;
            }
            else
            {
                *((int*)target) = *((int*)source);
                // assigned is 0 when aejf reports true for the source and 1 otherwise. The next
                // statement uses x ^ ((x ^ a) & 1), which replaces only bit 0 of the flag word
                // with bit 0 of assigned and keeps bits 1–31. For example, flags 49163 with
                // assigned 0 become 49162.
                int assigned = aejf(source) ? 0 : 1;
                (*((int*)((byte*)target + 4))) = ((*((int*)((byte*)target + 4))) ^ (((*((int*)((byte*)target + 4))) ^
                assigned) & 1));
            }
        }
        return target;
    }
    /// <summary>
    /// Initializes an Id as an unassigned value of the given kinds. Both words are zeroed, the
    /// primary kind is merged into bits 1–13 and the secondary kind into bits 14–26, then the value
    /// and assigned bit are cleared. The masks 16382 and 134201344 cut each kind to 13 bits.
    /// Example: primary 5 and secondary 3 give a flag word of 10 | 49152 = 49162 and a value of 0.
    /// </summary>
    internal unsafe static gex* zws(gex* value, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) = 0;
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)PrimaryMeasureKind << 1 ^
        (*((int*)((byte*)value + 4)))) & 16382));
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)SecondaryMeasureKind << 14 ^
        (*((int*)((byte*)value + 4)))) & 134201344));
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Resets the Id to a zero, unassigned value while keeping both kinds, so SetIdValue can later
    /// store into it under the same kind rules.
    /// </summary>
    internal unsafe static gex* adil(gex* value)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Same storing rule as the gew overload, applied to the gex layout.
    /// </summary>
    internal unsafe static gex* SetIdValue(gex* value, uint Val)
    {
        if (Val != 0)
        {
            // Reads bits 1–13 back as a signed kind; a kind whose bit 13 is set comes out
            // negative, which still passes the check below.
            int kind = (*((int*)((byte*)value + 4)) << 18) >> 19;
            if ((kind != 0) && (kind != 1001))
            {
                *((int*)value) = (int)Val;
                (*((int*)((byte*)value + 4))) |= 1;
                return value;
            }
        }
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// A plain two-word copy: unlike AssignValueChecked it does not compare kinds, so the target
    /// may end up with a different kind than it had.
    /// </summary>
    [SpecialName()]
    internal unsafe static gkw* CopyId(gkw* target, gkw* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    [SpecialName()]
    internal unsafe static gkx* ConstructId(gkx* target, gkx* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Follows the gkv pattern, with aejl deciding the assigned bit.
    /// </summary>
    internal unsafe static gkx* AssignValueChecked(gkx* target, gkx* source)
    {
        if (source != target)
        {
            // On a kind mismatch the target keeps its stale value word but is marked unassigned,
            // so any reader checking bit 0 treats it as empty.
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
            {
                (*((int*)((byte*)target + 4))) &= ~1;
            }
            else
            {
                *((int*)target) = *((int*)source);
                // A true result from aejl clears bit 0; false sets it.
                int assigned = aejl(source) ? 0 : 1;
                (*((int*)((byte*)target + 4))) = ((*((int*)((byte*)target + 4))) ^ (((*((int*)((byte*)target + 4))) ^
                assigned) & 1));
            }
        }
        return target;
    }
    /// <summary>
    /// Initializes a gez Id the same way zws does: value 0, assigned bit clear, primary kind at bit
    /// 1 and secondary kind at bit 14, each limited to 13 bits.
    /// </summary>
    internal unsafe static gez* zwx(gez* value, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) = 0;
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)PrimaryMeasureKind << 1 ^
        (*((int*)((byte*)value + 4)))) & 16382));
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)SecondaryMeasureKind << 14 ^
        (*((int*)((byte*)value + 4)))) & 134201344));
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Clears the value and assigned bit of a gez while leaving both kinds in place.
    /// </summary>
    internal unsafe static gez* adiq(gez* value)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    internal unsafe static gez* SetIdValue(gez* value, uint Val)
    {
        if (Val != 0)
        {
            // The primary kind comes from bits 1–13 of the flag word at offset 4.
            int kind = (*((int*)((byte*)value + 4)) << 18) >> 19;
            if ((kind != 0) && (kind != 1001))
            {
                *((int*)value) = (int)Val;
                (*((int*)((byte*)value + 4))) |= 1;
                return value;
            }
        }
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Copies value and flag word together, including the kinds.
    /// </summary>
    [SpecialName()]
    internal unsafe static gky* ConstructId(gky* target, gky* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Performs the same checked assignment as AssignValueChecked, for gky, with aejr supplying the
    /// assigned state.
    /// </summary>
    internal unsafe static gky* adit(gky* target, gky* source)
    {
        if (source != target)
        {
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
            {
                (*((int*)((byte*)target + 4))) &= ~1;
            }
            else
            {
                *((int*)target) = *((int*)source);
                // The assigned bit becomes 0 when aejr returns true and 1 otherwise; bits 1–31 of
                // the target's flags are kept.
                int assigned = aejr(source) ? 0 : 1;
                (*((int*)((byte*)target + 4))) = ((*((int*)((byte*)target + 4))) ^ (((*((int*)((byte*)target + 4))) ^
                assigned) & 1));
            }
        }
        return target;
    }
    /// <summary>
    /// Sets up a gfa Id with the given kinds and no value; kinds wider than 13 bits lose their
    /// upper bits.
    /// </summary>
    internal unsafe static gfa* zxa(gfa* value, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) = 0;
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)PrimaryMeasureKind << 1 ^
        (*((int*)((byte*)value + 4)))) & 16382));
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)SecondaryMeasureKind << 14 ^
        (*((int*)((byte*)value + 4)))) & 134201344));
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Unassigns a gfa and zeroes its value, keeping its kinds.
    /// </summary>
    internal unsafe static gfa* adiu(gfa* value)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    internal unsafe static gfa* SetIdValue(gfa* value, uint Val)
    {
        if (Val != 0)
        {
            // Bits 1–13 are read back as a signed kind; the value is accepted only when that kind
            // is neither 0 nor 1001.
            int kind = (*((int*)((byte*)value + 4)) << 18) >> 19;
            if ((kind != 0) && (kind != 1001))
            {
                *((int*)value) = (int)Val;
                (*((int*)((byte*)value + 4))) |= 1;
                return value;
            }
        }
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Raw copy of both words, with no kind comparison.
    /// </summary>
    [SpecialName()]
    internal unsafe static gkz* ConstructId(gkz* target, gkz* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Checked assignment for gkz; aejx decides the assigned bit after a successful kind match.
    /// </summary>
    internal unsafe static gkz* AssignValueChecked(gkz* target, gkz* source)
    {
        if (source != target)
        {
            // With differing kinds, nothing but bit 0 of the target's flag word is touched.
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
            {
                (*((int*)((byte*)target + 4))) &= ~1;
            }
            else
            {
                *((int*)target) = *((int*)source);
                int assigned = aejx(source) ? 0 : 1;
                (*((int*)((byte*)target + 4))) = ((*((int*)((byte*)target + 4))) ^ (((*((int*)((byte*)target + 4))) ^
                assigned) & 1));
            }
        }
        return target;
    }
    /// <summary>
    /// Same packing as zws, for gfb: primary kind shifted left by 1, secondary kind shifted left by
    /// 14.
    /// </summary>
    internal unsafe static gfb* zxd(gfb* value, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) = 0;
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)PrimaryMeasureKind << 1 ^
        (*((int*)((byte*)value + 4)))) & 16382));
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)SecondaryMeasureKind << 14 ^
        (*((int*)((byte*)value + 4)))) & 134201344));
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Reset for gfb: the value becomes 0 and bit 0 is cleared.
    /// </summary>
    internal unsafe static gfb* adiy(gfb* value)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    internal unsafe static gfb* SetIdValue(gfb* value, uint Val)
    {
        if (Val != 0)
        {
            // A nonzero Val is stored only for a usable primary kind; otherwise the Id is cleared.
            int kind = (*((int*)((byte*)value + 4)) << 18) >> 19;
            if ((kind != 0) && (kind != 1001))
            {
                *((int*)value) = (int)Val;
                (*((int*)((byte*)value + 4))) |= 1;
                return value;
            }
        }
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Copies the value word and the whole flag word from source to target.
    /// </summary>
    [SpecialName()]
    internal unsafe static gla* ConstructId(gla* target, gla* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Checked assignment for gla; when the kinds match, the source's value word is copied and aekd
    /// sets the assigned bit.
    /// </summary>
    internal unsafe static gla* AssignValueChecked(gla* target, gla* source)
    {
        if (source != target)
        {
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
            {
                (*((int*)((byte*)target + 4))) &= ~1;
            }
            else
            {
                *((int*)target) = *((int*)source);
                // The XOR merge on the next line changes bit 0 only.
                int assigned = aekd(source) ? 0 : 1;
                (*((int*)((byte*)target + 4))) = ((*((int*)((byte*)target + 4))) ^ (((*((int*)((byte*)target + 4))) ^
                assigned) & 1));
            }
        }
        return target;
    }
    /// <summary>
    /// Initializes gfc with the given kinds and an unassigned zero value.
    /// </summary>
    internal unsafe static gfc* zxg(gfc* value, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) = 0;
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)PrimaryMeasureKind << 1 ^
        (*((int*)((byte*)value + 4)))) & 16382));
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)SecondaryMeasureKind << 14 ^
        (*((int*)((byte*)value + 4)))) & 134201344));
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Clears a gfc back to unassigned without losing its kinds.
    /// </summary>
    internal unsafe static gfc* adjc(gfc* value)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    internal unsafe static gfc* SetIdValue(gfc* value, uint Val)
    {
        if (Val != 0)
        {
            // The shift pair isolates the primary kind from bits 1–13 as a signed value.
            int kind = (*((int*)((byte*)value + 4)) << 18) >> 19;
            if ((kind != 0) && (kind != 1001))
            {
                *((int*)value) = (int)Val;
                (*((int*)((byte*)value + 4))) |= 1;
                return value;
            }
        }
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// The glb and glc copies below move all 8 bytes without looking at kinds.
    /// </summary>
    [SpecialName()]
    internal unsafe static glb* CopyId(glb* target, glb* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    [SpecialName()]
    internal unsafe static glc* CopyId(glc* target, glc* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Copies a gld verbatim, flags included.
    /// </summary>
    [SpecialName()]
    internal unsafe static gld* ConstructId(gld* target, gld* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Checked assignment for gld; a self-assignment returns at once with no change.
    /// </summary>
    internal unsafe static gld* AssignValueChecked(gld* target, gld* source)
    {
        if (source != target)
        {
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
            {
                (*((int*)((byte*)target + 4))) &= ~1;
            }
            else
            {
                *((int*)target) = *((int*)source);
                // The assigned state follows aekj: true gives 0, false gives 1.
                int assigned = aekj(source) ? 0 : 1;
                (*((int*)((byte*)target + 4))) = ((*((int*)((byte*)target + 4))) ^ (((*((int*)((byte*)target + 4))) ^
                assigned) & 1));
            }
        }
        return target;
    }
    /// <summary>
    /// Initializes gff: kinds are packed into the flag word and the value is left 0 and unassigned.
    /// </summary>
    internal unsafe static gff* zxn(gff* value, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) = 0;
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)PrimaryMeasureKind << 1 ^
        (*((int*)((byte*)value + 4)))) & 16382));
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)SecondaryMeasureKind << 14 ^
        (*((int*)((byte*)value + 4)))) & 134201344));
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Drops the gff value and its assigned bit, keeping the kinds.
    /// </summary>
    internal unsafe static gff* adji(gff* value)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    internal unsafe static gff* SetIdValue(gff* value, uint Val)
    {
        if (Val != 0)
        {
            // The primary kind is read as a signed 13-bit number before the 0 and 1001 checks.
            int kind = (*((int*)((byte*)value + 4)) << 18) >> 19;
            if ((kind != 0) && (kind != 1001))
            {
                *((int*)value) = (int)Val;
                (*((int*)((byte*)value + 4))) |= 1;
                return value;
            }
        }
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Two-word copy for gle, with the kinds carried along.
    /// </summary>
    [SpecialName()]
    internal unsafe static gle* ConstructId(gle* target, gle* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Checked assignment for gle; aekp decides the assigned bit once the kinds match.
    /// </summary>
    internal unsafe static gle* AssignValueChecked(gle* target, gle* source)
    {
        if (source != target)
        {
            // A mismatch clears only the target's assigned bit.
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
            {
                (*((int*)((byte*)target + 4))) &= ~1;
            }
            else
            {
                *((int*)target) = *((int*)source);
                int assigned = aekp(source) ? 0 : 1;
                (*((int*)((byte*)target + 4))) = ((*((int*)((byte*)target + 4))) ^ (((*((int*)((byte*)target + 4))) ^
                assigned) & 1));
            }
        }
        return target;
    }
    /// <summary>
    /// Initializes gfg with the given kinds and no value.
    /// </summary>
    internal unsafe static gfg* zxq(gfg* value, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) = 0;
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)PrimaryMeasureKind << 1 ^
        (*((int*)((byte*)value + 4)))) & 16382));
        (*((int*)((byte*)value + 4))) = ((*((int*)((byte*)value + 4))) ^ (((int)SecondaryMeasureKind << 14 ^
        (*((int*)((byte*)value + 4)))) & 134201344));
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Reset for gfg: value 0, bit 0 cleared, kinds kept.
    /// </summary>
    internal unsafe static gfg* adjm(gfg* value)
    {
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    internal unsafe static gfg* SetIdValue(gfg* value, uint Val)
    {
        if (Val != 0)
        {
            // Same kind extraction as the other SetIdValue overloads.
            int kind = (*((int*)((byte*)value + 4)) << 18) >> 19;
            if ((kind != 0) && (kind != 1001))
            {
                *((int*)value) = (int)Val;
                (*((int*)((byte*)value + 4))) |= 1;
                return value;
            }
        }
        *((int*)value) = 0;
        (*((int*)((byte*)value + 4))) &= ~1;
        return value;
    }
    /// <summary>
    /// Unchecked 8-byte copies for glf, glg and czg.
    /// </summary>
    [SpecialName()]
    internal unsafe static glf* CopyId(glf* target, glf* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    [SpecialName()]
    internal unsafe static glg* CopyId(glg* target, glg* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    [SpecialName()]
    internal unsafe static czg* CopyId(czg* target, czg* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// Checked assignment for czg; aekv supplies the assigned state.
    /// </summary>
    internal unsafe static czg* AssignValueChecked(czg* target, czg* source)
    {
        if (source != target)
        {
            if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
            {
                (*((int*)((byte*)target + 4))) &= ~1;
            }
            else
            {
                *((int*)target) = *((int*)source);
                // A true result from aekv leaves the target unassigned, even though the value word
                // was copied.
                int assigned = aekv(source) ? 0 : 1;
                (*((int*)((byte*)target + 4))) = ((*((int*)((byte*)target + 4))) ^ (((*((int*)((byte*)target + 4))) ^
                assigned) & 1));
            }
        }
        return target;
    }
    /// <summary>
    /// Copies both words of a glh.
    /// </summary>
    [SpecialName()]
    internal unsafe static glh* CopyId(glh* target, glh* source)
    {
        *((int*)target) = *((int*)source);
        *((int*)((byte*)target + 4)) = *((int*)((byte*)source + 4));
        return target;
    }
    /// <summary>
    /// From here on, each copy moves only the first 4 bytes, unlike the Id copies above, which move
    /// 8.
    /// </summary>
    [SpecialName()]
    internal unsafe static gfl* adjs(gfl* target, gfl* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// A single 32-bit word copy; the returned pointer is the target.
    /// </summary>
    [SpecialName()]
    internal unsafe static cww* tel(cww* target, cww* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static bzk* rqm(bzk* target, bzk* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static cws* tas(cws* target, cws* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static gli* adjt(gli* target, gli* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// Same one-word copy pattern, for cjj.
    /// </summary>
    [SpecialName()]
    internal unsafe static cjj* sql(cjj* target, cjj* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static bzq* rvn(bzq* target, bzq* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static bls* qfj(bls* target, bls* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static blq* qek(blq* target, blq* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static blo* pzr(blo* target, blo* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// One-word copy for ejo.
    /// </summary>
    [SpecialName()]
    internal unsafe static ejo* xbc(ejo* target, ejo* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static akj* nsf(akj* target, akj* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static glj* adju(glj* target, glj* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static ecf* wbr(ecf* target, ecf* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// One-word copy for duv.
    /// </summary>
    [SpecialName()]
    internal unsafe static duv* vkl(duv* target, duv* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static dsv* vfc(dsv* target, dsv* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static bau* oyo(bau* target, bau* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    [SpecialName()]
    internal unsafe static avj* opf(avj* target, avj* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// One-word copy for efo.
    /// </summary>
    [SpecialName()]
    internal unsafe static efo* wrq(efo* target, efo* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// Copies the whole packed Num word, so the value, assigned bit and both kinds come across
    /// together.
    /// </summary>
    [SpecialName()]
    internal unsafe static glk* ConstructNum(glk* target, glk* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// Builds a Num with the given kinds and no value. Each kind is cut to 7 bits; the primary kind
    /// goes to bits 16–22 and the secondary kind to bits 23–29, leaving the low 16 bits zero.
    /// Example: primary 2 and secondary 3 give (3 &lt;&lt; 7 | 2) = 386, shifted left by 16 to
    /// 25296896.
    /// </summary>
    internal unsafe static gfo* zyg(gfo* value, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)value) = (((int)SecondaryMeasureKind & 127) << 7 |
        (int)PrimaryMeasureKind & 127) << 16;
        return value;
    }
    /// <summary>
    /// Clears the low 16 bits, the value and its assigned flag, while leaving the kinds in bits
    /// 16–29.
    /// </summary>
    internal unsafe static gfo* adjw(gfo* value)
    {
        *((int*)value) &= ~65535;
        return value;
    }
    /// <summary>
    /// Stores Val in bits 1–15 and sets bit 0 when Val fits in 0–32767 and the primary kind is
    /// neither 0 nor 1. Otherwise the low 16 bits are cleared and the Num becomes unassigned.
    /// </summary>
    internal unsafe static gfo* SetNumValueChecked(gfo* value, uint Val)
    {
        // The uint is read as int, so Val of 2^31 or more comes out negative and fails the first
        // test, and anything above 32767 fails the second.
        if (((int)Val >= 0) && ((int)Val <= 32767))
        {
            int current = *((int*)value);
            // Shifting left by 9 puts bit 22 into the sign bit, and >> 25 brings bits 16–22 down,
            // so kind is the primary kind as a signed 7-bit number.
            int kind = (current << 9) >> 25;
            if ((kind != 0) && (kind != 1))
            {
                *((int*)value) = ((int)Val << 1 ^ current) & 65534 ^ current | 1;
                return value;
            }
        }
        *((int*)value) &= ~65535;
        return value;
    }
    /// <summary>
    /// Copies the single packed word of a gll, kinds and value together.
    /// </summary>
    [SpecialName()]
    internal unsafe static gll* ConstructNum(gll* target, gll* source)
    {
        *((int*)target) = *((int*)source);
        return target;
    }
}
