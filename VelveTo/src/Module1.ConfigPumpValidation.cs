/*
 * Copies flagged values between raw records and reads single flag bits, all by pointer arithmetic
 * on fixed byte offsets, and passes vendor pump-parameter configs to per-vendor checks that write
 * into a shared error aggregator. Every Assign method does nothing when source and target are the
 * same pointer. Otherwise it first compares tag fields of the two records under two masks. On a
 * mismatch it only clears bit 0 of the target's flag word; on a match it copies the payload and
 * sets bit 0 from the source's flag test. Typed wrappers reuse one core copy by casting, so their
 * layouts must share those offsets.
 */
using System.Runtime.InteropServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.Cfg.Configurator.Validated;
using CErrorAggregator = Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator;

unsafe partial class Module1
{
	/// <summary>
	/// Copies a record whose first 32-bit word packs everything: bit 0 is the flag and bits 1 to 15
	/// are the payload. The target pointer is returned so calls can be chained.
	/// </summary>
	internal static CNumFuelNozzle* AssignFuelNozzleState( CNumFuelNozzle* target,  CNumFuelNozzle* source)
	{
		// Self-assignment is skipped, so the XOR steps below never run with source and target
		// aliased.
		if ((nint)source != (nint)target)
		{
			{
				// When the kind bits differ, no payload is copied and only bit 0 is cleared. Every
				// other bit of the target stays as it was.
				if (!HasMatchingKindBits(((BasicDefinitionFlags*)target), ((MeasureKinds*)source)))
				{
					(*(int*)target) = (*(int*)target) & -2;
				}
				else
				{
					(*(int*)target) = (*(int*)target) ^ ((*(int*)source) ^ (*(int*)target)) & 65534;
					// Setting bit 0 this way leaves every other bit untouched. Example: target
					// 0x00030005, source 0x0000002A. The masked XOR with 65534 gives 0x0003002B.
					// With isSet 0, the step below yields 0x0003002A; with isSet 1, the word stays
					// 0x0003002B.
					uint bits = (uint)((*(int*)target)); int isSet = !IsKindFlagClear(((MeasureKinds*)source)) ? 1 : 0; (*(int*)target) = ((int)bits ^ isSet) & 1 ^ (int)bits;
				}
			}
		}
		return target;
	}

	/// <summary>
	/// Returns true only when the 32-bit words at byte offset 8 of both records agree under both
	/// masks. Together the masks cover bits 5 through 30, so bits 0 to 4 and bit 31 may differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool HasSameHeaderBits(BasicValue* target,  DoubleFlagValue* source)
	{
		const int highMask = 2147221504, lowMask = 262112;
		// Each mask is tested separately, and both tests must pass. A difference in either range
		// alone makes the result false.
		int sourceBits; int targetBits; sourceBits = (*(int*)((nint)source + 8)); targetBits = (*(int*)((nint)target + 8)); bool result = (byte)(((targetBits ^ sourceBits) & lowMask) == 0 ? 1 : 0) != 0 && (byte)(((targetBits ^ sourceBits) & highMask) == 0 ? 1 : 0) != 0;
		return result;
	}

	/// <summary>
	/// Copies a record laid out as a double at offset 0 followed by a flag word at offset 8, of
	/// which only bit 0 is written.
	/// </summary>
	internal static DoubleFlagValue* AssignDoubleFlagValue( DoubleFlagValue* target,  DoubleFlagValue* source)
	{
		if ((nint)source != (nint)target)
		{
			{
				// On a header mismatch the double is left as it was, and bit 0 of the word at
				// offset 8 is cleared.
				if (!HasSameHeaderBits(((BasicValue*)target), source))
				{
					(*(int*)((nint)target + 8)) = (*(int*)((nint)target + 8)) & -2;
				}
				else
				{
					(*(double*)target) = (*(double*)source); int flagBit; byte isSet = (byte)(!IsDoubleFlagClear(source) ? 1 : 0); flagBit = isSet == 0 ? 0 : 1; (*(int*)((nint)target + 8)) = (*(int*)((nint)target + 8)) ^ ((*(int*)((nint)target + 8)) ^ flagBit) & 1;
				}
			}
		}
		// Of the target's flag word, only bit 0 is ever written here. The other header bits
		// already equal the source's under the masks whenever the copy branch runs.
		return target;
	}

	/// <summary>
	/// Reuses the double-plus-flag copy by casting, which relies on this type placing its double at
	/// offset 0 and its flag word at offset 8.
	/// </summary>
	internal static ValueQuantityBase* AssignWrappedDoubleValue( ValueQuantityBase* target,  ValueQuantityBase* source)
	{
		AssignDoubleFlagValue(((DoubleFlagValue*)target), ((DoubleFlagValue*)source));
		return target;
	}

	/// <summary>
	/// Same cast-based reuse as the wrapper above; the return value is the target pointer, for
	/// chaining.
	/// </summary>
	internal static DoubleLevelValue* AssignDoubleLevelValue( DoubleLevelValue* target,  DoubleLevelValue* source)
	{
		AssignDoubleFlagValue(((DoubleFlagValue*)target), ((DoubleFlagValue*)source));
		return target;
	}


	/// <summary>
	/// Compares the first words of both records. lowMask covers bits 16 to 22 and highMask covers
	/// bits 23 to 29, so bits 16 through 29 must all match. Bits 0 to 15 and bits 30 to 31 are
	/// ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool HasMatchingTagBits(BasicDefinitionFlags* target,  MeasureKindHolder* source)
	{
		const int highMask = 1065353216, lowMask = 8323072;
		int sourceBits; int targetBits; sourceBits = (*(int*)source); targetBits = (*(int*)target); bool result = (byte)(((targetBits ^ sourceBits) & lowMask) == 0 ? 1 : 0) != 0 && (byte)(((targetBits ^ sourceBits) & highMask) == 0 ? 1 : 0) != 0;
		return result;
	}

	/// <summary>
	/// Clears bit 0 of the first word in place and returns the same pointer.
	/// </summary>
	internal static MeasureKindHolder* ClearTaggedFlag( MeasureKindHolder* value)
	{
		(*(int*)value) = (*(int*)value) & -2;
		return value;
	}

	/// <summary>
	/// Extracts bits 1 to 15 as an unsigned number in the range 0 to 32767. Example: word
	/// 0x0003002B shifted right gives 0x18015, and masking with 32767 leaves 21.
	/// </summary>
	internal static uint GetTaggedShiftedValue( MeasureKindHolder* value)
	{
		return (uint)((*(int*)value) >> 1 & 32767);
	}

	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsTaggedFlagClear( MeasureKindHolder* value)
	{
		// Reports "clear" unless bit 0 is set and at least one of bits 16 to 22 is set. So a word
		// with bit 0 set but those bits all zero still counts as clear.
		int clear; uint bits = (uint)((*(int*)value)); clear = (byte)(bits & 1u) != 0 && (byte)((bits & 8323072u) == 0u ? 1 : 0) == 0 ? 0 : 1; bool result = (byte)(clear) != 0;
		return result;
	}

	/// <summary>
	/// Same copy pattern as the nozzle record, but it uses the tag-bit comparison and the tagged
	/// flag test.
	/// </summary>
	internal static MeasureKindHolder* AssignTaggedPointer( MeasureKindHolder* target,  MeasureKindHolder* source)
	{
		if ((nint)source != (nint)target)
		{
			{
				// A mismatch in bits 16 to 29 clears only bit 0 and copies nothing.
				if (!HasMatchingTagBits(((BasicDefinitionFlags*)target), source))
				{
					(*(int*)target) = (*(int*)target) & -2;
				}
				else
				{
					(*(int*)target) = (*(int*)target) ^ ((*(int*)source) ^ (*(int*)target)) & 65534;
					// Bits 16 to 31 stay the target's own. Under the match above, bits 16 to 29
					// already equal the source's.
					uint bits = (uint)((*(int*)target)); int isSet = !IsTaggedFlagClear(source) ? 1 : 0; (*(int*)target) = ((int)bits ^ isSet) & 1 ^ (int)bits;
				}
			}
		}
		return target;
	}

	/// <summary>
	/// Identical logic to the tagged copy. The casts rely on the flag word sitting at offset 0 of
	/// this type.
	/// </summary>
	internal static FuelTankField* AssignTaggedPointerLarge( FuelTankField* target,  FuelTankField* source)
	{
		if ((nint)source != (nint)target)
		{
			{
				if (!HasMatchingTagBits(((BasicDefinitionFlags*)target), ((MeasureKindHolder*)source)))
				{
					(*(int*)target) = (*(int*)target) & -2;
				}
				else
				{
					(*(int*)target) = (*(int*)target) ^ ((*(int*)source) ^ (*(int*)target)) & 65534;
					uint bits = (uint)((*(int*)target)); int isSet = !IsTaggedFlagClear(((MeasureKindHolder*)source)) ? 1 : 0; (*(int*)target) = ((int)bits ^ isSet) & 1 ^ (int)bits;
				}
			}
		}
		return target;
	}

	/// <summary>
	/// Repeats the tagged copy for tank records, again reading the flag word at offset 0 through a
	/// cast.
	/// </summary>
	internal static CNumFuelTank* AssignFuelTankState( CNumFuelTank* target,  CNumFuelTank* source)
	{
		if ((nint)source != (nint)target)
		{
			{
				if (!HasMatchingTagBits(((BasicDefinitionFlags*)target), ((MeasureKindHolder*)source)))
				{
					(*(int*)target) = (*(int*)target) & -2;
				}
				else
				{
					(*(int*)target) = (*(int*)target) ^ ((*(int*)source) ^ (*(int*)target)) & 65534;
					uint bits = (uint)((*(int*)target)); int isSet = !IsTaggedFlagClear(((MeasureKindHolder*)source)) ? 1 : 0; (*(int*)target) = ((int)bits ^ isSet) & 1 ^ (int)bits;
				}
			}
		}
		return target;
	}

	/// <summary>
	/// Always returns 1.
	/// </summary>
	internal static uint GetUnitFlagValue2()
	{
		return 1u;
	}

	/// <summary>
	/// True when bit 0 of the first word is set. Example: 0x00000003 gives true, 0x00000002 gives
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsLevelFlagSet( FlagsRecordE.CFlags* flags)
	{
		return (byte)((*(int*)flags) & 1) != 0;
	}

	/// <summary>
	/// Compares the words at byte offset 4. lowMask covers bits 1 to 13 and highMask covers bits 14
	/// to 26, so bits 1 through 26 must match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool HasMatchingOffsetTagBits(MeasureHeader* target,  FuelPumpBase* source)
	{
		const int highMask = 134201344, lowMask = 16382;
		int sourceBits; int targetBits; sourceBits = (*(int*)((nint)source + 4)); targetBits = (*(int*)((nint)target + 4)); bool result = (byte)(((targetBits ^ sourceBits) & lowMask) == 0 ? 1 : 0) != 0 && (byte)(((targetBits ^ sourceBits) & highMask) == 0 ? 1 : 0) != 0;
		return result;
	}

	/// <summary>
	/// Clears only bit 0 of the word at offset 4; the word at offset 0 is untouched.
	/// </summary>
	internal static FuelPumpBase* ClearOffsetFlag( FuelPumpBase* value)
	{
		(*(int*)((nint)value + 4)) = (*(int*)((nint)value + 4)) & -2;
		return value;
	}

	/// <summary>
	/// Returns the word at offset 0 as an unsigned value, with no masking.
	/// </summary>
	internal static uint GetOffsetRawValue( FuelPumpBase* value)
	{
		return (uint)((*(int*)value));
	}

	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsOffsetFlagClear( FuelPumpBase* value)
	{
		// Reports "clear" unless bit 0 at offset 4 is set and at least one of bits 1 to 13 there
		// is set.
		int clear; int bits = (*(int*)((nint)value + 4)); clear = (byte)(bits & 1) != 0 && (byte)((bits & 16382) == 0 ? 1 : 0) == 0 ? 0 : 1; bool result = (byte)(clear) != 0;
		return result;
	}

	/// <summary>
	/// Copies a record made of a 32-bit value at offset 0 and a tag word at offset 4, of which only
	/// bit 0 is written.
	/// </summary>
	internal static FuelPumpBase* AssignOffsetTaggedValue( FuelPumpBase* target,  FuelPumpBase* source)
	{
		if ((nint)source != (nint)target)
		{
			{
				// On a tag mismatch, the value at offset 0 is left alone and bit 0 at offset 4 is
				// cleared.
				if (!HasMatchingOffsetTagBits(((MeasureHeader*)target), source))
				{
					(*(int*)((nint)target + 4)) = (*(int*)((nint)target + 4)) & -2;
				}
				else
				{
					(*(int*)target) = (*(int*)source); int flagBit; byte isSet = (byte)(!IsOffsetFlagClear(source) ? 1 : 0); flagBit = isSet == 0 ? 0 : 1; (*(int*)((nint)target + 4)) = (*(int*)((nint)target + 4)) ^ ((*(int*)((nint)target + 4)) ^ flagBit) & 1;
				}
			}
		}
		// In the copy branch, the value at offset 0 is copied whole. Then bit 0 at offset 4
		// becomes 1 only when the source's offset flag is not clear.
		return target;
	}

	/// <summary>
	/// Forwards to the offset-tagged copy by casting, so this type must keep its value at offset 0
	/// and its tag word at offset 4.
	/// </summary>
	internal static FlaggedRecord* AssignWrappedOffsetValue( FlaggedRecord* target,  FlaggedRecord* source)
	{
		AssignOffsetTaggedValue(((FuelPumpBase*)target), ((FuelPumpBase*)source));
		return target;
	}

	/// <summary>
	/// Same cast-based reuse for pump identifiers; it returns the target for chaining.
	/// </summary>
	internal static CIdFuelPump* AssignFuelPumpState( CIdFuelPump* target,  CIdFuelPump* source)
	{
		AssignOffsetTaggedValue(((FuelPumpBase*)target), ((FuelPumpBase*)source));
		return target;
	}

	/// <summary>
	/// Reads nothing and changes nothing; the aggregator is left as it was.
	/// </summary>
	internal static void ReportNozzleError( CErrorAggregator* aggregator,  CNumFuelNozzle* value)
	{
	}

	/// <summary>
	/// Returns the given aggregator unchanged and never reads the value.
	/// </summary>
	internal static CErrorAggregator* ReportNozzleErrorChain( CErrorAggregator* aggregator,  CNumFuelNozzle* value)
	{
		return aggregator;
	}

	/// <summary>
	/// Performs no action on either argument.
	/// </summary>
	internal static void ReportVolumeError( CErrorAggregator* aggregator,  CVolumeLitre* value)
	{
	}

	/// <summary>
	/// Returns the aggregator it was passed, without touching the volume value.
	/// </summary>
	internal static CErrorAggregator* ReportVolumeErrorChain( CErrorAggregator* aggregator,  CVolumeLitre* value)
	{
		return aggregator;
	}

	/// <summary>
	/// Performs no action on either argument.
	/// </summary>
	internal static void ReportCodeError( CErrorAggregator* aggregator,  uint* value)
	{
	}

	/// <summary>
	/// Returns the aggregator as given; the value pointer is never dereferenced.
	/// </summary>
	internal static CErrorAggregator* ReportCodeErrorChain( CErrorAggregator* aggregator,  uint* value)
	{
		return aggregator;
	}

	/// <summary>
	/// Every Validate method has the same shape: it runs the vendor check with the aggregator and
	/// the config, then returns the aggregator. Calls on one aggregator can therefore be chained
	/// and collect errors in one place.
	/// </summary>
	internal static CErrorAggregator* ValidateJinxingComPumpParams( CErrorAggregator* aggregator,  CValidatedJinxingComPumpParamsConfig* config)
	{
		CheckJinxingComPumpParams(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Delegates to its vendor check, then returns the same aggregator pointer.
	/// </summary>
	internal static CErrorAggregator* ValidateKoreaEnePumpParams( CErrorAggregator* aggregator,  CValidatedKoreaEnePumpParamsConfig* config)
	{
		CheckKoreaEnePumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateKwangShinPumpParams( CErrorAggregator* aggregator,  CValidatedKwangShinPumpParamsConfig* config)
	{
		CheckKwangShinPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateUnsgPumpParams( CErrorAggregator* aggregator,  CValidatedUNSGPumpParamsConfig* config)
	{
		CheckUnsgPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCahPumpParams( CErrorAggregator* aggregator, ValidatedBlockH* config)
	{
		CheckCahPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateTatsunoStandardPumpParams( CErrorAggregator* aggregator,  CValidatedTatsunoStandardPumpParamsConfig* config)
	{
		CheckTatsunoStandardPumpParams(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Passes the config pointer straight to the check, with no null test of its own.
	/// </summary>
	internal static CErrorAggregator* ValidateCanPumpParams( CErrorAggregator* aggregator, ValidatedBlockN* config)
	{
		CheckCanPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateTatsunoPdePumpParams( CErrorAggregator* aggregator,  CValidatedTatsunoPDEPumpParamsConfig* config)
	{
		CheckTatsunoPdePumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateGrafPumpParams( CErrorAggregator* aggregator,  CValidatedGrafPumpParamsConfig* config)
	{
		CheckGrafPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateFornovoPumpParams( CErrorAggregator* aggregator,  CValidatedFornovoPumpParamsConfig* config)
	{
		CheckFornovoPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateDomsPumpParams( CErrorAggregator* aggregator,  CValidatedDomsPumpParamsConfig* config)
	{
		CheckDomsPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateShelfPumpParams( CErrorAggregator* aggregator,  CValidatedShelfPumpParamsConfig* config)
	{
		CheckShelfPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCenstarPumpParams( CErrorAggregator* aggregator,  CValidatedCenstarPumpParamsConfig* config)
	{
		CheckCenstarPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateWayneFusionPumpParams( CErrorAggregator* aggregator,  CValidatedWayneFusionPumpParamsConfig* config)
	{
		CheckWayneFusionPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateS4DartPumpParams( CErrorAggregator* aggregator,  CValidatedS4DartPumpParamsConfig* config)
	{
		CheckS4DartPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateWaynePumpParams( CErrorAggregator* aggregator,  CValidatedWaynePumpParamsConfig* config)
	{
		CheckWaynePumpParams(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Same delegation pattern; any error reporting happens inside the check, not here.
	/// </summary>
	internal static CErrorAggregator* ValidateCbjPumpParams( CErrorAggregator* aggregator,  ValidatedBlockJ* config)
	{
		CheckCbjPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateUzsgPumpParams( CErrorAggregator* aggregator,  CValidatedUZSGPumpParamsConfig* config)
	{
		CheckUzsgPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCbpPumpParams( CErrorAggregator* aggregator, ValidatedBlockP* config)
	{
		CheckCbpPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateTokheimPumpParams( CErrorAggregator* aggregator,  CValidatedTokheimPumpParamsConfig* config)
	{
		CheckTokheimPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateTimPumpParams( CErrorAggregator* aggregator,  CValidatedTimPumpParamsConfig* config)
	{
		CheckTimPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCbxPumpParams( CErrorAggregator* aggregator, ValidatedCbxPumpParamsConfig* config)
	{
		CheckCbxPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateTaKznPumpParams( CErrorAggregator* aggregator,  CValidatedTA_KZNPumpParamsConfig* config)
	{
		CheckTaKznPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateBriririxPumpParams( CErrorAggregator* aggregator,  CValidatedBriririxPumpParamsConfig* config)
	{
		CheckBriririxPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCcfPumpParams( CErrorAggregator* aggregator, ValidatedCcfPumpParamsConfig* config)
	{
		CheckCcfPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateSankiPumpParams( CErrorAggregator* aggregator,  CValidatedSankiPumpParamsConfig* config)
	{
		CheckSankiPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidatePumpControlGc22PumpParams( CErrorAggregator* aggregator,  CValidatedPumpControlGC22PumpParamsConfig* config)
	{
		CheckPumpControlGc22PumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidatePetroleumPumpParams( CErrorAggregator* aggregator,  CValidatedPetroleumPumpParamsConfig* config)
	{
		CheckPetroleumPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateLivnyPumpParams( CErrorAggregator* aggregator,  CValidatedLivnyPumpParamsConfig* config)
	{
		CheckLivnyPumpParams(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Returns the aggregator after the check, so it can be fed to the next vendor's validation.
	/// </summary>
	internal static CErrorAggregator* ValidateCcrPumpParams( CErrorAggregator* aggregator, ValidatedCcrPumpParamsConfig* config)
	{
		CheckCcrPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateLanfengPumpParams( CErrorAggregator* aggregator,  CValidatedLanfengPumpParamsConfig* config)
	{
		CheckLanfengPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCcxPumpParams( CErrorAggregator* aggregator, ValidatedCcxPumpParamsConfig* config)
	{
		CheckCcxPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCdbPumpParams( CErrorAggregator* aggregator, ValidatedCdbPumpParamsConfig* config)
	{
		CheckCdbPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateIskraPumpParams( CErrorAggregator* aggregator,  CValidatedIskraPumpParamsConfig* config)
	{
		CheckIskraPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateEc2000PumpParams( CErrorAggregator* aggregator,  CValidatedEC2000PumpParamsConfig* config)
	{
		CheckEc2000PumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateEuroPumpParams( CErrorAggregator* aggregator,  CValidatedEuroPumpPumpParamsConfig* config)
	{
		CheckEuroPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateZendatorPumpParams( CErrorAggregator* aggregator,  CValidatedZendatorPumpParamsConfig* config)
	{
		CheckZendatorPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateBlueSkyMpPumpParams( CErrorAggregator* aggregator,  CValidatedBlueSkyMPPumpParamsConfig* config)
	{
		CheckBlueSkyMpPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateBlueSkyPumpParams( CErrorAggregator* aggregator,  CValidatedBlueSkyPumpParamsConfig* config)
	{
		CheckBlueSkyPumpParams(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Forwards the aggregator and config unchanged, then returns the aggregator.
	/// </summary>
	internal static CErrorAggregator* ValidateCdrPumpParams( CErrorAggregator* aggregator,  ValidatedCdrPumpParamsConfig* config)
	{
		CheckCdrPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateSankiAztPumpParams( CErrorAggregator* aggregator,  CValidatedSankiAztPumpParamsConfig* config)
	{
		CheckSankiAztPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateAzt2NPumpParams( CErrorAggregator* aggregator,  CValidatedAzt2NPumpParamsConfig* config)
	{
		CheckAzt2NPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCdzPumpParams( CErrorAggregator* aggregator,  ValidatedCdzPumpParamsConfig* config)
	{
		CheckCdzPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCedPumpParams( CErrorAggregator* aggregator,  ValidatedCedPumpParamsConfig* config)
	{
		CheckCedPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateAzt20PumpParams( CErrorAggregator* aggregator,  CValidatedAzt20PumpParamsConfig* config)
	{
		CheckAzt20PumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateAdastPumpParams( CErrorAggregator* aggregator,  CValidatedAdastPumpParamsConfig* config)
	{
		CheckAdastPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateGascommPumpParams( CErrorAggregator* aggregator,  CValidatedGascommPumpParamsConfig* config)
	{
		CheckGascommPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateAscommPumpParams( CErrorAggregator* aggregator,  CValidatedAscommPumpParamsConfig* config)
	{
		CheckAscommPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateDemoPumpParams( CErrorAggregator* aggregator,  CValidatedDemoPumpParamsConfig* config)
	{
		CheckDemoPumpParams(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Same delegation as the others.
	/// </summary>
	internal static CErrorAggregator* ValidateCerPumpParams( CErrorAggregator* aggregator, ValidatedPumpConfigCer* config)
	{
		CheckCerPumpParams(aggregator, config);
		return aggregator;
	}

	internal static CErrorAggregator* ValidateCevPumpParams( CErrorAggregator* aggregator, ValidatedPumpConfigCev* config)
	{
		CheckCevPumpParams(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// The last vendor routing; it follows the same check-then-return shape.
	/// </summary>
	internal static CErrorAggregator* ValidateCeyPumpParams( CErrorAggregator* aggregator, ValidatedSlotConfig* config)
	{
		CheckCeyPumpParams(aggregator, config);
		return aggregator;
	}

	/// <summary>
	/// Always returns 8.
	/// </summary>
	internal static uint GetSecondFlagSize()
	{
		return 8u;
	}

	/// <summary>
	/// Reads bit 3 of the flags word. Example: 0x0000000C shifted right by 3 gives 1, so the result
	/// is true; 0x00000007 gives 0, so it is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsThreeBitFieldAFlagSet(FlagWordAt8.CFlags* flags)
	{
		return (byte)((*(int*)flags) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Tests the same bit 3, but in the word at byte offset 8 of the containing record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsThreeBitFieldAOffsetFlagSet(FlagWordAt8* value)
	{
		return (byte)((*(int*)((nint)value + 8)) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Same offset-8 bit-3 test, applied directly to this config type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsValidatedCevFlagSet(ValidatedPumpConfigCev* Val)
	{
		return (byte)((*(int*)((nint)Val + 8)) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Always returns 8.
	/// </summary>
	internal static uint GetThirdFlagSize()
	{
		return 8u;
	}

	/// <summary>
	/// Tests bit 3 of the given flags word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsThreeBitFieldBFlagSet(FlagWordAt12.CFlags* flags)
	{
		return (byte)((*(int*)flags) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Tests bit 3 of the word at byte offset 12.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsThreeBitFieldBOffsetFlagSet(FlagWordAt12* value)
	{
		return (byte)((*(int*)((nint)value + 12)) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Same offset-12 bit-3 test for this config type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsValidatedBxoFlagSet(ValidatedPumpConfigBxo* Val)
	{
		return (byte)((*(int*)((nint)Val + 12)) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Always returns 8.
	/// </summary>
	internal static uint GetFourthFlagSize()
	{
		return 8u;
	}

	/// <summary>
	/// Tests bit 3 of the given flags word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsThreeBitFieldCFlagSet(ThreeBitFieldC.CFlags* flags)
	{
		return (byte)((*(int*)flags) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Tests bit 3 of the word at byte offset 16.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsThreeBitFieldCOffsetFlagSet(ThreeBitFieldC* value)
	{
		return (byte)((*(int*)((nint)value + 16)) >> 3 & 1) != 0;
	}

	/// <summary>
	/// Same offset-16 bit-3 test for this config type, read without any null check.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)] internal static bool IsValidatedCerFlagSet(ValidatedPumpConfigCer* Val)
	{
		return (byte)((*(int*)((nint)Val + 16)) >> 3 & 1) != 0;
	}
}
