/*
 * Sets, copies and resets eight-byte ids reached through raw pointers: a 32-bit value at offset 0
 * and a flag word at offset 4. In the flag word, bit 0 is the is-set bit, bits 1-13 hold the
 * primary measure kind and bits 14-26 hold the secondary measure kind. The copy and
 * checked-assignment methods take one family of pointer types, and the initializer, reset and
 * SetIdValue methods take another. After the initializer writes the two kinds, the reset,
 * SetIdValue and the checked assignment change only the value and bit 0. Callers must pass
 * pointers to at least eight writable bytes, because nothing is checked.
 */
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;

internal partial class Module1
{
	/// <summary>
	/// Copies both 32-bit words verbatim, so the target gets the source's value, its is-set bit and
	/// both measure kinds, with no check of any kind.
	/// </summary>
	[SpecialName]
	internal unsafe static gkh* CopyId(gkh* target, gkh* source)
	{
		*(int*)target = *(int*)source;
		// The flag word sits four bytes past the start, and it is copied as one whole int, not
		// field by field.
		gkh* ptr = (gkh*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		// Returns the target pointer unchanged, so the call can be used as an expression.
		return target;
	}

	/// <summary>
	/// Same verbatim two-word copy, for gki.
	/// </summary>
	[SpecialName]
	internal unsafe static gki* CopyId(gki* target, gki* source)
	{
		*(int*)target = *(int*)source;
		gki* ptr = (gki*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Same verbatim two-word copy, for gkj.
	/// </summary>
	[SpecialName]
	internal unsafe static gkj* CopyId(gkj* target, gkj* source)
	{
		*(int*)target = *(int*)source;
		gkj* ptr = (gkj*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Verbatim copy for gkk; unlike AssignValueChecked below, it also overwrites the target's
	/// measure kinds.
	/// </summary>
	[SpecialName]
	internal unsafe static gkk* CopyId(gkk* target, gkk* source)
	{
		*(int*)target = *(int*)source;
		gkk* ptr = (gkk*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Assigns only the value and the is-set bit from source to target and keeps the target's
	/// measure kinds. When aeof returns false, the target is marked unset but keeps its old value
	/// word.
	/// </summary>
	internal unsafe static gkk* AssignValueChecked(gkk* target, gkk* source)
	{
		// Self-assignment does nothing, so the target's set bit is not recomputed from itself.
		if (source != target)
		{
			// AND with -2 (all ones except bit 0) clears only the is-set bit; the value word and
			// both kinds stay as they were.
			if (!aeof((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// isSet is the inverse of aegx(source): 0 when it returns true, 1 when false. The
				// next line uses flags ^= (flags ^ isSet) & 1, which puts isSet into bit 0 and
				// leaves bits 1-31 alone; e.g. flags 0x8007 with isSet 0 become 0x8006.
				int isSet = aegx(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		// Returns target whether or not anything was assigned.
		return target;
	}

	/// <summary>
	/// Initializes an id with value 0, the primary kind in bits 1-13, the secondary kind in bits
	/// 14-26 and bit 0 clear. Each x ^= (new ^ x) &amp; mask step overwrites only the masked bits,
	/// so each kind keeps its low 13 bits and loses the rest. E.g. primary 3 and secondary 2 give
	/// flag word 3&lt;&lt;1 | 2&lt;&lt;14 = 0x8006. SetIdValue reads the primary kind stored here,
	/// and a zero kind makes it refuse every value.
	/// </summary>
	internal unsafe static gel* zvm(gel* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		// On return the flag word holds only the two kinds.
		return target;
	}

	/// <summary>
	/// Resets the id to value 0 and unset, keeping bits 1-26 so the kinds survive; zvm, by
	/// contrast, rewrites them.
	/// </summary>
	internal unsafe static gel* adgw(gel* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Stores Val and sets bit 0 only when Val is non-zero and the primary kind is neither 0 nor
	/// 1001. Otherwise it leaves the id in the same state adgw produces: value 0, bit 0 clear.
	/// </summary>
	internal unsafe static gel* SetIdValue(gel* target, uint Val)
	{
		// Shifting left 18 and then arithmetically right 19 extracts bits 1-13 as a signed number.
		// E.g. flags 0x8006 become 0x00180000 after the left shift, because the secondary kind
		// falls off the top, and 3 after the right shift. A kind with bit 13 set reads back
		// negative and so passes both comparisons.
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		// The same pointer comes back whether the value was stored or refused.
		return target;
	}

	/// <summary>
	/// phn does the same verbatim two-word copy, for bgb.
	/// </summary>
	[SpecialName]
	internal unsafe static bgb* phn(bgb* target, bgb* source)
	{
		*(int*)target = *(int*)source;
		bgb* ptr = (bgb*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Verbatim copy for gkl, kinds included.
	/// </summary>
	[SpecialName]
	internal unsafe static gkl* CopyId(gkl* target, gkl* source)
	{
		*(int*)target = *(int*)source;
		gkl* ptr = (gkl*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Same checked assignment as the gkk version, using aeoh as the check and aehd to pick the new
	/// set bit.
	/// </summary>
	internal unsafe static gkl* AssignValueChecked(gkl* target, gkl* source)
	{
		if (source != target)
		{
			// target is cast to vl* and source passed as is. A false result clears only bit 0 and
			// leaves the old value word in place.
			if (!aeoh((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aehd true gives isSet 0, and the next line writes it into bit 0 only.
				int isSet = aehd(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Same initializer as zvm, for gem: kinds masked into bits 1-13 and 14-26, value 0, unset.
	/// </summary>
	internal unsafe static gem* zvp(gem* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Clears the value and set bit of a gem while its kinds stay.
	/// </summary>
	internal unsafe static gem* adha(gem* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Same rule as the gel SetIdValue.
	/// </summary>
	internal unsafe static gem* SetIdValue(gem* target, uint Val)
	{
		// E.g. Val 7 on an id whose primary kind is 1001 leaves value 0 and bit 0 clear; with kind
		// 5 it stores 7 and sets bit 0.
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		return target;
	}

	/// <summary>
	/// Verbatim copy for gkm.
	/// </summary>
	[SpecialName]
	internal unsafe static gkm* CopyId(gkm* target, gkm* source)
	{
		*(int*)target = *(int*)source;
		gkm* ptr = (gkm*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// ConstructId copies exactly as CopyId does: both words, measure kinds included.
	/// </summary>
	[SpecialName]
	internal unsafe static gkn* ConstructId(gkn* target, gkn* source)
	{
		*(int*)target = *(int*)source;
		gkn* ptr = (gkn*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Checked assignment for gkn. Only the value and bit 0 move, and the target's kinds are never
	/// overwritten.
	/// </summary>
	internal unsafe static gkn* AssignValueChecked(gkn* target, gkn* source)
	{
		if (source != target)
		{
			// Only the boolean result of HasSameMeasureKinds is used, and on false only bit 0 of
			// the target is cleared.
			if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aehj true yields isSet 0, so the target ends unset even though its value word
				// was just overwritten.
				int isSet = aehj(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Initializer for geo, laid out like zvm.
	/// </summary>
	internal unsafe static geo* zvu(geo* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Reset for geo that keeps both kinds.
	/// </summary>
	internal unsafe static geo* adhf(geo* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Stores Val only for a non-zero Val and a primary kind other than 0 and 1001.
	/// </summary>
	internal unsafe static geo* SetIdValue(geo* target, uint Val)
	{
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		return target;
	}

	/// <summary>
	/// Two-word verbatim copy for gko.
	/// </summary>
	[SpecialName]
	internal unsafe static gko* ConstructId(gko* target, gko* source)
	{
		*(int*)target = *(int*)source;
		gko* ptr = (gko*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Checked assignment for gko. When the check fails, the value word is kept and only bit 0 is
	/// cleared.
	/// </summary>
	internal unsafe static gko* AssignValueChecked(gko* target, gko* source)
	{
		if (source != target)
		{
			if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aehp decides the new bit 0: true means unset.
				int isSet = aehp(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Initializer for gep; each kind is masked to 13 bits.
	/// </summary>
	internal unsafe static gep* zvx(gep* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Reset for gep; bits 1-26 stay.
	/// </summary>
	internal unsafe static gep* adhj(gep* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// SetIdValue for gep; a zero Val always resets.
	/// </summary>
	internal unsafe static gep* SetIdValue(gep* target, uint Val)
	{
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		return target;
	}

	/// <summary>
	/// Verbatim copy for gkp, flags included.
	/// </summary>
	[SpecialName]
	internal unsafe static gkp* ConstructId(gkp* target, gkp* source)
	{
		*(int*)target = *(int*)source;
		gkp* ptr = (gkp*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Checked assignment for gkp; self-assignment is skipped.
	/// </summary>
	internal unsafe static gkp* AssignValueChecked(gkp* target, gkp* source)
	{
		if (source != target)
		{
			if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aehv true gives isSet 0.
				int isSet = aehv(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Initializer for geq.
	/// </summary>
	internal unsafe static geq* zwa(geq* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Reset for geq, kinds kept.
	/// </summary>
	internal unsafe static geq* adhn(geq* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Same primary-kind gate, extracted with the &lt;&lt;18 &gt;&gt;19 shift pair.
	/// </summary>
	internal unsafe static geq* SetIdValue(geq* target, uint Val)
	{
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		return target;
	}

	/// <summary>
	/// Verbatim copy for gkq.
	/// </summary>
	[SpecialName]
	internal unsafe static gkq* ConstructId(gkq* target, gkq* source)
	{
		*(int*)target = *(int*)source;
		gkq* ptr = (gkq*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Checked assignment for gkq.
	/// </summary>
	internal unsafe static gkq* AssignValueChecked(gkq* target, gkq* source)
	{
		if (source != target)
		{
			if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aeib true means the target ends unset.
				int isSet = aeib(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Initializer for ger.
	/// </summary>
	internal unsafe static ger* zwd(ger* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Reset for ger.
	/// </summary>
	internal unsafe static ger* adhr(ger* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// SetIdValue for ger.
	/// </summary>
	internal unsafe static ger* SetIdValue(ger* target, uint Val)
	{
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		return target;
	}

	/// <summary>
	/// Verbatim copy for gkr.
	/// </summary>
	[SpecialName]
	internal unsafe static gkr* ConstructId(gkr* target, gkr* source)
	{
		*(int*)target = *(int*)source;
		gkr* ptr = (gkr*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Checked assignment for gkr.
	/// </summary>
	internal unsafe static gkr* AssignValueChecked(gkr* target, gkr* source)
	{
		if (source != target)
		{
			if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aeih picks bit 0 the same way.
				int isSet = aeih(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Initializer for ges.
	/// </summary>
	internal unsafe static ges* zwg(ges* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Reset for ges.
	/// </summary>
	internal unsafe static ges* adhv(ges* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// SetIdValue for ges.
	/// </summary>
	internal unsafe static ges* SetIdValue(ges* target, uint Val)
	{
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		return target;
	}

	/// <summary>
	/// Verbatim copy for gks.
	/// </summary>
	[SpecialName]
	internal unsafe static gks* ConstructId(gks* target, gks* source)
	{
		*(int*)target = *(int*)source;
		gks* ptr = (gks*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Checked assignment for gks.
	/// </summary>
	internal unsafe static gks* AssignValueChecked(gks* target, gks* source)
	{
		if (source != target)
		{
			if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aein true gives isSet 0.
				int isSet = aein(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Initializer for geu.
	/// </summary>
	internal unsafe static geu* zwj(geu* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Reset for geu.
	/// </summary>
	internal unsafe static geu* adhz(geu* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// SetIdValue for geu.
	/// </summary>
	internal unsafe static geu* SetIdValue(geu* target, uint Val)
	{
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		return target;
	}

	/// <summary>
	/// Verbatim copy for gkt.
	/// </summary>
	[SpecialName]
	internal unsafe static gkt* ConstructId(gkt* target, gkt* source)
	{
		*(int*)target = *(int*)source;
		gkt* ptr = (gkt*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Checked assignment for gkt.
	/// </summary>
	internal unsafe static gkt* AssignValueChecked(gkt* target, gkt* source)
	{
		if (source != target)
		{
			if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aeit true gives isSet 0.
				int isSet = aeit(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Initializer for gev.
	/// </summary>
	internal unsafe static gev* zwm(gev* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Reset for gev.
	/// </summary>
	internal unsafe static gev* adid(gev* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// SetIdValue for gev.
	/// </summary>
	internal unsafe static gev* SetIdValue(gev* target, uint Val)
	{
		if (Val == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 0 || *(int*)((nint)target + 4) << 18 >> 19 == 1001)
		{
			*(int*)target = 0;
			*(int*)((nint)target + 4) &= -2;
		}
		else
		{
			*(int*)target = (int)Val;
			*(int*)((nint)target + 4) |= 1;
		}
		return target;
	}

	/// <summary>
	/// Verbatim copy for gku.
	/// </summary>
	[SpecialName]
	internal unsafe static gku* ConstructId(gku* target, gku* source)
	{
		*(int*)target = *(int*)source;
		gku* ptr = (gku*)((nint)source + 4);
		*(int*)((nint)target + 4) = *(int*)ptr;
		return target;
	}

	/// <summary>
	/// Checked assignment for gku.
	/// </summary>
	internal unsafe static gku* AssignValueChecked(gku* target, gku* source)
	{
		if (source != target)
		{
			if (!HasSameMeasureKinds((Selsavio.GkTypes.BasicDefinitions.vl*)target, source))
			{
				*(int*)((nint)target + 4) &= -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// aeiz true gives isSet 0.
				int isSet = aeiz(source) ? 0 : 1;
				*(int*)((nint)target + 4) ^= (*(int*)((nint)target + 4) ^ isSet) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Initializer for gew: value 0, kinds in bits 1-13 and 14-26, unset.
	/// </summary>
	internal unsafe static gew* zwp(gew* target, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)((nint)target + 4) ^= ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)target + 4)) & 0x3FFE;
		*(int*)((nint)target + 4) ^= ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)target + 4)) & 0x7FFC000;
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}

	/// <summary>
	/// Reset for gew: value 0 and bit 0 clear, with both kinds kept.
	/// </summary>
	internal unsafe static gew* adih(gew* target)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) &= -2;
		return target;
	}
}
