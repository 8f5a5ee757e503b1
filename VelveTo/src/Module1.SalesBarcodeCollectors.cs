/*
 * Reads and writes packed two-word values and manages reference-counted holders for
 * barcode-collector list data. In the packed values, the first 32-bit word is the raw value. The
 * second word holds a set flag in bit 0, a primary kind in bits 1–13 and a secondary kind in bits
 * 14–26. The Init functions write the kinds first, then SetValueIfValid and its variants store a
 * value only when it and the kind pass their checks; the getters and predicates test bit 0
 * together with the kind field. For holders, every Assign function passes its two control refs to
 * ReplaceSharedPtrTarget, which moves interlocked counts, and DestroyHolder clears the list and
 * frees the 24-byte holder once the count reaches zero.
 */
using System;

internal partial class Module1 {
  /// <summary>
  /// Zeroes both words, then writes PrimaryMeasureKind into bits 1–13 and SecondaryMeasureKind into
  /// bits 14–26; the x ^ ((v ^ x) &amp; mask) form copies v's bits only under the mask, and kinds
  /// wider than 13 bits are cut off. The precision parameters are not read.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.DdsValue* InitPreciseMeasureKindPair(Selsavio.GkTypes.DdsValue *a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    // The value word and bit 0 stay zero from the first two writes, so the result reads as unset.
    return a;
  }

  /// <summary>
  /// Lays out the kinds the same way as InitPreciseMeasureKindPair, then repeats the ClearValue
  /// steps, so the caller gets an unset value that already carries both kinds.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.DdtValue* InitMeasureKindPair(Selsavio.GkTypes.DdtValue *a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }


  /// <summary>
  /// Copies only the value word; bit 0 is left as it was, so a value written here is not marked as
  /// set until SetFlagBit(a, true) is called.
  /// </summary>
  internal static unsafe void SetRawValue(Selsavio.GkTypes.DdsValue *a, uint *Val) {
    *((int*) (IntPtr) a) = *((int*) (IntPtr) Val);
  }

  internal static unsafe void SetFlagBit(Selsavio.GkTypes.DdsValue *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
    bool flag = fState;
    int num = flag ? 1 : 0;
    // The XOR-and-mask step changes only bit 0. For example, with word 1 = 0x961 and fState false,
    // (0x961 ^ 0) & 1 = 1, and 0x961 ^ 1 = 0x960, so every kind bit is kept.
    int* numPtr = (int*) (IntPtr) a + 1;
    *numPtr = *numPtr ^ (*((int*) (IntPtr) a + 1) ^ num) & 1;
  }

  /// <summary>
  /// Zeroes the value and clears bit 0 but keeps both kind fields, so the value can be set again
  /// later under the same kinds.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.DdtValue* ClearValue(Selsavio.GkTypes.DdtValue *a) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  /// <summary>
  /// Stores Val and sets bit 0 only when Val is nonzero and the primary kind is neither 0 nor 1001;
  /// in every other case the value is cleared, so a rejected value never leaves an older one
  /// behind.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.DdtValue* SetValueIfValid(Selsavio.GkTypes.DdtValue *a, uint Val) {
    // Shifting left by 18 moves bit 13 to the sign bit, and the arithmetic shift right by 19 then
    // brings bits 1–13 down as a sign-extended 13-bit kind. Kind 1200 (word 1 = 2400) gives 1200
    // and passes the check.
    if ((int) Val != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 1001) {
      *((int*) (IntPtr) a) = (int) Val;
      *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) | 1;
      return a;
    }
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  /// <summary>
  /// Ignores the returned pointer; the register identifier is updated in place.
  /// </summary>
  internal static unsafe void SetFiscalRegisterValue(Selsavio.GkTypes.CIdFiscalReg *a, uint Val) {
    Module1.SetValueIfValid((Selsavio.GkTypes.DdtValue*) a, Val);
  }

  /// <summary>
  /// The AND-OR on word 1 covers exactly bits 1–13 (13982 | 2400 = 16382), so it writes primary
  /// kind 2400 &gt;&gt; 1 = 1200. The next mask clears the secondary field, and the value is then
  /// reset to unset.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.CIdFiscalReg* InitFiscalRegister(Selsavio.GkTypes.CIdFiscalReg *a, uint Val) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -13983 | 2400;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -134201345;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    // Kind 1200 passes both kind checks, so the identifier becomes set exactly when Val is
    // nonzero; Val 0 leaves it unset.
    Module1.SetValueIfValid((Selsavio.GkTypes.DdtValue*) a, Val);
    return a;
  }

  /// <summary>
  /// Copies only the first word; any later words of the destination are left unchanged.
  /// </summary>
  internal static unsafe Selsavio.GkMisc.FlagWord* CopyWordValue(Selsavio.GkMisc.FlagWord *b, Selsavio.GkMisc.FlagWord *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    return b;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsFlaggedValueValid(Selsavio.GkTypes.FlaggedValue *a)
  {
    // Returns false only when bit 0 is set and the primary kind is nonzero. An unset value, or a
    // set value whose kind is 0, both return true.
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? false : true;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsInvertedFlaggedValueValid(Selsavio.GkTypes.InvertedFlaggedValue *a)
  {
    // Returns true only when bit 0 is set and the primary kind is nonzero; this is the exact
    // opposite of IsFlaggedValueValid.
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? true : false;
  }

  /// <summary>
  /// Returns the raw value word without checking any flag, and so does GetFlaggedValueRaw.
  /// </summary>
  internal static unsafe uint GetFlaggedValue(Selsavio.GkTypes.FlaggedValue *a) => (uint) *(int*) a;

  internal static unsafe uint GetFlaggedValueRaw(Selsavio.GkTypes.FlaggedValue *a) => (uint) *(int*) a;

  /// <summary>
  /// Returns 0 unless the value is both set and has a nonzero primary kind, so a stored 0 and an
  /// unset value look the same to callers.
  /// </summary>
  internal static unsafe uint GetInvertedFlaggedValue(Selsavio.GkTypes.InvertedFlaggedValue *a) => !Module1.IsInvertedFlaggedValueValid(a) ? 0U : (uint) *(int*) a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsCollectorEntryValid(Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState.CBarcodeCollector *a)
  {
    // Inverts IsCollectorEntryEmpty, so the two can never agree on the same entry.
    return !Module1.IsCollectorEntryEmpty(a);
  }

  internal static unsafe int AddRef(int *Addend)
  {
    // Returns whatever InterlockedIncrementNative returns; ReplaceSharedPtrTarget uses the same
    // counter at the start of each holder.
    return Module1.InterlockedIncrementNative(Addend);
  }

  internal static unsafe int ReleaseRef(int *Addend)
  {
    // ReplaceSharedPtrTarget and TryAcquireHolder treat a zero result from this decrement as the
    // release of the last reference.
    return Module1.InterlockedDecrementNative(Addend);
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsStateValid(Selsavio.GkTypes.GkDasRecord *a)
  {
    // Unlike the two-word values, this record keeps its flags in the first word. It returns false
    // only when bit 0 is set and any of bits 16–22 (mask 8323072) is nonzero.
    return (*(uint*) a & 1U) != 0U && (*(uint*) a & 8323072U) != 0U ? false : true;
  }

  /// <summary>
  /// Extracts bits 1–15 as a 15-bit number: a word of 0x0000000B gives (0xB &gt;&gt; 1) &amp;
  /// 0x7FFF = 5. GetStateValueCopy and GetByteStateValue use the same formula.
  /// </summary>
  internal static unsafe uint GetStateValue(Selsavio.GkTypes.GkDasRecord *a) => *(uint*) a >> 1 & 32767U;

  internal static unsafe uint GetStateValueCopy(Selsavio.GkTypes.GkDasRecord *a) => *(uint*) a >> 1 & 32767U;

  internal static unsafe uint GetByteStateValue(Selsavio.GkTypes.BarcodeCollectorCore *a) => *(uint*) a >> 1 & 32767U;

  /// <summary>
  /// Same layout steps as InitPreciseMeasureKindPair, applied to a BarcodeCollectorBase; the
  /// precision parameters are not read here either.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.BarcodeCollectorBase*
    InitPreciseMeasureKindPairAlt(Selsavio.GkTypes.BarcodeCollectorBase *a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    return a;
  }

  /// <summary>
  /// Same steps as InitMeasureKindPair, applied to a GkDfsPair, so the result carries both kinds
  /// and is unset.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.GkDfsPair* InitMeasureKindPairAlt(Selsavio.GkTypes.GkDfsPair *a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAlternateMeasureKind()
  {
    // Equals the primary kind that InitBarcodeCollectorId writes (2406 >> 1 = 1203).
    return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind) 1203;
  }

  /// <summary>
  /// Copies only the value word and leaves the flag unchanged, as SetRawValue does.
  /// </summary>
  internal static unsafe void SetRawValueAlt(Selsavio.GkTypes.BarcodeCollectorBase *a, uint *Val) {
    *((int*) (IntPtr) a) = *((int*) (IntPtr) Val);
  }

  /// <summary>
  /// Sets bit 0 to fState and keeps every other bit, using the same mask step as SetFlagBit.
  /// </summary>
  internal static unsafe void SetFlagBitAlt(Selsavio.GkTypes.BarcodeCollectorBase *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
    bool flag = fState;
    int num = flag ? 1 : 0;
    int* numPtr = (int*) (IntPtr) a + 1;
    *numPtr = *numPtr ^ (*((int*) (IntPtr) a + 1) ^ num) & 1;
  }

  /// <summary>
  /// Zeroes the value and clears bit 0; the kind fields survive.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.GkDfsPair* ClearValueAlt(Selsavio.GkTypes.GkDfsPair *a) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static unsafe Selsavio.GkTypes.GkDfsPair* SetValueIfValidAlt(Selsavio.GkTypes.GkDfsPair *a, uint Val) {
    // Same acceptance rule as SetValueIfValid: Val must be nonzero and the sign-extended bits 1–13
    // must be neither 0 nor 1001.
    if ((int) Val != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 1001) {
      *((int*) (IntPtr) a) = (int) Val;
      *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) | 1;
      return a;
    }
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }


  /// <summary>
  /// Writes primary kind 1203 (2406 | 13976 covers bits 1–13), clears the secondary field and
  /// resets the value before the checked store.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.CIdBarcodeCollector* InitBarcodeCollectorId(Selsavio.GkTypes.CIdBarcodeCollector *a, uint Val) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -13977 | 2406;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -134201345;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    // Kind 1203 passes the kind checks, so only Val == 0 leaves the collector identifier unset.
    Module1.SetValueIfValidAlt((Selsavio.GkTypes.GkDfsPair*) a, Val);
    return a;
  }

  internal static unsafe Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState*
    AssignCollectorsState(Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState *a, Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState *b) {
    // Same-address assignment is skipped; when the two holders are equal, ReplaceSharedPtrTarget
    // would return without changing any counts anyway.
    if ((IntPtr) b != (IntPtr) a)
      Module1.ReplaceSharedPtrTarget((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b);
    return a;
  }

  /// <summary>
  /// Here a is the target and b the source, as in AssignCollectorsState.
  /// </summary>
  internal static unsafe Selsavio.SalesManagerAgent.CBarcodeCollectorDef.CBarcodeCollectorStateStruct*
    AssignCollectorStateStruct(Selsavio.SalesManagerAgent.CBarcodeCollectorDef.CBarcodeCollectorStateStruct *a, Selsavio.SalesManagerAgent.CBarcodeCollectorDef.CBarcodeCollectorStateStruct *b) {
    if ((IntPtr) b != (IntPtr) a)
      Module1.ReplaceSharedPtrTarget((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b);
    return a;
  }

  /// <summary>
  /// The roles are swapped compared with the two functions above: b is the target that receives a's
  /// holder, and b is what gets returned.
  /// </summary>
  internal static unsafe Selsavio.CollectorStateSharedPtr* AssignCollectorStateSharedPtr(Selsavio.CollectorStateSharedPtr *b, Selsavio.CollectorStateSharedPtr *a) {
    if ((IntPtr) a != (IntPtr) b)
      Module1.ReplaceSharedPtrTarget((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a);
    return b;
  }

  /// <summary>
  /// Same order as AssignCollectorStateSharedPtr: b is the target and a the source.
  /// </summary>
  internal static unsafe Selsavio.CollectorDefSharedPtr* AssignCollectorDefSharedPtr(Selsavio.CollectorDefSharedPtr *b, Selsavio.CollectorDefSharedPtr *a) {
    if ((IntPtr) a != (IntPtr) b)
      Module1.ReplaceSharedPtrTarget((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a);
    return b;
  }

  /// <summary>
  /// b is the target and a the source; the list holder's count moves through
  /// ReplaceSharedPtrTarget.
  /// </summary>
  internal static unsafe Selsavio.SharedPtr.ListSharedPtr* AssignListSharedPtr(Selsavio.SharedPtr.ListSharedPtr *b, Selsavio.SharedPtr.ListSharedPtr *a) {
    if ((IntPtr) a != (IntPtr) b)
      Module1.ReplaceSharedPtrTarget((Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) b, (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef*) a);
    return b;
  }

  /// <summary>
  /// Works on raw control refs directly, with b as the target and a as the source.
  /// </summary>
  internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef* AssignSharedPtrControl(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef *b, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef *a) {
    if ((IntPtr) a != (IntPtr) b)
      Module1.ReplaceSharedPtrTarget(b, a);
    return b;
  }


  internal static unsafe void* DestroyCollectorsState(Selsavio.ISalesBarcodeCollectorManager.CSalesBarcodeCollectorsState *a, uint b)
  {
    // The destructor always runs; freeing the memory depends on bit 0 of b, so b = 0 tears down an
    // object whose storage the caller still owns.
    Module1.DestructCollectorsState(a);
    if (((int) b & 1) != 0)
      Module1.delete(a);
    return a;
  }

  internal static unsafe void
    ReplaceSharedPtrTarget(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef *b, Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControlRef *a) {
    // The first 32-bit word of each control ref holds the holder address, and the first word of
    // each holder is its reference count.
    Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder* newHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder*) *(int*) a;
    Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder* oldHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder*) *(int*) b;
    // When both refs already share a holder, no count changes, which keeps the object alive during
    // self-assignment.
    if ((IntPtr) newHolder == (IntPtr) oldHolder)
      return;
    if (newHolder == null)
      *(int*) b = 0;
    else {
      // The new holder's count goes up before the old one is released, so the target never points
      // at a holder whose count does not include it.
      Module1.InterlockedIncrementNative((int*) newHolder);
      *(int*) b = (int) newHolder;
    }
    // The old holder is destroyed only when this decrement takes its count to zero. For example,
    // if b held H1 with count 1 and a held H2 with count 2, H2 goes to 3, b takes H2, and H1 drops
    // to 0 and is freed.
    if (oldHolder == null || Module1.InterlockedDecrementNative((int*) oldHolder) != 0 || (byte*) oldHolder + 4 == null)
      return;
    Module1.DestroyHolder(oldHolder);
  }

  internal static unsafe void AddRefHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder *a)
  {
    // Raises the count without returning it, for a caller that only needs to keep the holder
    // alive.
    Module1.InterlockedIncrementNative((int*) a);
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool TryAcquireHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder *pHolder) {
    // Returns true only when this call takes the count to zero and destroys the holder; it returns
    // false for null, or when other references remain after the decrement.
    if (pHolder == null)
      return false;
    if (Module1.InterlockedDecrementNative((int*) pHolder) != 0 || (byte*) pHolder + 4 == null)
      return false;
    Module1.DestroyHolder(pHolder);
    return true;
  }

  /// <summary>
  /// Has an empty body, so the list data it is given is left untouched.
  /// </summary>
  internal static unsafe void
    ReleaseListDataNoOp(Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData *_P) {
  }

  internal static unsafe Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*
    GetHolderData(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder *a) {
    IntPtr num;
    // Always decrements. It returns the list data at offset 4 only when the count reaches zero,
    // and returns null otherwise; the holder itself is not freed here.
    if (Module1.InterlockedDecrementNative((int*) a) == 0)
      num = (IntPtr) a + 4;
    else
      num = (IntPtr) 0;
    return (Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*) num;
  }

  internal static unsafe void DestroyHolder(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder *pMy) {
    if (pMy != null) {
      // The list data sits right after the 4-byte count, and the node list is cleared before its
      // memory is released.
      Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData* data = (Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*) ((byte*) pMy + 4);
      Module1.ClearNodeList((std.NodeList*) data);
    }
    // Releases the fixed 24 bytes that GetHolderSize2 also reports: the 4-byte count plus 20 bytes
    // of list data.
    Module1.DeallocateSized(pMy, 24U);
  }

  internal static unsafe void*
    DestroyHolderWithFlag(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder *a, uint b) {
    // Clears the list at offset 4 unconditionally, like DestroyHolder does.
    Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData* data = (Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*) ((byte*) a + 4);
    Module1.ClearNodeList((std.NodeList*) data);
    // The memory is freed through delete only when bit 0 of b is set; otherwise the caller still
    // owns the storage.
    if (((int) b & 1) != 0)
      Module1.delete(a);
    return a;
  }

  /// <summary>
  /// Clears the node list inside the holder but keeps both the holder and its count.
  /// </summary>
  internal static unsafe void ReleaseHolderData(Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrHolder *a) {
    Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData* data = (Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData*) ((byte*) a + 4);
    Module1.ClearNodeList((std.NodeList*) data);
  }

  internal static unsafe void ReleaseCollectorsListData(Selsavio.BarcodeCollectorAgent.CCommonDef.CBarcodeCollectorsListData *a)
  {
    // Takes the list data directly rather than a holder, so no offset is applied.
    Module1.ClearNodeList((std.NodeList*) a);
  }

  internal static uint GetHolderSize2()
  {
    // Matches the size passed to DeallocateSized in DestroyHolder.
    return 24;
  }

  internal static unsafe int ReleaseRefChecked(int *Addend)
  {
    // Identical to ReleaseRef; it performs no additional check.
    return Module1.InterlockedDecrementNative(Addend);
  }

  internal static unsafe int AddRefChecked(int *Addend)
  {
    // Identical to AddRef.
    return Module1.InterlockedIncrementNative(Addend);
  }

  /// <summary>
  /// Returns 0 unless bit 0 is set and the primary kind is nonzero, using the same rule as
  /// GetInvertedFlaggedValue.
  /// </summary>
  internal static unsafe uint GetMeasureKindValueAlt(Selsavio.GkTypes.GkDfsPair *a) => !Module1.IsMeasureKindValueAltValid(a) ? 0U : (uint) *(int*) a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsMeasureKindValueAltValid(Selsavio.GkTypes.GkDfsPair *a)
  {
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? true : false;
  }

  /// <summary>
  /// Reads the raw value word with no flag check, as does GetPreciseRawValueCopy.
  /// </summary>
  internal static unsafe uint GetPreciseRawValue(Selsavio.GkTypes.BarcodeCollectorBase *a) => (uint) *(int*) a;

  internal static unsafe uint GetPreciseRawValueCopy(Selsavio.GkTypes.BarcodeCollectorBase *a) => (uint) *(int*) a;

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsPreciseValueSet(Selsavio.GkTypes.BarcodeCollectorBase *a)
  {
    // Returns false only when bit 0 is set and the primary kind is nonzero, the same test as
    // IsFlaggedValueValid.
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? false : true;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsActivePaymentSet(Selsavio.CSalesBasket.CActivePayment *a)
  {
    // Inverts IsActivePaymentEmpty.
    return !Module1.IsActivePaymentEmpty(a);
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool HasActivePaymentState(Selsavio.CSalesBasket.CActivePayment *a)
  {
    // Short-circuits: IsActivePaymentCommitted is not called when the payment is already pending.
    return Module1.IsActivePaymentPending(a) || Module1.IsActivePaymentCommitted(a);
  }

  internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetQuantityMeasureKind()
  {
    // The same number appears in IsBonusValid, where 6592 = 206 << 5.
    return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind) 206;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsBonusValid(Selsavio.GkTypes.CBonus *a)
  {
    // True when the amount is not defined, or when bits 5–17 of the third word (mask 262112) hold
    // a kind other than 206. A defined bonus whose kind is 206 returns false.
    return Module1.IsNotDefined((Selsavio.GkTypes.AmountQualifier*) a) || (*((int*) (IntPtr) a + 2) & 262112) != 6592;
  }

  /// <summary>
  /// Same layout as InitPreciseMeasureKindPair, applied to an ActivePaymentBase; the precision
  /// parameters are not read.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.ActivePaymentBase*
    InitPreciseMeasureKindPairThird(Selsavio.GkTypes.ActivePaymentBase *a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    return a;
  }

  /// <summary>
  /// Same steps as InitMeasureKindPair, applied to a Descriptor, so the result carries both kinds
  /// and is unset.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.Descriptor*
    InitMeasureKindPairThird(Selsavio.GkTypes.Descriptor *a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) PrimaryMeasureKind << 1 ^ *((int*) (IntPtr) a + 1)) & 16382;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) ^ ((int) SecondaryMeasureKind << 14 ^ *((int*) (IntPtr) a + 1)) & 134201344;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetThirdMeasureKind()
  {
    // Equals the primary kind InitActivePaymentId writes (2620 >> 1 = 1310).
    return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind) 1310;
  }

  /// <summary>
  /// Copies only the value word and does not set bit 0.
  /// </summary>
  internal static unsafe void SetRawValueThird(Selsavio.GkTypes.ActivePaymentBase *a, uint *Val) {
    *((int*) (IntPtr) a) = *((int*) (IntPtr) Val);
  }

  /// <summary>
  /// Sets bit 0 to fState and keeps the kind bits.
  /// </summary>
  internal static unsafe void SetFlagBitThird(Selsavio.GkTypes.ActivePaymentBase *a, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState) {
    bool flag = fState;
    int num = flag ? 1 : 0;
    int* numPtr = (int*) (IntPtr) a + 1;
    *numPtr = *numPtr ^ (*((int*) (IntPtr) a + 1) ^ num) & 1;
  }

  /// <summary>
  /// Zeroes the value and clears bit 0 while keeping both kinds.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.Descriptor* ClearValueThird(Selsavio.GkTypes.Descriptor *a) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  /// <summary>
  /// Val is stored with bit 0 set only if it is nonzero and the sign-extended bits 1–13 are neither
  /// 0 nor 1001; otherwise the value is cleared.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.Descriptor* SetValueIfValidThird(Selsavio.GkTypes.Descriptor *a, uint Val) {
    if ((int) Val != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 0 && (*((int*) (IntPtr) a + 1) << 18) >> 19 != 1001) {
      *((int*) (IntPtr) a) = (int) Val;
      *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) | 1;
      return a;
    }
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    return a;
  }

  /// <summary>
  /// Updates the payment identifier in place and ignores the returned pointer.
  /// </summary>
  internal static unsafe void SetActivePaymentValue(Selsavio.GkTypes.CIdActivePayment *a, uint Val) {
    Module1.SetValueIfValidThird((Selsavio.GkTypes.Descriptor*) a, Val);
  }

  /// <summary>
  /// Writes primary kind 1310 into bits 1–13 (2620 | 13762 = 16382), clears the secondary field and
  /// resets the value before the checked store.
  /// </summary>
  internal static unsafe Selsavio.GkTypes.CIdActivePayment* InitActivePaymentId(Selsavio.GkTypes.CIdActivePayment *a, uint Val) {
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -13763 | 2620;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -134201345;
    *((int*) (IntPtr) a) = 0;
    *((int*) (IntPtr) a + 1) = *((int*) (IntPtr) a + 1) & -2;
    // Kind 1310 passes the kind checks, so the identifier is set exactly when Val is nonzero.
    Module1.SetValueIfValidThird((Selsavio.GkTypes.Descriptor*) a, Val);
    return a;
  }

  /// <summary>
  /// Empty body; calling it changes nothing in the bonus, and the same holds for ResetBonus.
  /// </summary>
  internal static unsafe void ResetPriceBonus(Selsavio.GkTypes.CPriceBonus *a)
  {
  }

  internal static unsafe void ResetBonus(Selsavio.GkTypes.CBonus *a)
  {
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsFirstSlotValid(Selsavio.GkTypes.FirstSlot *a)
  {
    // Returns false only when bit 0 is set and the primary kind is nonzero.
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? false : true;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsSecondSlotInvalid(Selsavio.GkTypes.NativePayModeTokenId *a)
  {
    // Returns true only when bit 0 is set and the primary kind is nonzero.
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? true : false;
  }

  /// <summary>
  /// Returns the value word without any flag check, as GetFirstSlotRawCopy does.
  /// </summary>
  internal static unsafe uint GetFirstSlotRaw(Selsavio.GkTypes.FirstSlot *a) => (uint) *(int*) a;

  internal static unsafe uint GetFirstSlotRawCopy(Selsavio.GkTypes.FirstSlot *a) => (uint) *(int*) a;

  /// <summary>
  /// Returns the stored value only when IsSecondSlotInvalid is true, meaning bit 0 is set and the
  /// kind is nonzero; otherwise it returns 0.
  /// </summary>
  internal static unsafe uint GetSecondSlotValue(Selsavio.GkTypes.NativePayModeTokenId *a) => !Module1.IsSecondSlotInvalid(a) ? 0U : (uint) *(int*) a;

  /// <summary>
  /// Copies both words, so the destination takes the source's value, set flag and both kinds
  /// together.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe Selsavio.GkTypes.FirstSlot* CopyFirstSlot(Selsavio.GkTypes.FirstSlot *b, Selsavio.GkTypes.FirstSlot *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  /// <summary>
  /// Two-word copy, the same as CopyFirstSlot.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe Selsavio.GkTypes.NativePayModeTokenId* CopySecondSlot(Selsavio.GkTypes.NativePayModeTokenId *b, Selsavio.GkTypes.NativePayModeTokenId *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  /// <summary>
  /// Empty body; ReleaseFirstSlot, ReleaseSecondSlot and ReleasePayModeTokenValue are likewise
  /// empty, so none of them changes the value.
  /// </summary>
  internal static unsafe void ResetPayModeToken(Selsavio.GkTypes.CIdPayModeToken *a)
  {
  }

  /// <summary>
  /// Copies the value word and the flag-and-kind word.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe Selsavio.GkTypes.CIdPayModeToken* CopyPayModeToken(Selsavio.GkTypes.CIdPayModeToken *b, Selsavio.GkTypes.CIdPayModeToken *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  internal static unsafe void ReleaseFirstSlot(Selsavio.GkTypes.FirstSlot *a)
  {
  }

  internal static unsafe void ReleaseSecondSlot(Selsavio.GkTypes.NativePayModeTokenId *a)
  {
  }

  internal static unsafe void ReleasePayModeTokenValue(Selsavio.GkTypes.CIdPayModeToken *a)
  {
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsThirdSlotValid(Selsavio.GkTypes.ActivePaymentBase *a)
  {
    // Returns false only when bit 0 is set and the primary kind is nonzero.
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? false : true;
  }

  [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
  internal static unsafe bool IsFourthSlotInvalid(Selsavio.GkTypes.Descriptor *a)
  {
    // Returns true only when bit 0 is set and the primary kind is nonzero.
    return (*((int*) (IntPtr) a + 1) & 1) != 0 && (*((int*) (IntPtr) a + 1) & 16382) != 0 ? true : false;
  }

  /// <summary>
  /// Reads the value word with no flag check, as GetThirdSlotRawCopy does.
  /// </summary>
  internal static unsafe uint GetThirdSlotRaw(Selsavio.GkTypes.ActivePaymentBase *a) => (uint) *(int*) a;

  internal static unsafe uint GetThirdSlotRawCopy(Selsavio.GkTypes.ActivePaymentBase *a) => (uint) *(int*) a;

  /// <summary>
  /// Returns 0 unless IsFourthSlotInvalid reports both bit 0 and a nonzero kind.
  /// </summary>
  internal static unsafe uint GetFourthSlotValue(Selsavio.GkTypes.Descriptor *a) => !Module1.IsFourthSlotInvalid(a) ? 0U : (uint) *(int*) a;

  /// <summary>
  /// Copies both words, carrying over the value, the flag and the kinds.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe Selsavio.GkTypes.ActivePaymentBase* CopyThirdSlot(Selsavio.GkTypes.ActivePaymentBase *b, Selsavio.GkTypes.ActivePaymentBase *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }

  /// <summary>
  /// Two-word copy, the same as CopyThirdSlot.
  /// </summary>
  [System.Runtime.CompilerServices.SpecialName]
  internal static unsafe Selsavio.GkTypes.Descriptor* CopyFourthSlot(Selsavio.GkTypes.Descriptor *b, Selsavio.GkTypes.Descriptor *a) {
    *((int*) (IntPtr) b) = *((int*) (IntPtr) a);
    int* numPtr = (int*) (IntPtr) a + 1;
    *((int*) (IntPtr) b + 1) = *numPtr;
    return b;
  }



  /// <summary>
  /// Empty body; the slot is left unchanged.
  /// </summary>
  internal static unsafe void ReleaseThirdSlot(Selsavio.GkTypes.ActivePaymentBase *a)
  {
  }
}
