/*
 * Packs a pair of measure kinds and an optional value into small fixed layouts that are reached
 * through raw int pointers. A flag bit tracks whether a value is held. Most types use two ints:
 * the value sits in the first, and the second holds bit 0 as the flag, bits 1–13 as the primary
 * kind and bits 14–26 as the secondary kind. The FlvHandle, FkwHandle and FuelLevelMeterCore
 * helpers use one int: bit 0 is the flag, bits 1–15 the value and bits 16–29 two 7-bit kinds. Set
 * methods read the primary kind that Init wrote, and Clear and Set keep the kind bits. Assign
 * methods gate the copy on match helpers, while Copy methods duplicate raw words.
 */
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using IdMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;
using NumMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind;

internal partial class Module1
{
	/// <summary>
	/// Zeroes both words, then uses the masked-XOR idiom to place the primary kind in bits 1–13 and
	/// the secondary kind in bits 14–26. The word was just cleared, so this acts as a plain masked
	/// store. Kinds wider than 13 bits lose their high bits. For example, primary 5 and secondary 2
	/// give flags 10 + 32768 = 32778, with value 0 and bit 0 clear.
	/// </summary>
	internal unsafe static BitFlagsG* InitHsgMeasureKinds(BitFlagsG* a, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		// The second int holds the flag and kind bits, and the first int holds the value.
		int* flags = (int*)a + 1;
		*(int*)a = 0;
		*flags = 0;
		*flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
		*flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
		*(int*)a = 0;
		*flags &= -2;
		return a;
	}

	/// <summary>
	/// Drops the value and clears bit 0 but leaves both kinds, so the handle can take a new value
	/// later.
	/// </summary>
	internal unsafe static BitFlagsG* ClearHsg(BitFlagsG* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Stores Val only when it is nonzero and the primary kind is neither 0 nor 1001. Every other
	/// case falls through to the same reset that ClearHsg performs.
	/// </summary>
	internal unsafe static BitFlagsG* SetHsgValue(BitFlagsG* a, uint Val)
	{
		if (Val != 0)
		{
			// Shifting left by 18 moves bits 1–13 to the top, and the arithmetic right shift by 19
			// brings them back sign-extended. Kinds 4096–8191 therefore read as negative. With
			// flags 32778 this yields 5.
			int kind = (*((int*)a + 1) << 18) >> 19;
			if (kind != 0 && kind != 1001)
			{
				*(int*)a = (int)Val;
				*((int*)a + 1) |= 1;
				return a;
			}
		}
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Copies both ints verbatim, including the flag and kinds, with no kind check.
	/// </summary>
	[SpecialName]
	internal unsafe static JmdRef* CopyJmdFrom(JmdRef* b, JmdRef* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Does nothing on self-assignment. When MatchesMeasureKinds12 rejects the source, only bit 0
	/// of b is cleared, and b's value word and kinds stay as they were.
	/// </summary>
	internal unsafe static CamHandle* AssignCam(CamHandle* b, CamHandle* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			// b is reinterpreted as AkhMeasureStruct* so the shared match helper can read it.
			if (!MatchesMeasureKinds12((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				// Bit 0 of b becomes 1 only when HasNonDefaultMeasureKinds(a) is false. The
				// XOR-mask line below writes just that bit and leaves b's kind bits untouched.
				int isSet = HasNonDefaultMeasureKinds(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// Whole two-int copy, like CopyJmdFrom.
	/// </summary>
	[SpecialName]
	internal unsafe static GkArchiveBase* CopyJmeFrom(GkArchiveBase* b, GkArchiveBase* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Follows the same scheme as AssignCam, with MatchesMeasureKinds13 as the gate and
	/// IsMemoryInUse(a) deciding bit 0.
	/// </summary>
	internal unsafe static GkArchiveBase* AssignJme(GkArchiveBase* b, GkArchiveBase* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			if (!MatchesMeasureKinds13((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int isSet = IsMemoryInUse(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same layout and steps as InitHsgMeasureKinds.
	/// </summary>
	internal unsafe static GkArchiveSettings* InitJfqMeasureKinds(GkArchiveSettings* a, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		int* flags = (int*)a + 1;
		*(int*)a = 0;
		*flags = 0;
		*flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
		*flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
		*(int*)a = 0;
		*flags &= -2;
		return a;
	}

	/// <summary>
	/// Resets the value and flag and keeps the kinds.
	/// </summary>
	internal unsafe static GkArchiveSettings* ClearJfq(GkArchiveSettings* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Applies the same rule as SetHsgValue: a nonzero Val and a primary kind other than 0 or 1001
	/// store the value, and anything else resets.
	/// </summary>
	internal unsafe static GkArchiveSettings* SetJfqValue(GkArchiveSettings* a, uint Val)
	{
		if (Val != 0)
		{
			int kind = (*((int*)a + 1) << 18) >> 19;
			if (kind != 0 && kind != 1001)
			{
				*(int*)a = (int)Val;
				*((int*)a + 1) |= 1;
				return a;
			}
		}
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Whole two-int copy with no checks.
	/// </summary>
	[SpecialName]
	internal unsafe static JmfRef* CopyJmfFrom(JmfRef* b, JmfRef* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	[SpecialName]
	internal unsafe static JmgRef* CopyJmgFrom(JmgRef* b, JmgRef* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Whole two-int copy with no checks.
	/// </summary>
	[SpecialName]
	internal unsafe static AccessManagerBase* CopyJmhFrom(AccessManagerBase* b, AccessManagerBase* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Uses MatchesMeasureKinds14 as the gate and IsSocketInUse(a) to decide bit 0. On a mismatch
	/// only the flag is cleared.
	/// </summary>
	internal unsafe static AccessManagerBase* AssignJmh(AccessManagerBase* b, AccessManagerBase* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			if (!MatchesMeasureKinds14((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int isSet = IsSocketInUse(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same packing as InitHsgMeasureKinds.
	/// </summary>
	internal unsafe static AccessManagerSettings* InitJftMeasureKinds(AccessManagerSettings* a, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		int* flags = (int*)a + 1;
		*(int*)a = 0;
		*flags = 0;
		*flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
		*flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
		*(int*)a = 0;
		*flags &= -2;
		return a;
	}

	internal unsafe static AccessManagerSettings* ClearJft(AccessManagerSettings* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// A nonzero Val is stored only when the primary kind is not 0 or 1001; otherwise the value and
	/// flag reset.
	/// </summary>
	internal unsafe static AccessManagerSettings* SetJftValue(AccessManagerSettings* a, uint Val)
	{
		if (Val != 0)
		{
			int kind = (*((int*)a + 1) << 18) >> 19;
			if (kind != 0 && kind != 1001)
			{
				*(int*)a = (int)Val;
				*((int*)a + 1) |= 1;
				return a;
			}
		}
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	[SpecialName]
	internal unsafe static BitsRecord* CopyJmiFrom(BitsRecord* b, BitsRecord* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Uses MatchesMeasureKinds15 as the gate and IsPacketInUse(a) to decide bit 0.
	/// </summary>
	internal unsafe static BitsRecord* AssignJmi(BitsRecord* b, BitsRecord* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			if (!MatchesMeasureKinds15((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int isSet = IsPacketInUse(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same packing as InitHsgMeasureKinds.
	/// </summary>
	internal unsafe static JfuHandle* InitJfuMeasureKinds(JfuHandle* a, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		int* flags = (int*)a + 1;
		*(int*)a = 0;
		*flags = 0;
		*flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
		*flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
		*(int*)a = 0;
		*flags &= -2;
		return a;
	}

	internal unsafe static JfuHandle* ClearJfu(JfuHandle* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Applies the same 0 and 1001 primary-kind rule as SetHsgValue.
	/// </summary>
	internal unsafe static JfuHandle* SetJfuValue(JfuHandle* a, uint Val)
	{
		if (Val != 0)
		{
			int kind = (*((int*)a + 1) << 18) >> 19;
			if (kind != 0 && kind != 1001)
			{
				*(int*)a = (int)Val;
				*((int*)a + 1) |= 1;
				return a;
			}
		}
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	[SpecialName]
	internal unsafe static JmjRef* CopyJmjFrom(JmjRef* b, JmjRef* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	[SpecialName]
	internal unsafe static JmkRef* CopyJmkFrom(JmkRef* b, JmkRef* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	[SpecialName]
	internal unsafe static ComputerBase* CopyJmlFrom(ComputerBase* b, ComputerBase* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Uses MatchesMeasureKinds16 as the gate and IsRouteInUse(a) to decide bit 0.
	/// </summary>
	internal unsafe static ComputerBase* AssignJml(ComputerBase* b, ComputerBase* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			if (!MatchesMeasureKinds16((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int isSet = IsRouteInUse(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same packing as InitHsgMeasureKinds.
	/// </summary>
	internal unsafe static ComputerSettings* InitJfxMeasureKinds(ComputerSettings* a, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		int* flags = (int*)a + 1;
		*(int*)a = 0;
		*flags = 0;
		*flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
		*flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
		*(int*)a = 0;
		*flags &= -2;
		return a;
	}

	internal unsafe static ComputerSettings* ClearJfx(ComputerSettings* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Applies the same 0 and 1001 primary-kind rule as SetHsgValue.
	/// </summary>
	internal unsafe static ComputerSettings* SetJfxValue(ComputerSettings* a, uint Val)
	{
		if (Val != 0)
		{
			int kind = (*((int*)a + 1) << 18) >> 19;
			if (kind != 0 && kind != 1001)
			{
				*(int*)a = (int)Val;
				*((int*)a + 1) |= 1;
				return a;
			}
		}
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	[SpecialName]
	internal unsafe static ChunkHeader* CopyJmmFrom(ChunkHeader* b, ChunkHeader* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Uses MatchesMeasureKinds17 as the gate and IsChunkInUse(a) to decide bit 0.
	/// </summary>
	internal unsafe static ChunkHeader* AssignJmm(ChunkHeader* b, ChunkHeader* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			if (!MatchesMeasureKinds17((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int isSet = IsChunkInUse(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same packing as InitHsgMeasureKinds.
	/// </summary>
	internal unsafe static JfyHandle* InitJfyMeasureKinds(JfyHandle* a, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		int* flags = (int*)a + 1;
		*(int*)a = 0;
		*flags = 0;
		*flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
		*flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
		*(int*)a = 0;
		*flags &= -2;
		return a;
	}

	internal unsafe static JfyHandle* ClearJfy(JfyHandle* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Applies the same 0 and 1001 primary-kind rule as SetHsgValue.
	/// </summary>
	internal unsafe static JfyHandle* SetJfyValue(JfyHandle* a, uint Val)
	{
		if (Val != 0)
		{
			int kind = (*((int*)a + 1) << 18) >> 19;
			if (kind != 0 && kind != 1001)
			{
				*(int*)a = (int)Val;
				*((int*)a + 1) |= 1;
				return a;
			}
		}
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	[SpecialName]
	internal unsafe static FrameHeader* CopyJmnFrom(FrameHeader* b, FrameHeader* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Uses MatchesMeasureKinds18 as the gate and IsFrameInUse(a) to decide bit 0.
	/// </summary>
	internal unsafe static FrameHeader* AssignJmn(FrameHeader* b, FrameHeader* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			if (!MatchesMeasureKinds18((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int isSet = IsFrameInUse(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same packing as InitHsgMeasureKinds.
	/// </summary>
	internal unsafe static GkTerminalSettings* InitJfzMeasureKinds(GkTerminalSettings* a, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		int* flags = (int*)a + 1;
		*(int*)a = 0;
		*flags = 0;
		*flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
		*flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
		*(int*)a = 0;
		*flags &= -2;
		return a;
	}

	internal unsafe static GkTerminalSettings* ClearJfz(GkTerminalSettings* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Applies the same 0 and 1001 primary-kind rule as SetHsgValue.
	/// </summary>
	internal unsafe static GkTerminalSettings* SetJfzValue(GkTerminalSettings* a, uint Val)
	{
		if (Val != 0)
		{
			int kind = (*((int*)a + 1) << 18) >> 19;
			if (kind != 0 && kind != 1001)
			{
				*(int*)a = (int)Val;
				*((int*)a + 1) |= 1;
				return a;
			}
		}
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	[SpecialName]
	internal unsafe static BufferHeader* CopyJmoFrom(BufferHeader* b, BufferHeader* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Uses MatchesMeasureKinds19 as the gate and IsBufferInUse(a) to decide bit 0.
	/// </summary>
	internal unsafe static BufferHeader* AssignJmo(BufferHeader* b, BufferHeader* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			if (!MatchesMeasureKinds19((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int isSet = IsBufferInUse(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same packing as InitHsgMeasureKinds.
	/// </summary>
	internal unsafe static IdAccessRoleCore* InitJgaMeasureKinds(IdAccessRoleCore* a, IdMeasureKind PrimaryMeasureKind, IdMeasureKind SecondaryMeasureKind)
	{
		int* flags = (int*)a + 1;
		*(int*)a = 0;
		*flags = 0;
		*flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
		*flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
		*(int*)a = 0;
		*flags &= -2;
		return a;
	}

	internal unsafe static IdAccessRoleCore* ClearJga(IdAccessRoleCore* a)
	{
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	/// <summary>
	/// Applies the same 0 and 1001 primary-kind rule as SetHsgValue.
	/// </summary>
	internal unsafe static IdAccessRoleCore* SetJgaValue(IdAccessRoleCore* a, uint Val)
	{
		if (Val != 0)
		{
			int kind = (*((int*)a + 1) << 18) >> 19;
			if (kind != 0 && kind != 1001)
			{
				*(int*)a = (int)Val;
				*((int*)a + 1) |= 1;
				return a;
			}
		}
		*(int*)a = 0;
		*((int*)a + 1) &= -2;
		return a;
	}

	[SpecialName]
	internal unsafe static AkbRef* CopyAkbFrom(AkbRef* b, AkbRef* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Uses MatchesMeasureKinds20 as the gate and IsTicketInUse(a) to decide bit 0.
	/// </summary>
	internal unsafe static AkbRef* AssignAkb(AkbRef* b, AkbRef* a)
	{
		if (a != b)
		{
			int* flags = (int*)b + 1;
			if (!MatchesMeasureKinds20((AkhMeasureStruct*)b, a))
			{
				*flags &= -2;
			}
			else
			{
				*(int*)b = *(int*)a;
				int isSet = IsTicketInUse(a) ? 0 : 1;
				*flags ^= (*flags ^ isSet) & 1;
			}
		}
		return b;
	}

	[SpecialName]
	internal unsafe static JmpRef* CopyJmpFrom(JmpRef* b, JmpRef* a)
	{
		*(int*)b = *(int*)a;
		*((int*)b + 1) = *((int*)a + 1);
		return b;
	}

	/// <summary>
	/// Copies only the first int, unlike the two-int Copy methods above.
	/// </summary>
	[SpecialName]
	internal unsafe static JgdRef* CopyJgdFrom(JgdRef* b, JgdRef* a)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	/// <summary>
	/// Masks each kind to 7 bits, putting the primary kind in bits 16–22 and the secondary kind in
	/// bits 23–29, and zeroes the low 16 bits (value and flag). For example, primary 3 and
	/// secondary 2 give ((2&lt;&lt;7)|3)&lt;&lt;16 = 259&lt;&lt;16 = 16973824.
	/// </summary>
	internal unsafe static FlvHandle* InitFlvMeasureKinds(FlvHandle* a, NumMeasureKind PrimaryMeasureKind, NumMeasureKind SecondaryMeasureKind)
	{
		*(int*)a = ((((int)SecondaryMeasureKind & 127) << 7) | ((int)PrimaryMeasureKind & 127)) << 16;
		return a;
	}

	/// <summary>
	/// The mask -65536 keeps only the upper 16 bits, which drops the value and flag but keeps both
	/// kinds.
	/// </summary>
	internal unsafe static FlvHandle* ClearFlv(FlvHandle* a)
	{
		*(int*)a &= -65536;
		return a;
	}

	internal unsafe static FlvHandle* SetFlvValue(FlvHandle* a, uint Val)
	{
		// Casting to int turns uint values above int.MaxValue negative, so they fail too. Only
		// 1–32767 fit the 15 value bits.
		if ((int)Val >= 1 && (int)Val <= 32767)
		{
			int current = *(int*)a;
			// Shifting left by 9 and then arithmetically right by 25 extracts bits 16–22 as a
			// signed 7-bit primary kind, so kinds 64–127 read as negative.
			int kind = (current << 9) >> 25;
			// Here kinds 0 and 1 refuse a value, whereas the two-int layout refuses 0 and 1001.
			if (kind != 0 && kind != 1)
			{
				*(int*)a = (((((int)Val << 1) ^ current) & 65534) ^ current) | 1;
				return a;
			}
		}
		*(int*)a &= -65536;
		return a;
	}

	/// <summary>
	/// Uses the same single-int packing as InitFlvMeasureKinds.
	/// </summary>
	internal unsafe static FkwHandle* InitFkwMeasureKinds(FkwHandle* a, NumMeasureKind PrimaryMeasureKind, NumMeasureKind SecondaryMeasureKind)
	{
		*(int*)a = ((((int)SecondaryMeasureKind & 127) << 7) | ((int)PrimaryMeasureKind & 127)) << 16;
		return a;
	}

	internal unsafe static FkwHandle* ClearFkw(FkwHandle* a)
	{
		*(int*)a &= -65536;
		return a;
	}

	/// <summary>
	/// Uses the same 1–32767 range and the same kind 0 or 1 refusal as SetFlvValue.
	/// </summary>
	internal unsafe static FkwHandle* SetFkwValue(FkwHandle* a, uint Val)
	{
		if ((int)Val >= 1 && (int)Val <= 32767)
		{
			int current = *(int*)a;
			int kind = (current << 9) >> 25;
			if (kind != 0 && kind != 1)
			{
				*(int*)a = (((((int)Val << 1) ^ current) & 65534) ^ current) | 1;
				return a;
			}
		}
		*(int*)a &= -65536;
		return a;
	}

	/// <summary>
	/// Copies only the first int, which here holds the whole single-int layout.
	/// </summary>
	[SpecialName]
	internal unsafe static BlockRecord* CopyHkaFrom(BlockRecord* b, BlockRecord* a)
	{
		*(int*)b = *(int*)a;
		return b;
	}

	/// <summary>
	/// Uses the same single-int packing as InitFlvMeasureKinds.
	/// </summary>
	internal unsafe static FuelLevelMeterCore* InitHkbMeasureKinds(FuelLevelMeterCore* a, NumMeasureKind PrimaryMeasureKind, NumMeasureKind SecondaryMeasureKind)
	{
		*(int*)a = ((((int)SecondaryMeasureKind & 127) << 7) | ((int)PrimaryMeasureKind & 127)) << 16;
		return a;
	}

	internal unsafe static FuelLevelMeterCore* ClearHkb(FuelLevelMeterCore* a)
	{
		*(int*)a &= -65536;
		return a;
	}

	/// <summary>
	/// Follows the same rule as SetFlvValue: the value is kept in bits 1–15 with bit 0 set, and
	/// anything else clears the low 16 bits.
	/// </summary>
	internal unsafe static FuelLevelMeterCore* SetHkbValue(FuelLevelMeterCore* a, uint Val)
	{
		if ((int)Val >= 1 && (int)Val <= 32767)
		{
			int current = *(int*)a;
			int kind = (current << 9) >> 25;
			if (kind != 0 && kind != 1)
			{
				*(int*)a = (((((int)Val << 1) ^ current) & 65534) ^ current) | 1;
				return a;
			}
		}
		*(int*)a &= -65536;
		return a;
	}
}
