/*
 * Reads and copies validated reader, report and scanner settings through raw pointers at fixed
 * byte offsets. Most predicates test bit 3 of a single byte, or mask 8 of a 32-bit flags word. The
 * HasAny methods OR several such tests in order, and HasAnyScannerFlag descends into nested
 * scanner sub-configs found at fixed offsets. The tagged-block helpers compare and copy an 8-byte
 * block whose second word holds flag bits, keeping bit 0 in step with whether the source is empty.
 * Every Reserve overload ends in ReserveVectorStorage and skips zero requests, and each Aggregate
 * method forwards to its Collect routine and returns the aggregator so calls can chain.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Selsavio;
using Selsavio.Cfg.Configurator.Validated;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;

internal partial class Module1
{
	/// <summary>
	/// Tests bit 3 of the byte at offset 4 of the status block; U1 marshaling hands the result to
	/// native callers as a one-byte bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDxaEnabled(StatusBlock* block)
	{
		return (((byte*)block)[4] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Runs the same bit-3 test on byte 4 as IsDxaEnabled, here on a validated status entry, so
	/// both types must keep that flag byte at the same offset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedStatusEnabled(ValidatedStatusEntry* Val)
	{
		return (((byte*)Val)[4] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Returns the same constant 8 as GetBlockSize, GetRecordSize, GetEntrySize2 and GetSlotStride.
	/// </summary>
	internal static uint GetSlotSize2()
	{
		return 8u;
	}

	/// <summary>
	/// Tests mask 8 (bit 3) of the whole 32-bit flags word, the same bit the byte-offset helpers
	/// read from a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsControlFlagsEnabled(ControlBlock.CFlags* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	/// <summary>
	/// Reads only bit 3 of byte 16, so no other bit in that byte or in nearby bytes affects the
	/// result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsControlBlockEnabled(ControlBlock* block)
	{
		return (((byte*)block)[16] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Runs the same byte-16 test as IsControlBlockEnabled, here on a validated control entry.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedControlEnabled(ValidatedControlEntry* Val)
	{
		return (((byte*)Val)[16] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Returns true if bit 3 is set in any of the bytes at offsets 80, 148, 216, 260, 304 and 360,
	/// tested in that order. The first hit ends the chain, so later bytes are not read. Example: if
	/// only byte 304 holds 8, the fifth test succeeds.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyReportFlag(CValidatedReportConfig* config)
	{
		int num;
		if ((((byte*)config)[80] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[148] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[216] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[260] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[304] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[360] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else
		{
			// Reached only when none of the six bytes has bit 3 set, for example when each is 0 or
			// 7.
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Copies two 32-bit words (8 bytes) from source to target and returns target, so assignments
	/// can chain. Bytes past offset 8 are untouched. Passing the same pointer twice leaves the
	/// record unchanged.
	/// </summary>
	[SpecialName]
	internal static unsafe PairRecordA* CopyPairRecordA(PairRecordA* target, PairRecordA* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	/// <summary>
	/// Performs the same two-word copy as CopyPairRecordA, for PairRecordB.
	/// </summary>
	[SpecialName]
	internal static unsafe PairRecordB* CopyPairRecordB(PairRecordB* target, PairRecordB* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	/// <summary>
	/// Performs the same two-word copy for an id report record and returns target.
	/// </summary>
	[SpecialName]
	internal static unsafe CIdReport* CopyIdReportRecord(CIdReport* target, CIdReport* source)
	{
		*(int*)target = *(int*)source;
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		return target;
	}

	/// <summary>
	/// Calls ReserveVectorStorage only for a nonzero request, so a zero count leaves the vector as
	/// it is.
	/// </summary>
	internal static unsafe void ReserveVectorSlots2(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Uses the larger of Rsrv and RsrvEx. Example: Rsrv 3 and RsrvEx 10 reserve 10; when both are
	/// zero, nothing is reserved.
	/// </summary>
	internal static unsafe void ReserveVectorSlots2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Follows the same rule as ReserveVectorSlots2: a zero request makes no call.
	/// </summary>
	internal static unsafe void ReserveVectorCount(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Raises Rsrv to RsrvEx when that is larger, then reserves only if the result is nonzero.
	/// </summary>
	internal static unsafe void ReserveVectorCount(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	internal static uint GetUnitCount()
	{
		return 1u;
	}

	/// <summary>
	/// Tests bit 0 (mask 1) of the flags word, unlike most helpers here, which test bit 3.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsAneFlagSet(AneRecord.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	/// <summary>
	/// XORs the second 32-bit words of header and block, so diff has a bit set wherever they
	/// differ. They count as compatible when they agree on every bit from 1 to 26; mask 16382
	/// covers bits 1–13 and mask 134201344 covers bits 14–26.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreTagsCompatible(MeasureHeader* header, TaggedBlock* block)
	{
		int diff = *(int*)((byte*)header + 4) ^ *(int*)((byte*)block + 4);
		int num;
		// Bit 0 and bits 27–31 fall outside both masks, so differences there are ignored. Example:
		// words 5 and 4 differ only in bit 0 and pass; 6 and 4 differ in bit 1 and fail.
		if ((diff & 16382) == 0 && (diff & 134201344) == 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Mask -2 has every bit set except bit 0, so only bit 0 of the second word is cleared. Returns
	/// block for chaining.
	/// </summary>
	internal static unsafe TaggedBlock* ClearBlockFlagBit(TaggedBlock* block)
	{
		*(int*)((byte*)block + 4) = *(int*)((byte*)block + 4) & -2;
		return block;
	}

	/// <summary>
	/// Returns the first 32-bit word, which is the word CopyTaggedBlock copies unchanged when tags
	/// are compatible.
	/// </summary>
	internal static unsafe uint ReadBlockHeader(TaggedBlock* block)
	{
		return *(uint*)block;
	}

	/// <summary>
	/// Returns false only when bit 0 of the second word is set and at least one of bits 1–13 is
	/// set. Examples: flags 3 is not empty; 1 is empty; 2 is empty because bit 0 is clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmptyTaggedBlock(TaggedBlock* block)
	{
		int flags = *(int*)((byte*)block + 4);
		int num;
		if ((flags & 1) != 0 && (flags & 16382) != 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	/// <summary>
	/// Copies the header word and sets target's bit 0 from whether the source is empty. All other
	/// flag bits of target are kept.
	/// </summary>
	internal static unsafe TaggedBlock* CopyTaggedBlock(TaggedBlock* target, TaggedBlock* source)
	{
		// Skips all work when target and source are the same block.
		if (target != source)
		{
			// When the blocks disagree on bits 1–26, the header word is not copied; target only
			// loses bit 0, as ClearBlockFlagBit would do.
			if (!AreTagsCompatible((MeasureHeader*)target, source))
			{
				*(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) & -2;
			}
			else
			{
				*(int*)target = *(int*)source;
				// num becomes target's new bit 0: 0 for an empty source, 1 otherwise. The XOR
				// expression that follows replaces only bit 0. Example: word 10 with num 1 gives
				// (10^1)&1 = 1, and 10^1 = 11; word 11 with num 0 gives 10.
				int num;
				if (IsEmptyTaggedBlock(source))
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				*(int*)((byte*)target + 4) = *(int*)((byte*)target + 4) ^ (*(int*)((byte*)target + 4) ^ num) & 1;
			}
		}
		return target;
	}

	/// <summary>
	/// Treats the alternate block as a TaggedBlock, so it must share the 8-byte layout whose flags
	/// CopyTaggedBlock reads at offset 4.
	/// </summary>
	internal static unsafe TaggedBlockAlt* CopyTaggedBlockAlt(TaggedBlockAlt* target, TaggedBlockAlt* source)
	{
		CopyTaggedBlock((TaggedBlock*)target, (TaggedBlock*)source);
		return target;
	}

	/// <summary>
	/// Copies an id scanner through CopyTaggedBlock, with the same layout requirement.
	/// </summary>
	internal static unsafe CIdScanner* CopyIdScanner(CIdScanner* target, CIdScanner* source)
	{
		CopyTaggedBlock((TaggedBlock*)target, (TaggedBlock*)source);
		return target;
	}

	/// <summary>
	/// Forwards to CollectMingteScannerErrors and returns the same aggregator, so several Aggregate
	/// calls can be chained on one aggregator.
	/// </summary>
	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateMingteScannerErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, CValidatedMingteScannerParamsConfig* config)
	{
		CollectMingteScannerErrors(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Chains the Mifare UEM error collection in the same way.
	/// </summary>
	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateMifareUemScannerErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, CValidatedMifareUemScannerParamsConfig* config)
	{
		CollectMifareUemScannerErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateEmMarineProxScannerErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, CValidatedEmMarineProxScannerParamsConfig* config)
	{
		CollectEmMarineProxScannerErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateMifareProxScannerErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, CValidatedMifareProxScannerParamsConfig* config)
	{
		CollectMifareProxScannerErrors(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Chains the Dyz entry error collection; the return value is always the aggregator passed in.
	/// </summary>
	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateDyzErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedDyzEntry* config)
	{
		CollectDyzErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateMifareScannerErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, CValidatedMifareScannerParamsConfig* config)
	{
		CollectMifareScannerErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateICT3K5ScannerErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, CValidatedICT3K5ScannerParamsConfig* config)
	{
		CollectICT3K5ScannerErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateDadErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedDadEntry* config)
	{
		CollectDadErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateDagErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedDagEntry* config)
	{
		CollectDagErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateDakErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedDakEntry* config)
	{
		CollectDakErrors(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Chains the USB scanner error collection in the same way as the other Aggregate methods.
	/// </summary>
	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateUsbScannerErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, CValidatedUsbScannerParamsConfig* config)
	{
		CollectUsbScannerErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateDzjErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedDzjEntry* config)
	{
		CollectDzjErrors(aggregator, config);
		return aggregator;
	}

	internal static unsafe ValidatedConfigExtras.CErrorAggregator* AggregateDznErrors(ValidatedConfigExtras.CErrorAggregator* aggregator, ValidatedDznEntry* config)
	{
		CollectDznErrors(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Makes no call for a zero request.
	/// </summary>
	internal static unsafe void ReserveVectorItems(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Reserves the larger of the two counts, or nothing if both are zero.
	/// </summary>
	internal static unsafe void ReserveVectorItems(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}


	/// <summary>
	/// Tests mask 8 of the ScanRecordA flags word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordAFlagSet(ScanRecordA.CFlags* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	/// <summary>
	/// Reads bit 3 of byte 8, unlike the records that keep the flag byte at offset 4 or 16.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordAEnabled(ScanRecordA* record)
	{
		return (((byte*)record)[8] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Reads the same byte-8 bit as IsScanRecordAEnabled, here on a Dzn entry.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedDznEnabled(ValidatedDznEntry* Val)
	{
		return (((byte*)Val)[8] >> 3 & 1) != 0;
	}


	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordBFlagSet(ScanRecordB.CFlags* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	/// <summary>
	/// Reads bit 3 of byte 4 of ScanRecordB.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordBEnabled(ScanRecordB* record)
	{
		return (((byte*)record)[4] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Reads the same byte as IsScanRecordBEnabled, here on a Dzj entry.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedDzjEnabled(ValidatedDzjEntry* Val)
	{
		return (((byte*)Val)[4] >> 3 & 1) != 0;
	}

	internal static uint GetEntrySize2()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordCFlagSet(ScanRecordC.CFlags* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordCEnabled(ScanRecordC* record)
	{
		// Reads bit 3 of byte 16, as the control block helpers do.
		return (((byte*)record)[16] >> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedDakEnabled(ValidatedDakEntry* Val)
	{
		return (((byte*)Val)[16] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Reads bit 3 of byte 4 of a Dag entry; IsValidatedDadEnabled applies the identical test to a
	/// Dad entry.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedDagEnabled(ValidatedDagEntry* Val)
	{
		return (((byte*)Val)[4] >> 3 & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedDadEnabled(ValidatedDadEntry* Val)
	{
		return (((byte*)Val)[4] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Returns true if bit 3 is set in any of seven bytes at offsets 16, 72, 128, 172, 216, 260 and
	/// 328. Testing stops at the first one found.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyUsbFlag(CValidatedUsbScannerParamsConfig* config)
	{
		int num;
		if ((((byte*)config)[16] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[72] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[128] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[172] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[216] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[260] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[328] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Returns exactly HasAnyUsbFlag's result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsUsbScannerFlagged(CValidatedUsbScannerParamsConfig* Val)
	{
		return HasAnyUsbFlag(Val);
	}

	/// <summary>
	/// Checks bit 3 of bytes 4, 48 and 92, which are 44 bytes apart.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyICT3K5Flag(CValidatedICT3K5ScannerParamsConfig* config)
	{
		int num;
		if ((((byte*)config)[4] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[48] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[92] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsICT3K5ScannerFlagged(CValidatedICT3K5ScannerParamsConfig* Val)
	{
		return HasAnyICT3K5Flag(Val);
	}

	internal static uint GetSlotStride()
	{
		return 8u;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordDFlagSet(ScanRecordD.CFlags* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordDEnabled(ScanRecordD* record)
	{
		return (((byte*)record)[4] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Reads byte 4, the byte whose bits 0 and 1 IsScanRecordDLowFlagSet and IsScanRecordDBit1Set
	/// read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedDyzEnabled(ValidatedDyzEntry* Val)
	{
		return (((byte*)Val)[4] >> 3 & 1) != 0;
	}

	/// <summary>
	/// Checks bit 3 at offsets 4 and 48 only.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyMifareFlag(CValidatedMifareScannerParamsConfig* config)
	{
		int num;
		if ((((byte*)config)[4] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[48] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Performs the same two tests as HasAnyMifareFlag inline, so both always agree;
	/// HasAnyScannerFlag calls this version.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMifareScannerFlagged(CValidatedMifareScannerParamsConfig* Val)
	{
		byte b;
		if ((((byte*)Val)[4] >> 3 & 1) != 0)
		{
			b = 1;
		}
		else
		{
			byte b2;
			if ((((byte*)Val)[48] >> 3 & 1) != 0)
			{
				b2 = 1;
			}
			else
			{
				b2 = 0;
			}
			b = b2;
		}
		return b != 0;
	}

	/// <summary>
	/// Checks six bytes 44 apart, from offset 4 to offset 224.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyMifareProxFlag(CValidatedMifareProxScannerParamsConfig* config)
	{
		int num;
		if ((((byte*)config)[4] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[48] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[92] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[136] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[180] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[224] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMifareProxScannerFlagged(CValidatedMifareProxScannerParamsConfig* Val)
	{
		return HasAnyMifareProxFlag(Val);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyEmMarineProxFlag(CValidatedEmMarineProxScannerParamsConfig* config)
	{
		int num;
		if ((((byte*)config)[4] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[48] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Matches HasAnyEmMarineProxFlag on bytes 4 and 48; HasAnyScannerFlag calls this form.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmMarineProxScannerFlagged(CValidatedEmMarineProxScannerParamsConfig* Val)
	{
		byte b;
		if ((((byte*)Val)[4] >> 3 & 1) != 0)
		{
			b = 1;
		}
		else
		{
			byte b2;
			if ((((byte*)Val)[48] >> 3 & 1) != 0)
			{
				b2 = 1;
			}
			else
			{
				b2 = 0;
			}
			b = b2;
		}
		return b != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyMifareUemFlag(CValidatedMifareUemScannerParamsConfig* config)
	{
		int num;
		if ((((byte*)config)[4] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[48] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Matches HasAnyMifareUemFlag on bytes 4 and 48.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMifareUemScannerFlagged(CValidatedMifareUemScannerParamsConfig* Val)
	{
		byte b;
		if ((((byte*)Val)[4] >> 3 & 1) != 0)
		{
			b = 1;
		}
		else
		{
			byte b2;
			if ((((byte*)Val)[48] >> 3 & 1) != 0)
			{
				b2 = 1;
			}
			else
			{
				b2 = 0;
			}
			b = b2;
		}
		return b != 0;
	}

	/// <summary>
	/// Checks offsets 4, 48 and 92, then jumps to 160 for the last test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyMingteFlag(CValidatedMingteScannerParamsConfig* config)
	{
		int num;
		if ((((byte*)config)[4] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[48] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[92] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[160] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMingteScannerFlagged(CValidatedMingteScannerParamsConfig* Val)
	{
		return HasAnyMingteFlag(Val);
	}

	/// <summary>
	/// Checks bit 3 of six of its own bytes (60 through 312), then the nested sub-configs at
	/// offsets 352 (USB), 720 (ICT3K5), 852 (Mifare), 940 (Mifare Prox), 1204 (EM-Marine Prox),
	/// 1292 (Mifare UEM) and 1380 (Mingte). The first true result stops the chain.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAnyScannerFlag(CValidatedScannerConfig* config)
	{
		int num;
		if ((((byte*)config)[60] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[104] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[148] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[192] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[260] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if ((((byte*)config)[312] >> 3 & 1) != 0)
		{
			num = 1;
		}
		else if (HasAnyUsbFlag((CValidatedUsbScannerParamsConfig*)((byte*)config + 352)))
		{
			num = 1;
		}
		else if (HasAnyICT3K5Flag((CValidatedICT3K5ScannerParamsConfig*)((byte*)config + 720)))
		{
			num = 1;
		}
		else if (IsMifareScannerFlagged((CValidatedMifareScannerParamsConfig*)((byte*)config + 852)))
		{
			num = 1;
		}
		else if (HasAnyMifareProxFlag((CValidatedMifareProxScannerParamsConfig*)((byte*)config + 940)))
		{
			num = 1;
		}
		else if (IsEmMarineProxScannerFlagged((CValidatedEmMarineProxScannerParamsConfig*)((byte*)config + 1204)))
		{
			num = 1;
		}
		else if (IsMifareUemScannerFlagged((CValidatedMifareUemScannerParamsConfig*)((byte*)config + 1292)))
		{
			num = 1;
		}
		else if (HasAnyMingteFlag((CValidatedMingteScannerParamsConfig*)((byte*)config + 1380)))
		{
			num = 1;
		}
		else
		{
			// False only when no own byte and no nested sub-config has a flag set.
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Treats the editor as empty when its 32-bit word at offset 4 is zero; the other editor checks
	/// use the same offset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmMarineProxEditorEmpty(CValidatedEmMarineProxScannerParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	/// <summary>
	/// Makes no call for a zero request.
	/// </summary>
	internal static unsafe void ReserveVectorBuffer2(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	internal static unsafe void ReserveVectorBuffer2(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsICT3K5EditorEmpty(CValidatedICT3K5ScannerParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	/// <summary>
	/// Reads bit 0 of byte 4, the same byte in which IsScanRecordDEnabled tests bit 3.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordDLowFlagSet(ScanRecordD* record)
	{
		return (((byte*)record)[4] & 1) != 0;
	}

	/// <summary>
	/// Reads bit 1 of that same byte 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordDBit1Set(ScanRecordD* record)
	{
		return (((byte*)record)[4] & 2) != 0;
	}

	/// <summary>
	/// True when the first 32-bit word is nonzero; AssignEajReference writes that word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsValidatedEajNonZero(ValidatedEajReference* reference)
	{
		int num;
		if (*(int*)reference == 0)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return num != 0;
	}

	/// <summary>
	/// Flags-word form of IsScanRecordDLowFlagSet, testing mask 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordDFlagsLowSet(ScanRecordD.CFlags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsScanRecordDFlagsBit1Set(ScanRecordD.CFlags* flags)
	{
		return (*(int*)flags & 2) != 0;
	}

	/// <summary>
	/// 2 is the mask that IsScanRecordDFlagsBit1Set tests.
	/// </summary>
	internal static uint GetMaskTwo()
	{
		return 2u;
	}

	/// <summary>
	/// 1 is the mask that IsScanRecordDFlagsLowSet tests.
	/// </summary>
	internal static uint GetMaskOne()
	{
		return 1u;
	}

	internal static unsafe void ReserveVectorEntries(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Raises Rsrv to RsrvEx when that is larger, then reserves only if the result is nonzero.
	/// </summary>
	internal static unsafe void ReserveVectorEntries(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Stores Obj's address, converted to int, in the first word and returns reference. A null Obj
	/// stores 0, which IsValidatedEajNonZero then reports as false.
	/// </summary>
	internal static unsafe ValidatedEajReference* AssignEajReference(ValidatedEajReference* reference, ValidatedDyzEntry* Obj)
	{
		*(int*)reference = (int)((long)Obj);
		return reference;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMifareScannerEditorEmpty(CValidatedMifareScannerParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}

	internal static unsafe void ReserveVectorSpace(std.ReservableVector* _Vec, uint Rsrv)
	{
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Applies the same larger-of-two rule before the nonzero check.
	/// </summary>
	internal static unsafe void ReserveVectorSpace(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
	{
		if (Rsrv < RsrvEx)
		{
			Rsrv = RsrvEx;
		}
		if (Rsrv > 0u)
		{
			ReserveVectorStorage(_Vec, Rsrv);
		}
	}

	/// <summary>
	/// Treats the editor as empty when its word at offset 4 is zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsMifareProxEditorEmpty(CValidatedMifareProxScannerParamsConfigEditor* editor)
	{
		return *(int*)((byte*)editor + 4) == 0;
	}
}
