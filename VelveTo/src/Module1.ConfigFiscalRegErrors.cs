/*
 * Packs two 7-bit measure kinds, a 15-bit value and a one-bit flag into the first 32-bit word of
 * raw structures, and copies, clears and tests those fields with masked XOR merges that touch only
 * the chosen bits. Copy helpers change the target's value bits only when the measure-kind check
 * passes; otherwise they just clear bit 0. A second family works on a two-word layout that keeps
 * the value in the first word and the flag bits in the second. Iterator helpers walk stored lists
 * as raw 32-bit addresses in steps of 68 bytes. The error helpers forward each register model's
 * settings to a matching append routine and return the aggregator so calls can be chained.
 */
using System.Runtime.InteropServices;
using Selsavio;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.Cfg.Configurator.Validated;
using static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras;
using std;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind;

internal partial class Module1
{
  /// <summary>
  /// Copies the value bits and flag bit from source into target, keeping target's measure kinds in
  /// bits 16 to 31. The idiom x ^= (s ^ x) &amp; m copies just the bits of m from s into x. For
  /// example, x = 0x00030004, s = 0x0005000A and m = 0xFFFE give 0x0003000A.
  /// </summary>
  internal static unsafe IndexBlockQ* CopyMeasuredNumber(IndexBlockQ* target, IndexBlockQ* source)
  {
    // Copying a value onto itself returns it unchanged and skips both checks.
    if (source != target)
    {
      // When IsSameLegacyMeasureKind returns false, only bit 0 of target is cleared; its kinds and
      // value bits stay as they were.
      if (!IsSameLegacyMeasureKind((BasicDefinitionFlags*)target, source))
      {
        *(int*)target &= -2;
      }
      else
      {
        *(int*)target ^= (*(int*)source ^ *(int*)target) & 65534;
        // Bit 0 of target becomes 1 only when IsLegacyValueFlagSet returns false for source, and 0
        // when it returns true. The name isEmpty does not change that rule.
        int isEmpty = IsLegacyValueFlagSet(source) ? 0 : 1;
        *(int*)target ^= (*(int*)target ^ isEmpty) & 1;
      }
    }
    return target;
  }

  /// <summary>
  /// Same steps as CopyMeasuredNumber on the short layout; source is reinterpreted as IndexBlockQ,
  /// so both layouts must keep the same first word.
  /// </summary>
  internal static unsafe IndexBlockR* CopyShortMeasuredNumber(IndexBlockR* target, IndexBlockR* source)
  {
    if (source != target)
    {
      if (!IsSameLegacyMeasureKind((BasicDefinitionFlags*)target, (IndexBlockQ*)source))
      {
        *(int*)target &= -2;
      }
      else
      {
        *(int*)target ^= (*(int*)source ^ *(int*)target) & 65534;
        int isEmpty = IsLegacyValueFlagSet((IndexBlockQ*)source) ? 0 : 1;
        *(int*)target ^= (*(int*)target ^ isEmpty) & 1;
      }
    }
    return target;
  }

  /// <summary>
  /// Same kind check and masked merge as the two copies above, applied to a pay-type value whose
  /// first word has the same layout.
  /// </summary>
  internal static unsafe CNumFiscalRegPayType* CopyFiscalRegPayType(CNumFiscalRegPayType* target, CNumFiscalRegPayType* source)
  {
    if (source != target)
    {
      if (!IsSameLegacyMeasureKind((BasicDefinitionFlags*)target, (IndexBlockQ*)source))
      {
        *(int*)target &= -2;
      }
      else
      {
        *(int*)target ^= (*(int*)source ^ *(int*)target) & 65534;
        int isEmpty = IsLegacyValueFlagSet((IndexBlockQ*)source) ? 0 : 1;
        *(int*)target ^= (*(int*)target ^ isEmpty) & 1;
      }
    }
    return target;
  }

  /// <summary>
  /// True when bit 3 is set in the 32-bit word at byte 76 of the config; otherwise the result is
  /// bit 3 of the word at byte 120.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPayTypeFlag(CValidatedFrPayTypeConfig* config)
  {
    if ((*(int*)((byte*)config + 76) >> 3 & 1) != 0)
    {
      return true;
    }
    return (*(int*)((byte*)config + 120) >> 3 & 1) != 0;
  }

  internal static unsafe void ResetFiscalRegPayType(CNumFiscalRegPayType* self)
  {
  }

  /// <summary>
  /// Overwrites the whole first word: primary kind in bits 16 to 22, secondary kind in bits 23 to
  /// 29, value and flag zero. Each kind is masked to 7 bits, so 130 is stored as 2. Primary 3 and
  /// secondary 2 give (2 &lt;&lt; 7 | 3) &lt;&lt; 16 = 16973824. DefValPrecision and
  /// IsDefPrecisionExist do not affect the result.
  /// </summary>
  internal static unsafe IndexBlockQ* InitMeasuredNumber(IndexBlockQ* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
  {
    *(int*)self = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
    return self;
  }

  /// <summary>
  /// Packs the kinds exactly as InitMeasuredNumber does, leaving bits 0 to 15 zero.
  /// </summary>
  internal static unsafe IndexBlockR* InitShortMeasuredNumber(IndexBlockR* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
  {
    *(int*)self = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
    return self;
  }


  internal static unsafe void ReleaseMeasuredNumber(IndexBlockQ* self)
  {
  }

  internal static unsafe void ReleaseShortMeasuredNumber(IndexBlockR* self)
  {
  }

  /// <summary>
  /// Stores Val shifted left by one under mask 0xFFFE, so only its low 15 bits land in bits 1 to
  /// 15. Higher bits are lost: Val 40000 is stored as 7232. The flag and kinds are kept.
  /// </summary>
  internal static unsafe void SetMeasuredNumberValue(IndexBlockQ* self, uint* Val)
  {
    *(int*)self ^= ((int)*Val << 1 ^ *(int*)self) & 65534;
  }

  /// <summary>
  /// Writes fState into bit 0 alone; the value and kind bits do not change.
  /// </summary>
  internal static unsafe void SetMeasuredNumberFlag(IndexBlockQ* self, [MarshalAs(UnmanagedType.U1)] bool fState)
  {
    int state = fState ? 1 : 0;
    *(int*)self ^= (*(int*)self ^ state) & 1;
  }

  /// <summary>
  /// Zeroes bits 0 to 15, the value and the flag, and keeps both measure kinds.
  /// </summary>
  internal static unsafe IndexBlockR* ClearShortMeasuredNumberLow(IndexBlockR* self)
  {
    *(int*)self &= -65536;
    return self;
  }

  internal static unsafe void ClearFiscalRegPayTypeLow(CNumFiscalRegPayType* self)
  {
    *(int*)self &= -65536;
  }

  internal static unsafe void DisposeFiscalRegPayType(CNumFiscalRegPayType* self)
  {
  }

  /// <summary>
  /// 1114112 is 17 &lt;&lt; 16, so the primary kind field holds 17 and the secondary kind, value
  /// and flag are zero.
  /// </summary>
  internal static unsafe CNumFiscalRegPayType* InitFiscalRegPayType(CNumFiscalRegPayType* self)
  {
    *(int*)self = 1114112;
    return self;
  }

  /// <summary>
  /// Stores the handle's address in the first four bytes of the counter, replacing whatever was
  /// there.
  /// </summary>
  internal static unsafe ValidatedCounterM* AssignNodeHandle(ValidatedCounterM* self, ValidatedItemHandle* Obj)
  {
    *(int*)self = (int)Obj;
    return self;
  }

  internal static unsafe ValidatedCounterT* AssignTagHandle(ValidatedCounterT* self, ValidatedKeyHandle* Obj)
  {
    *(int*)self = (int)Obj;
    return self;
  }

  internal static unsafe ValidatedCounterS* AssignSlotHandle(ValidatedCounterS* self, ValidatedNameHandle* Obj)
  {
    *(int*)self = (int)Obj;
    return self;
  }

  internal static unsafe void ReleaseFiscalRegNum(CNumFiscalReg* self)
  {
  }

  /// <summary>
  /// Same packing as InitMeasuredNumber; the precision arguments again leave the word untouched.
  /// </summary>
  internal static unsafe FiscalRegMeasure* InitFiscalRegMeasure(FiscalRegMeasure* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
  {
    *(int*)self = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
    return self;
  }

  internal static unsafe BitField* InitShortFiscalRegMeasure(BitField* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
  {
    *(int*)self = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
    return self;
  }

  internal static TMeasureKind GetFiscalRegDefaultMeasureKind()
  {
    return TMeasureKind.FiscalReg;
  }

  internal static unsafe void ReleaseFiscalRegMeasure(FiscalRegMeasure* self)
  {
  }

  internal static unsafe void ReleaseShortFiscalRegMeasure(BitField* self)
  {
  }

  /// <summary>
  /// Same 15-bit store as SetMeasuredNumberValue: bit 0 and bits 16 and up are kept.
  /// </summary>
  internal static unsafe void SetFiscalRegMeasureValue(FiscalRegMeasure* self, uint* Val)
  {
    *(int*)self ^= ((int)*Val << 1 ^ *(int*)self) & 65534;
  }

  internal static unsafe void SetFiscalRegMeasureFlag(FiscalRegMeasure* self, [MarshalAs(UnmanagedType.U1)] bool fState)
  {
    int state = fState ? 1 : 0;
    *(int*)self ^= (*(int*)self ^ state) & 1;
  }

  /// <summary>
  /// Keeps the kinds in the upper 16 bits and zeroes the value and flag.
  /// </summary>
  internal static unsafe BitField* ClearShortFiscalRegMeasureLow(BitField* self)
  {
    *(int*)self &= -65536;
    return self;
  }

  internal static unsafe void ClearFiscalRegNumLow(CNumFiscalReg* self)
  {
    *(int*)self &= -65536;
  }

  internal static unsafe void DisposeFiscalRegNum(CNumFiscalReg* self)
  {
  }

  /// <summary>
  /// 1048576 is 16 &lt;&lt; 16, so the primary kind field holds 16 and everything else is zero.
  /// </summary>
  internal static unsafe CNumFiscalReg* InitFiscalRegNum(CNumFiscalReg* self)
  {
    *(int*)self = 1048576;
    return self;
  }

  internal static unsafe ValidatedCounterR* AssignRefHandle(ValidatedCounterR* self, ValidatedValueHandle* Obj)
  {
    *(int*)self = (int)Obj;
    return self;
  }

  /// <summary>
  /// Returns the constant 1 on every call.
  /// </summary>
  internal static uint GetUnitFlagValue()
  {
    return 1u;
  }

  /// <summary>
  /// Tests bit 0 of the flags word.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBnuFlagSet(BnuRecord.CFlags* flags)
  {
    return (*(int*)flags & 1) != 0;
  }

  /// <summary>
  /// Compares only the second words of both structures, over bits 1 to 13 (mask 16382) and bits 14
  /// to 26 (mask 134201344). Bit 0 and bits 27 to 31 are ignored, so two words that differ only in
  /// the flag still match.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool AreCompactWordsEqual(MeasureHeader* left, CompactFlagWord* right)
  {
    int rightBits = *(int*)((byte*)right + 4);
    int leftBits = *(int*)((byte*)left + 4);
    return ((leftBits ^ rightBits) & 16382) == 0 && ((leftBits ^ rightBits) & 134201344) == 0;
  }

  /// <summary>
  /// Clears bit 0 of the second word; the first word and the other flag bits stay.
  /// </summary>
  internal static unsafe CompactFlagWord* ClearCompactWordFlag(CompactFlagWord* self)
  {
    *(int*)((byte*)self + 4) &= -2;
    return self;
  }

  /// <summary>
  /// The first word holds the whole 32-bit value with no masking, unlike the packed layouts above.
  /// </summary>
  internal static unsafe void SetCompactWordValue(CompactFlagWord* self, uint* Val)
  {
    *(uint*)self = *Val;
  }

  internal static unsafe uint GetCompactWordValue(CompactFlagWord* self)
  {
    return *(uint*)self;
  }

  internal static unsafe void SetCompactWordFlag(CompactFlagWord* self, [MarshalAs(UnmanagedType.U1)] bool fState)
  {
    int state = fState ? 1 : 0;
    *(int*)((byte*)self + 4) ^= (*(int*)((byte*)self + 4) ^ state) & 1;
  }

  /// <summary>
  /// Empty when bit 0 of the second word is clear or bits 1 to 13 are all zero; either condition
  /// alone is enough.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCompactWordEmpty(CompactFlagWord* self)
  {
    int bits = *(int*)((byte*)self + 4);
    return (bits & 1) == 0 || (bits & 16382) == 0;
  }

  /// <summary>
  /// The two-word counterpart of CopyMeasuredNumber. When bits 1 to 26 of the second words differ,
  /// only target's bit 0 is cleared. When they match, the value word is copied and target's bit 0
  /// is set only when source is not empty.
  /// </summary>
  internal static unsafe CompactFlagWord* CopyCompactFlagWord(CompactFlagWord* target, CompactFlagWord* source)
  {
    if (source != target)
    {
      if (!AreCompactWordsEqual((MeasureHeader*)target, source))
      {
        *(int*)((byte*)target + 4) &= -2;
      }
      else
      {
        *(int*)target = *(int*)source;
        // This sets bit 0 from the source's state, so copying an empty source leaves target
        // flagged empty as well.
        int isSet = IsCompactWordEmpty(source) ? 0 : 1;
        *(int*)((byte*)target + 4) ^= (*(int*)((byte*)target + 4) ^ isSet) & 1;
      }
    }
    return target;
  }

  /// <summary>
  /// The wrapper shares the compact layout at offset 0, so the cast lets the plain copy do all the
  /// work.
  /// </summary>
  internal static unsafe CompactFlagWordWrapper* CopyCompactFlagWordWrapper(CompactFlagWordWrapper* target, CompactFlagWordWrapper* source)
  {
    CopyCompactFlagWord((CompactFlagWord*)target, (CompactFlagWord*)source);
    return target;
  }

  internal static unsafe void ReleaseIdFiscalReg2(CIdFiscalReg* self)
  {
  }

  /// <summary>
  /// Reuses the compact copy, so an id copies only when the bits compared by AreCompactWordsEqual
  /// match.
  /// </summary>
  internal static unsafe CIdFiscalReg* CopyIdFiscalReg(CIdFiscalReg* target, CIdFiscalReg* source)
  {
    CopyCompactFlagWord((CompactFlagWord*)target, (CompactFlagWord*)source);
    return target;
  }

  internal static unsafe void ReleaseErrorInfo(CErrorAggregator* aggregator, ErrorInfoRecord* item)
  {
  }

  /// <summary>
  /// Returns the aggregator unchanged, which keeps chained calls valid.
  /// </summary>
  internal static unsafe CErrorAggregator* AddErrorInfo(CErrorAggregator* aggregator, ErrorInfoRecord* item)
  {
    return aggregator;
  }

  internal static unsafe void AddErrorMessage(CErrorAggregator* aggregator, CStr* message)
  {
  }

  internal static unsafe CErrorAggregator* AddErrorMessageChain(CErrorAggregator* aggregator, CStr* message)
  {
    return aggregator;
  }

  internal static unsafe void AddProtocolError(CErrorAggregator* aggregator, TFiscalRegProtocols* protocols)
  {
  }

  internal static unsafe CErrorAggregator* AddProtocolErrorChain(CErrorAggregator* aggregator, TFiscalRegProtocols* protocols)
  {
    return aggregator;
  }

  /// <summary>
  /// Each Add…Errors helper below passes its config to the matching Append routine and returns the
  /// same aggregator, so a caller can add the checks for several register models in one chain.
  /// </summary>
  internal static unsafe CErrorAggregator* AddAzryParamsErrors(CErrorAggregator* aggregator, CValidatedAzryFiscalRegParamsConfig* config)
  {
    AppendAzryParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddFiscatParamsErrors(CErrorAggregator* aggregator, CValidatedFiscatFiscalRegParamsConfig* config)
  {
    AppendFiscatParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddFiscalBoxParamsErrors(CErrorAggregator* aggregator, CValidatedFiscalBoxFiscalRegParamsConfig* config)
  {
    AppendFiscalBoxParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddFarozParamsErrors(CErrorAggregator* aggregator, CValidatedFarozFiscalRegParamsConfig* config)
  {
    AppendFarozParamsErrors(aggregator, config);
    return aggregator;
  }

  /// <summary>
  /// A container's first word is its begin address; the iterator stores that address in its own
  /// first word.
  /// </summary>
  internal static unsafe StdIteratorPosition* GetContainerFirst(StdContainerProxy* container, StdIteratorPosition* result)
  {
    *(int*)result = *(int*)container;
    return result;
  }

  /// <summary>
  /// Reads the same word at offset 0 as GetContainerFirst, so both helpers give the begin position.
  /// </summary>
  internal static unsafe StdIteratorPosition* GetContainerLast(StdContainerProxy* container, StdIteratorPosition* result)
  {
    *(int*)result = *(int*)container;
    return result;
  }

  /// <summary>
  /// Stores the element address as the iterator's position; the container argument is not read.
  /// </summary>
  internal static unsafe StdIteratorPosition* InitIteratorFromPointer(StdIteratorPosition* position, ValidatedRecord68* _Parg, _Container_base0* _Pvector)
  {
    *(int*)position = (int)_Parg;
    return position;
  }

  /// <summary>
  /// The second word of the container, at byte offset 4, is the end address the loop compares
  /// against.
  /// </summary>
  internal static unsafe StdIteratorPosition* GetContainerEndPointer(StdContainerProxy* container, StdIteratorPosition* result)
  {
    *(int*)result = *(int*)((byte*)container + 4);
    return result;
  }

  internal static unsafe StdIteratorPosition* GetContainerEndIterator(StdContainerProxy* container, StdIteratorPosition* result)
  {
    *(int*)result = *(int*)((byte*)container + 4);
    return result;
  }

  /// <summary>
  /// A pure pointer cast; the source must start with the begin and end words.
  /// </summary>
  internal static unsafe StdContainerProxy* CastToContainerBase(ContainerProxySource* source)
  {
    return (StdContainerProxy*)source;
  }

  /// <summary>
  /// Moves the address forward by one 68-byte element. Going from begin toward end only hits end
  /// exactly when the list length is a multiple of 68 bytes.
  /// </summary>
  internal static unsafe StdIteratorPosition* AdvanceIteratorBy68(StdIteratorPosition* position)
  {
    *(int*)position += 68;
    return position;
  }

  internal static unsafe void ResetIteratorPair(StdIteratorPosition* position, StdIteratorPosition* other)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsIteratorEqual(StdIteratorPosition* position, StdIteratorPosition* _Right)
  {
    return *(int*)position == *(int*)_Right;
  }

  /// <summary>
  /// The loop condition: begin from GetContainerFirst and compare with GetContainerEndPointer,
  /// reading each element through GetIteratorTarget.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsIteratorNotEqual(StdIteratorPosition* position, StdIteratorPosition* _Right)
  {
    return *(int*)position != *(int*)_Right;
  }

  /// <summary>
  /// Reads the stored address back as an element pointer without checking it against end, so the
  /// caller must test for end first.
  /// </summary>
  internal static unsafe ValidatedRecord68* GetIteratorTarget(StdIteratorPosition* position)
  {
    return (ValidatedRecord68*)*(int*)position;
  }

  internal static unsafe ValidatedRecord68* GetIteratorTargetValue(StdIteratorPosition* position)
  {
    return (ValidatedRecord68*)*(int*)position;
  }

  /// <summary>
  /// Treats the message item as a CStr and passes it on; its layout must start like a CStr.
  /// </summary>
  internal static unsafe CErrorAggregator* AddErrorMessageObject(CErrorAggregator* aggregator, ErrorMessageItem* message)
  {
    AddErrorMessage(aggregator, (CStr*)message);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddReceiptPrinterParamsErrors(CErrorAggregator* aggregator, CValidatedReceiptPrinterFiscalRegParamsConfig* config)
  {
    AppendReceiptPrinterParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddAtolDto10ParamsErrors(CErrorAggregator* aggregator, CValidatedAtolDto10FiscalRegParamsConfig* config)
  {
    AppendAtolDto10ParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddAtolDto9ParamsErrors(CErrorAggregator* aggregator, CValidatedAtolDto9FiscalRegParamsConfig* config)
  {
    AppendAtolDto9ParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddRrElectroParamsErrors(CErrorAggregator* aggregator, CValidatedRrElectroFiscalRegParamsConfig* config)
  {
    AppendRrElectroParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddShtrichParamsErrors(CErrorAggregator* aggregator, CValidatedShtrichFiscalRegParamsConfig* config)
  {
    AppendShtrichParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddPrimAzimuthParamsErrors(CErrorAggregator* aggregator, CValidatedPrimAzimuthFiscalRegParamsConfig* config)
  {
    AppendPrimAzimuthParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddFelix80FParamsErrors(CErrorAggregator* aggregator, CValidatedFelix80FFiscalRegParamsConfig* config)
  {
    AppendFelix80FParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBmaErrors(CErrorAggregator* aggregator, ConfigItemA* item)
  {
    AppendBmaErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddFelixParamsErrors(CErrorAggregator* aggregator, CValidatedFelixFiscalRegParamsConfig* config)
  {
    AppendFelixParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBmdErrors(CErrorAggregator* aggregator, ConfigItemB* item)
  {
    AppendBmdErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBmgErrors(CErrorAggregator* aggregator, ConfigItemC* item)
  {
    AppendBmgErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddDemoParamsErrors(CErrorAggregator* aggregator, CValidatedDemoFiscalRegParamsConfig* config)
  {
    AppendDemoParamsErrors(aggregator, config);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBpcErrors(CErrorAggregator* aggregator, ValidatedPoolItemC* item)
  {
    AppendBpcErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBpgErrors(CErrorAggregator* aggregator, ValidatedPoolItemG* item)
  {
    AppendBpgErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBpkErrors(CErrorAggregator* aggregator, ValidatedPoolItemK* item)
  {
    AppendBpkErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe void AddUintError(CErrorAggregator* aggregator, uint* value)
  {
  }

  internal static unsafe CErrorAggregator* AddUintErrorChain(CErrorAggregator* aggregator, uint* value)
  {
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBpoErrors(CErrorAggregator* aggregator, ValidatedPoolItemO* item)
  {
    AppendBpoErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBpsErrors(CErrorAggregator* aggregator, ValidatedPoolItemS* item)
  {
    AppendBpsErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBnhErrors(CErrorAggregator* aggregator, ValidatedItemHandle* item)
  {
    AppendBnhErrors(aggregator, item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBnkErrors(CErrorAggregator* aggregator, ValidatedKeyHandle* item)
  {
    AppendBnkErrors(aggregator, item);
    return aggregator;
  }

  /// <summary>
  /// Unlike its neighbours, this one passes the name handle to AddProtocolError, reinterpreted as a
  /// protocol set.
  /// </summary>
  internal static unsafe CErrorAggregator* AddBnnErrors(CErrorAggregator* aggregator, ValidatedNameHandle* item)
  {
    AddProtocolError(aggregator, (TFiscalRegProtocols*)item);
    return aggregator;
  }

  internal static unsafe CErrorAggregator* AddBnqErrors(CErrorAggregator* aggregator, ValidatedValueHandle* item)
  {
    AppendBnqErrors(aggregator, item);
    return aggregator;
  }

  /// <summary>
  /// A zero request skips ReserveVectorStorage entirely.
  /// </summary>
  internal static unsafe void ReserveVector(ReservableVector* _Vec, uint Rsrv)
  {
    if (Rsrv > 0u)
    {
      ReserveVectorStorage(_Vec, Rsrv);
    }
  }

  /// <summary>
  /// Reserves the larger of the two counts: Rsrv 4 and RsrvEx 10 reserve 10, while 0 and 0 reserve
  /// nothing.
  /// </summary>
  internal static unsafe void ReserveVector(ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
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

  internal static unsafe CErrorAggregator* AddBpvErrors(CErrorAggregator* aggregator, ValidatedBpvRecord* item)
  {
    AppendBpvErrors(aggregator, item);
    return aggregator;
  }

  /// <summary>
  /// Returns the constant 8; the sibling size helpers below return the same value.
  /// </summary>
  internal static uint GetEightByteSize()
  {
    return 8u;
  }

  /// <summary>
  /// Each flag test below reads bit 3 of a 32-bit word; the CFlags forms read it at offset 0 of the
  /// flags word.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBliFlagSet(BliRecord.CFlags* flags)
  {
    return (*(int*)flags >> 3 & 1) != 0;
  }

  /// <summary>
  /// The record keeps its flags word at byte 8.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBliFieldFlagSet(BliRecord* record)
  {
    return (*(int*)((byte*)record + 8) >> 3 & 1) != 0;
  }

  /// <summary>
  /// Reads bit 3 at the same byte 8 as IsBliFieldFlagSet, so this handle has to keep its flags word
  /// at that offset.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBnqFlagSet(ValidatedValueHandle* Val)
  {
    return (*(int*)((byte*)Val + 8) >> 3 & 1) != 0;
  }

  internal static uint GetEightByteSizeForBli()
  {
    return 8u;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBljFlagSet(BljRecord.CFlags* flags)
  {
    return (*(int*)flags >> 3 & 1) != 0;
  }

  /// <summary>
  /// Here the flags word sits at byte 4 of the record.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBljFieldFlagSet(BljRecord* record)
  {
    return (*(int*)((byte*)record + 4) >> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBnnFlagSet(ValidatedNameHandle* Val)
  {
    // Same byte 4 and bit 3 as IsBljFieldFlagSet.
    return (*(int*)((byte*)Val + 4) >> 3 & 1) != 0;
  }

  internal static uint GetEightByteSizeForBlk()
  {
    return 8u;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBlkFlagSet(BlkRecord.CFlags* flags)
  {
    return (*(int*)flags >> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBlkFieldFlagSet(BlkRecord* record)
  {
    // The flags word is at byte 4 of this record.
    return (*(int*)((byte*)record + 4) >> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBnkFlagSet(ValidatedKeyHandle* Val)
  {
    // Matches IsBlkFieldFlagSet's offset of 4.
    return (*(int*)((byte*)Val + 4) >> 3 & 1) != 0;
  }

  internal static uint GetEightByteSizeForBlg()
  {
    return 8u;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBlgFlagSet(BlgRecord.CFlags* flags)
  {
    return (*(int*)flags >> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBlgFieldFlagSet(BlgRecord* record)
  {
    // The flags word is at byte 8 of this record.
    return (*(int*)((byte*)record + 8) >> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBnhFlagSet(ValidatedItemHandle* Val)
  {
    // Matches IsBlgFieldFlagSet's offset of 8.
    return (*(int*)((byte*)Val + 8) >> 3 & 1) != 0;
  }

  internal static uint GetEightByteSizeForBpr()
  {
    return 8u;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBprFlagSet(BprRecord.CFlags* flags)
  {
    return (*(int*)flags >> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBprFieldFlagSet(BprRecord* record)
  {
    // The flags word is at byte 16 of this record.
    return (*(int*)((byte*)record + 16) >> 3 & 1) != 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBpsFlagSet(ValidatedPoolItemS* Val)
  {
    // Same byte 16 and bit 3 as IsBprFieldFlagSet.
    return (*(int*)((byte*)Val + 16) >> 3 & 1) != 0;
  }

  internal static uint GetEightByteSizeForBpn()
  {
    return 8u;
  }

  /// <summary>
  /// Tests bit 3 of the flags word, like the other CFlags checks.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsBpnFlagSet(BpnRecord.CFlags* flags)
  {
    return (*(int*)flags >> 3 & 1) != 0;
  }
}
