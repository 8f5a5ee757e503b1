/*
 * Manages native vectors of 4-byte processing-kind elements held as three 32-bit words, where the
 * first word is the buffer start and the second is the end: it zeroes, counts, indexes and frees
 * them, and it asks ReserveStorage for space in reservable vectors. Many bit tests read a 32-bit
 * word at a fixed byte offset in a raw record, in its CFlags word or in the validated record, and
 * report bit 3, or bits 0 and 1. For each record type the raw and validated forms read the same
 * offset. Each Aggregate method hands one validated record to its Collect routine and returns the
 * same aggregator, so calls can be chained. A vector must be zeroed by InitVectorFields before
 * DisposeVector or ResetVector run, because they free the buffer only when its start word is
 * non-zero.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;


internal partial class Module1
{


  /// <summary>
  /// Reserves the larger of the two requests, so RsrvEx acts as a floor on Rsrv. ReserveStorage is
  /// called only when that larger value is above zero.
  /// </summary>
  internal unsafe static void ReserveClamped(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
  {
    // Example: Rsrv 3 and RsrvEx 10 give Rsrv 10, so 10 is reserved. Rsrv 12 and RsrvEx 10 keep
    // Rsrv at 12.
    if (Rsrv < RsrvEx)
      Rsrv = RsrvEx;
    // When both requests are 0 the vector is left untouched and ReserveStorage is never called.
    if (Rsrv > 0U)
      ReserveStorage(_Vec, Rsrv);
  }

  /// <summary>
  /// Puts a vector into its empty state by zeroing all three words: start, end and the third word
  /// at offset 8. Later calls test the start word against zero, so this must run before
  /// DisposeVector, ResetVector or CountVectorElements touch the vector.
  /// </summary>
  internal unsafe static std.ProcessingKindsVector* InitVectorFields(std.ProcessingKindsVector* vector)
  {
    *(int*)vector = 0;
    *(int*)((byte*)vector + 4) = 0;
    *(int*)((byte*)vector + 8) = 0;
    return vector;
  }

  internal unsafe static void DisposeVector(std.ProcessingKindsVector* vector)
  {
    // A zero start word means nothing was allocated. Skipping the release in that case makes a
    // second dispose a no-op, because the words are zeroed below after the first call.
    if (*(int*)vector != 0)
    {
      // OrphanConfigIterators runs before delete, while the buffer the vector points to is still allocated.
      OrphanConfigIterators((std._Container_base0*)vector);
      // The start word is a 32-bit integer turned back into a pointer, so this layout relies on
      // 32-bit addresses.
      delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((byte*)vector + 4) = 0;
    *(int*)((byte*)vector + 8) = 0;
  }

  /// <summary>
  /// Finds the element count as the byte distance from start to end divided by 4, the element size.
  /// An empty vector, with both words 0, gives 0.
  /// </summary>
  internal unsafe static uint CountVectorElements(std.ProcessingKindsVector* vector)
  {
    // Example: start 0x1000 and end 0x100C are 12 bytes apart, and 12 >> 2 gives 3 elements.
    return (uint)((*(int*)((byte*)vector + 4) - *(int*)vector) >> 2);
  }

  /// <summary>
  /// Finds the element address as start plus _Pos times 4. There is no range check, so the caller
  /// must keep _Pos below CountVectorElements.
  /// </summary>
  internal unsafe static Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* ElementPointerAt(std.ProcessingKindsVector* vector, uint _Pos)
  {
    // Example: with start 0x1000, _Pos 2 gives 0x1000 + 8 = 0x1008.
    return (Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds*)((int)(_Pos * 4) + *(int*)vector);
  }

  /// <summary>
  /// Tests bit 0 of the 32-bit word at byte offset 4. The result is marshalled as a single byte for
  /// native callers.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsFirstFlagSet(Selsavio.GkTypes.DjpRecord* record)
  {
    // Example: a word of 3 gives true here and in IsSecondFlagSet. A word of 2 gives false here
    // and true there.
    return ((*(int*)((byte*)record + 4) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsSecondFlagSet(Selsavio.GkTypes.DjpRecord* record)
  {
    // Shifts right by one so that bit 1 of the same word lands in the lowest place.
    return (((*(int*)((byte*)record + 4) >> 1) & 1) != 0);
  }

  /// <summary>
  /// True when the first 32-bit word of the handle is non-zero. No other field is read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsNonZeroHandle(Selsavio.Cfg.Configurator.Validated.PayModeHandle* handle)
  {
    return (*(int*)handle != 0);
  }

  /// <summary>
  /// Does exactly the same as DisposeVector: it releases the buffer only when the start word is
  /// set, then always zeroes all three words. Calling it again on the same vector therefore skips
  /// the release.
  /// </summary>
  internal unsafe static void ResetVector(std.ProcessingKindsVector* vector)
  {
    if (*(int*)vector != 0)
    {
      OrphanConfigIterators((std._Container_base0*)vector);
      delete((void*)(*(int*)vector));
    }
    *(int*)vector = 0;
    *(int*)((byte*)vector + 4) = 0;
    *(int*)((byte*)vector + 8) = 0;
  }

  /// <summary>
  /// Zeroes the three words of the storage the same way InitVectorFields does. The allocator
  /// argument is never read.
  /// </summary>
  internal unsafe static std.VectorStorage* InitVectorWithAllocator(std.VectorStorage* storage, std.NativeOrderHelper4* _Al)
  {
    *(int*)storage = 0;
    *(int*)((byte*)storage + 4) = 0;
    *(int*)((byte*)storage + 8) = 0;
    return storage;
  }

  /// <summary>
  /// Has an empty body, so calling it leaves the storage words as they are.
  /// </summary>
  internal unsafe static void ReleaseNothing(std.VectorStorage* storage)
  {
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal unsafe static std.NativeOrderHelper4* GetAllocator(std.NativeOrderHelper4* allocator)
  {
    return allocator;
  }

  /// <summary>
  /// Always returns the first allocator. The second one is ignored.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal unsafe static std.NativeOrderHelper4* PickAllocator(std.NativeOrderHelper4* allocator, std.NativeOrderHelper4* other)
  {
    return allocator;
  }

  /// <summary>
  /// Reads the CFlags word at its own offset 0. This matches IsFirstFlagSet when given the address
  /// of the record's word at offset 4.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsFirstCFlagSet(Selsavio.GkTypes.DjpRecord.CFlags* flags)
  {
    return ((*(int*)flags & 1) != 0);
  }

  /// <summary>
  /// Tests bit 1 of the CFlags word. Example: a word of 2 gives true and a word of 1 gives false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsSecondCFlagSet(Selsavio.GkTypes.DjpRecord.CFlags* flags)
  {
    return (((*(int*)flags >> 1) & 1) != 0);
  }

  /// <summary>
  /// Has an empty body, so the elements between _First and _Last are left as they are.
  /// </summary>
  internal unsafe static void DestroyRange(std.ProcessingKindsVector* vector, Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* _First, Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* _Last)
  {
  }

  /// <summary>
  /// Releases _Ptr through delete. Neither the allocator nor count is read, so the size passed has
  /// no effect.
  /// </summary>
  internal unsafe static void FreeBlock(std.NativeOrderHelper4* allocator, Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* _Ptr, uint count)
  {
    delete(_Ptr);
  }

  /// <summary>
  /// Has an empty body, and the same is true of the tagged form below.
  /// </summary>
  internal unsafe static void DestroyElementsRange(Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* _First, Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* _Last, std.NativeOrderHelper4* _Al)
  {
  }

  /// <summary>
  /// Returns a default-constructed tag whatever the two pointers are.
  /// </summary>
  internal unsafe static std._Scalar_ptr_iterator_tag ScalarIteratorTagFor(Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* first, Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* last)
  {
    var tmp = new std._Scalar_ptr_iterator_tag();
    return tmp;
  }

  internal unsafe static void DestroyElementsRangeTagged(Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* _First, Selsavio.Cfg.CBankCardTerminalDef.TCardTerminalProcessingKinds* _Last, std.NativeOrderHelper4* _Al, std._Scalar_ptr_iterator_tag tag)
  {
  }

  /// <summary>
  /// Returns the fixed value 2.
  /// </summary>
  internal static uint GetTwoConstant()
  {
    return 2U;
  }

  /// <summary>
  /// Returns the fixed value 1.
  /// </summary>
  internal static uint GetOneConstant2()
  {
    return 1U;
  }

  /// <summary>
  /// Passes the record to CollectPetrolPlusPayModeErrors and returns the same aggregator pointer,
  /// so the caller can pass it straight on. Every Aggregate method below follows this shape with
  /// its own record type and Collect routine.
  /// </summary>
  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregatePetrolPlusPayModeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedPetrolPlusPayModeParamsConfig* config)
  {
    CollectPetrolPlusPayModeErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateFuelBusinessSberbankErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedFuelBusinessSberbankPayModeParamsConfig* config)
  {
    CollectFuelBusinessSberbankErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateLitreFundTerminalErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedLitreFundTerminalPayModeParamsConfig* config)
  {
    CollectLitreFundTerminalErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateLocalCardsErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedLocalCardsPayModeParamsConfig* config)
  {
    CollectLocalCardsErrors(aggregator, config);
    return aggregator;
  }

  /// <summary>
  /// This one takes a PayModeRef and forwards it to CollectPayModeRefErrors.
  /// </summary>
  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDkbErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.PayModeRef* config)
  {
    CollectPayModeRefErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateBankCardErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedBankCardPayModeParamsConfig* config)
  {
    CollectBankCardErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateSolroZoCardErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig* config)
  {
    CollectSolroZoCardErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDkjErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedPayModeConfigJ* config)
  {
    CollectPayModeConfigJErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDknErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedFlagRecordH* config)
  {
    CollectFlagRecordHErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDkrErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedBufferView* config)
  {
    CollectBufferViewErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateSolroZoCardsPayModeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeParamsConfig* config)
  {
    CollectSolroZoCardsPayModeErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDkxErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedSimplePayBase* config)
  {
    CollectSimplePayBaseErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateSimplePayModeErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.CValidatedSimplePayModeParamsConfig* config)
  {
    CollectSimplePayModeErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDldErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldF* config)
  {
    CollectBitfieldFErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDlhErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedDlgRecord* config)
  {
    CollectDlgRecordErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDllErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedDlkRecord* config)
  {
    CollectDlkRecordErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDlpErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldE* config)
  {
    CollectBitfieldEErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDltErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedDlsRecord* config)
  {
    CollectDlsRecordErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDlxErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedFlagRecordG* config)
  {
    CollectFlagRecordGErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDmbErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldD* config)
  {
    CollectBitfieldDErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDmfErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldC* config)
  {
    CollectBitfieldCErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDmjErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldB* config)
  {
    CollectBitfieldBErrors(aggregator, config);
    return aggregator;
  }

  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateDmnErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldA* config)
  {
    CollectBitfieldAErrors(aggregator, config);
    return aggregator;
  }

  /// <summary>
  /// Unlike ReserveClamped, there is no floor. Only a positive Rsrv reaches ReserveStorage.
  /// </summary>
  internal unsafe static void Reserve(std.ReservableVector* _Vec, uint Rsrv)
  {
    if (Rsrv > 0U)
      ReserveStorage(_Vec, Rsrv);
  }

  /// <summary>
  /// Does the same as ReserveClamped: it takes the larger of Rsrv and RsrvEx and reserves it only
  /// when that value is above zero.
  /// </summary>
  internal unsafe static void ReserveAtLeast(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
  {
    if (Rsrv < RsrvEx)
      Rsrv = RsrvEx;
    if (Rsrv > 0U)
      ReserveStorage(_Vec, Rsrv);
  }

  /// <summary>
  /// Forwards a ValidatedMonitorBase to CollectTerminalErrors and returns the aggregator unchanged.
  /// </summary>
  internal unsafe static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateTerminalErrors(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* aggregator, Selsavio.Cfg.Configurator.Validated.ValidatedMonitorBase* config)
  {
    CollectTerminalErrors(aggregator, config);
    return aggregator;
  }

  /// <summary>
  /// Returns 8. Each GetFlagBitCount variant below also returns 8.
  /// </summary>
  internal static uint GetFlagBitCount()
  {
    return 8U;
  }

  /// <summary>
  /// Tests bit 3 of the CFlags word. Example: 0x08 and 0x0F give true, while 0x07 gives false
  /// because (0x07 &gt;&gt; 3) &amp; 1 is 0.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDmmCFlagBit3Set(Selsavio.GkTypes.BitfieldA.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  /// <summary>
  /// Reads the word at byte offset 8 of the raw record.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDmmBit3Set(Selsavio.GkTypes.BitfieldA* record)
  {
    return (((*(int*)((byte*)record + 8) >> 3) & 1) != 0);
  }

  /// <summary>
  /// Reads the same offset 8 as the raw form above, so both give the same answer for matching data.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDmnBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldA* Val)
  {
    return (((*(int*)((byte*)Val + 8) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountB2()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDmiCFlagBit3Set(Selsavio.GkTypes.BitfieldB.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDmiBit3Set(Selsavio.GkTypes.BitfieldB* record)
  {
    // In this group the flag word sits at byte offset 4, and the validated form reads the same
    // offset.
    return (((*(int*)((byte*)record + 4) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDmjBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldB* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountC2()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDmeCFlagBit3Set(Selsavio.GkTypes.BitfieldC.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDmeBit3Set(Selsavio.GkTypes.BitfieldC* record)
  {
    return (((*(int*)((byte*)record + 4) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDmfBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldC* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountD2()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDmaCFlagBit3Set(Selsavio.GkTypes.BitfieldD.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDmaBit3Set(Selsavio.GkTypes.BitfieldD* record)
  {
    return (((*(int*)((byte*)record + 4) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDmbBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldD* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountE()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlwCFlagBit3Set(Selsavio.GkTypes.FlagRecordG.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlwBit3Set(Selsavio.GkTypes.FlagRecordG* record)
  {
    // In this group the flag word sits at byte offset 16, and the validated form reads the same
    // offset.
    return (((*(int*)((byte*)record + 16) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDlxBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedFlagRecordG* Val)
  {
    return (((*(int*)((byte*)Val + 16) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountF()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDloCFlagBit3Set(Selsavio.GkTypes.BitfieldE.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDloBit3Set(Selsavio.GkTypes.BitfieldE* record)
  {
    return (((*(int*)((byte*)record + 4) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDlpBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldE* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountG()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlcCFlagBit3Set(Selsavio.GkTypes.BitfieldF.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlcBit3Set(Selsavio.GkTypes.BitfieldF* record)
  {
    return (((*(int*)((byte*)record + 4) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDldBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBitfieldF* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountH()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDkwCFlagBit3Set(Selsavio.GkTypes.SimplePayBase.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDkwBit3Set(Selsavio.GkTypes.SimplePayBase* record)
  {
    // In this group the flag word sits at byte offset 80.
    return (((*(int*)((byte*)record + 80) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDkxBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedSimplePayBase* Val)
  {
    return (((*(int*)((byte*)Val + 80) >> 3) & 1) != 0);
  }

  /// <summary>
  /// Reads the same offset 80 as the SimplePayBase forms. The Byte-named method below does exactly
  /// the same test.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsSimplePayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSimplePayModeParamsConfig* config)
  {
    return (((*(int*)((byte*)config + 80) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsSimplePayModeFlagSetByte(Selsavio.Cfg.Configurator.Validated.CValidatedSimplePayModeParamsConfig* Val)
  {
    return (((*(int*)((byte*)Val + 80) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountI()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDkqCFlagBit3Set(Selsavio.GkTypes.BufferView.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDkqBit3Set(Selsavio.GkTypes.BufferView* record)
  {
    // Reads offset 16, as the FlagRecordG and FlagRecordH groups do.
    return (((*(int*)((byte*)record + 16) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDkrBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedBufferView* Val)
  {
    return (((*(int*)((byte*)Val + 16) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountJ()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDkmCFlagBit3Set(Selsavio.GkTypes.FlagRecordH.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDkmBit3Set(Selsavio.GkTypes.FlagRecordH* record)
  {
    return (((*(int*)((byte*)record + 16) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDknBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedFlagRecordH* Val)
  {
    return (((*(int*)((byte*)Val + 16) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountK()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlsCFlagBit3Set(Selsavio.GkTypes.DlsRecord.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlsBit3Set(Selsavio.GkTypes.DlsRecord* record)
  {
    return (((*(int*)((byte*)record + 4) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDltBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedDlsRecord* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountL()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsBmwCFlagBit3Set(Selsavio.GkTypes.BmwRecord.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsBmwBit3Set(Selsavio.GkTypes.BmwRecord* record)
  {
    // In this group the flag word sits at byte offset 12, and the validated monitor form reads the
    // same offset.
    return (((*(int*)((byte*)record + 12) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedBmxBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedMonitorBase* Val)
  {
    return (((*(int*)((byte*)Val + 12) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountM()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlkCFlagBit3Set(Selsavio.GkTypes.DlkRecord.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlkBit3Set(Selsavio.GkTypes.DlkRecord* record)
  {
    return (((*(int*)((byte*)record + 4) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDllBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedDlkRecord* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }

  internal static uint GetFlagBitCountN()
  {
    return 8U;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlgCFlagBit3Set(Selsavio.GkTypes.DlgRecord.CFlags* flags)
  {
    return (((*(int*)flags >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsDlgBit3Set(Selsavio.GkTypes.DlgRecord* record)
  {
    // Reads offset 4, as the DlkRecord and DlsRecord groups do.
    return (((*(int*)((byte*)record + 4) >> 3) & 1) != 0);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsValidatedDlhBit3Set(Selsavio.Cfg.Configurator.Validated.ValidatedDlgRecord* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }

  /// <summary>
  /// True when bit 3 is set in any of six words, at byte offsets 4, 48, 92, 144, 188 and 232. It
  /// returns as soon as one is found, so the order changes only how many words are read, not the
  /// result.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool HasAnySolroZoCardFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig* config)
  {
    // Example: if the word at offset 4 is 0x08, the method returns true at once and the other five
    // words are not read.
    if (((*(int*)((byte*)config + 4) >> 3) & 1) != 0)
      return true;
    if (((*(int*)((byte*)config + 48) >> 3) & 1) != 0)
      return true;
    if (((*(int*)((byte*)config + 92) >> 3) & 1) != 0)
      return true;
    if (((*(int*)((byte*)config + 144) >> 3) & 1) != 0)
      return true;
    if (((*(int*)((byte*)config + 188) >> 3) & 1) != 0)
      return true;
    // Reached only when the first five words all have bit 3 clear, so the result now depends on
    // the word at offset 232 alone.
    return (((*(int*)((byte*)config + 232) >> 3) & 1) != 0);
  }

  /// <summary>
  /// Passes straight through to HasAnySolroZoCardFlagSet.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsAnySolroZoCardFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig* Val)
  {
    return HasAnySolroZoCardFlagSet(Val);
  }

  /// <summary>
  /// First checks bit 3 in four words of its own, at offsets 28, 96, 152 and 208. It then checks
  /// four embedded card records at offsets 388, 664, 940 and 1216, which are 276 bytes apart. The
  /// result is true if any of them has the bit set.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool HasAnySolroZoCardsPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeParamsConfig* config)
  {
    if (((*(int*)((byte*)config + 28) >> 3) & 1) != 0)
      return true;
    if (((*(int*)((byte*)config + 96) >> 3) & 1) != 0)
      return true;
    if (((*(int*)((byte*)config + 152) >> 3) & 1) != 0)
      return true;
    if (((*(int*)((byte*)config + 208) >> 3) & 1) != 0)
      return true;
    // Each embedded record is checked with the full six-word test of HasAnySolroZoCardFlagSet, so a
    // flag in any one card record makes the whole config report true.
    if (HasAnySolroZoCardFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig*)((byte*)config + 388)))
      return true;
    if (HasAnySolroZoCardFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig*)((byte*)config + 664)))
      return true;
    if (HasAnySolroZoCardFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig*)((byte*)config + 940)))
      return true;
    // The last card record sits at 1216, which is 388 plus 3 × 276. Its result becomes the
    // method's result.
    return HasAnySolroZoCardFlagSet((Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeCardParamsConfig*)((byte*)config + 1216));
  }

  /// <summary>
  /// Passes straight through to HasAnySolroZoCardsPayModeFlagSet.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsAnySolroZoCardsPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedSolroZoCardsPayModeParamsConfig* Val)
  {
    return HasAnySolroZoCardsPayModeFlagSet(Val);
  }

  /// <summary>
  /// Tests bit 3 of the word at byte offset 4.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsBankCardPayModeFlagSet(Selsavio.Cfg.Configurator.Validated.CValidatedBankCardPayModeParamsConfig* config)
  {
    return (((*(int*)((byte*)config + 4) >> 3) & 1) != 0);
  }

  /// <summary>
  /// Does the same test on the same offset as IsBankCardPayModeFlagSet, so the two always agree.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsBankCardPayModeFlagSetByte(Selsavio.Cfg.Configurator.Validated.CValidatedBankCardPayModeParamsConfig* Val)
  {
    return (((*(int*)((byte*)Val + 4) >> 3) & 1) != 0);
  }
}
