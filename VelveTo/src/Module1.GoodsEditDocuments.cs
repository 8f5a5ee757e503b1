/*
 * Low-level helpers for goods document editing that work on raw pointers into packed native
 * structures. Most of them treat a value as a double at byte offset 0 followed by a 32-bit flag
 * word at int index 2. In that word, bit 0 is a valid flag, bits 1–4 hold a packed precision, bits
 * 5–17 hold a primary measure kind and bits 18–30 hold a secondary measure kind. The other helpers
 * step 32-bit iterator words, zero three-word headers, tear down the five edit-document types and
 * release managed log managers.
 */
using VelveTo.Office.Goods.GoodsImport;
using VelveTo.Office.Goods.impl;
using VelveTo.Office.Goods.InventoryMovementDocuments.impl;
using VelveTo.Office.Goods.Logs;
using static Selsavio.AgentCommon;
using Selsavio.DBaseAgentGoods;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.TResultStuff;
using std;
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using static Selsavio.DBaseAgent.CTypesDef;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsIncome;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsInvent;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReprice;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsReturn;
using static Selsavio.DBaseAgentGoods.IDBaseDocEditGoodsTransfer;
using static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity;

internal partial class Module1
{
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsCompatibleOperand(AmbValue* b, AmbValue* a)
  {
    // Shifting left by 14 moves bit 17 to the sign bit, and the arithmetic shift right by 19 then
    // gives the 13-bit primary kind field (bits 5–17) as a signed value.
    int kind = ((int*) a)[2] << 14 >> 19;
    // The unsigned compare is a single range test: only kinds 301 through 498 pass. For example,
    // kind 300 gives -1, which becomes a huge uint and fails.
    if ((uint) (kind - 301) > 197U)
      return false;
    // If a's kind is in range, the operands match when b carries the special measure code, or when
    // b has the same primary kind as a.
    return IsSpecialMeasureCode(b, true) || (((int*) b)[2] << 14 >> 19) == kind;
  }

  internal static unsafe double ReadDouble(AmaValue* a) => *(double*) a;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasSameKindAndStatus(BasicValueAlz* b, AmaValue* a)
  {
    // XOR leaves 1s only where the two flag words differ. The masks compare the primary kind field
    // and the secondary kind field, so the valid and precision bits are ignored.
    int diff = ((int*) b)[2] ^ ((int*) a)[2];
    return (diff & 262112) == 0 && (diff & 2147221504) == 0;
  }

  internal static unsafe void WriteDouble(AmaValue* a, double* Val) => *(double*) a = *Val;

  internal static unsafe AmaValue* AssignValue(AmaValue* b, AmaValue* a)
  {
    // Self-assignment returns b unchanged, so its valid bit is not rewritten.
    if ((IntPtr) a != (IntPtr) b)
    {
      if (HasSameKindAndStatus((BasicValueAlz*) b, a))
      {
        *(double*) b = *(double*) a;
        // When the kinds match, the double is copied and bit 0 of b becomes 1 only if
        // IsPrecisionDefined(a) is false. When the kinds differ, nothing is copied and b's valid
        // bit is cleared.
        int num = IsPrecisionDefined(a) ? 0 : 1;
        ((int*) b)[2] ^= (((int*) b)[2] ^ num) & 1;
      }
      else
        ((int*) b)[2] &= -2;
    }
    return b;
  }

  internal static unsafe AmdValue* AssignValueChained(AmdValue* b, AmdValue* a)
  {
    AssignValue((AmaValue*) b, (AmaValue*) a);
    return b;
  }

  /// <summary>
  /// Writes *fNeedInvalidate as the outcome. A special code in a never touches b, and a special
  /// code in b is overwritten only by a compatible a.
  /// </summary>
  internal static unsafe void AssignWithInvalidation(AmbValue* b, AmbValue* a, bool* fNeedInvalidate)
  {
    *fNeedInvalidate = false;
    if (IsSpecialMeasureCode(a, true))
      *fNeedInvalidate = true;
    else if (IsSpecialMeasureCode(b, true))
    {
      if (!IsCompatibleOperand(b, a))
      {
        *fNeedInvalidate = true;
      }
      else
      {
        *(double*) b = *(double*) a;
        *(double*) b = *(double*) a;
        ((int*) b)[2] = ((int*) a)[2];
      }
    }
    else
    {
      AssignValue((AmaValue*) b, (AmaValue*) a);
      // After a plain assignment, the precision bits 1–4 are copied from a, but only when b is not
      // unset afterwards.
      if (!IsValueUnset(b))
        ((int*) b)[2] ^= (((int*) a)[2] ^ ((int*) b)[2]) & 30;
    }
  }

  internal static unsafe void SetValidFlag(AmaValue* a, [MarshalAs(UnmanagedType.U1)] bool fState)
  {
    // Uses the XOR-mask pattern x ^= (x ^ v) & m, which replaces only the bits under m with those
    // of v.
    int num = fState ? 1 : 0;
    ((int*) a)[2] ^= (((int*) a)[2] ^ num) & 1;
  }

  internal static unsafe AmaValue* ClearValidFlag(AmaValue* a)
  {
    ((int*) a)[2] &= -2;
    return a;
  }

  internal static unsafe void SetMeasureKinds(
    AmbValue* a,
    TMeasureKind PrimaryMeasureKindVal,
    TMeasureKind SecondaryMeasureKindVal,
    int DefPrecisionVal,
    [MarshalAs(UnmanagedType.U1)] bool IsDefPrecVal)
  {
    // The precision field receives bits 1–4 of 2*p-15, which equal (p-8)&15. For example, p=2
    // gives -11, whose bits 1–4 are 10, and GetPackedExponent reads this back as 10-8=2.
    // Precisions -7 to 7 round-trip, and p=-8 packs to 0, which reads as 0. Without a defined
    // precision, bits 1–4 are cleared and bit 0 is kept until the last line.
    if (IsDefPrecVal)
      ((int*) a)[2] ^= (DefPrecisionVal * 2 - 15 ^ ((int*) a)[2]) & 30;
    else
      ((int*) a)[2] &= -31;
    ((int*) a)[2] ^= ((int) PrimaryMeasureKindVal << 5 ^ ((int*) a)[2]) & 262112;
    ((int*) a)[2] ^= ((int) SecondaryMeasureKindVal << 18 ^ ((int*) a)[2]) & 2147221504;
    ((int*) a)[2] &= -2;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool ReturnTrue() => true;

  internal static int ReturnZero2() => 0;

  internal static unsafe AmbValue* ResetToDefault(AmbValue* a)
  {
    ((int*) a)[2] = ((int*) a)[2] & -15 | 16;
    ((int*) a)[2] = ((int*) a)[2] & -252481 | 9632;
    ((int*) a)[2] &= -2147221505;
    ((int*) a)[2] &= -2;
    return a;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasNonZeroMask(CbtValue* a)
  {
    int bits = ((int*) a)[2];
    // True when the valid bit is clear or the primary kind is 0; false only for a valid value with
    // a nonzero primary kind.
    return !((bits & 1) != 0 && (bits & 262112) != 0);
  }

  internal static TMeasureKind GetUndefinedMeasureKind() => TMeasureKind.Undefined;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsSpecialMarkerState(CbuValue* a) => (((int*) a)[2] & 262112) == 3232;

  internal static TMeasureKind GetNoneMeasureKind2() => TMeasureKind.None;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasNoSecondaryKind(CbuValue* a) => (((int*) a)[2] & 2147221504) == 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsMarkedWithoutSecondary(CbuValue* a)
  {
    int bits = ((int*) a)[2];
    return (bits & 262112) == 3232 && (bits & 2147221504) == 0;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNotValidAndNotMarked(CbuValue* a) => HasNonZeroMask((CbtValue*) a) || !IsMarkedWithoutSecondary(a);

  internal static unsafe double ReadDoubleValue(CbtValue* a) => *(double*) a;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool GetScaleForPrecision(int Precision, double* Scale)
  {
    // Offsets Precision so that -10..10 map to cases 0..20, and the scale is 10 raised to
    // Precision. For example, Precision -2 gives 0.01. Anything outside that range sets 0.0 and
    // returns false.
    switch (Precision + 10)
    {
      case 0:
        *Scale = 1E-10;
        return true;
      case 1:
        *Scale = 1E-09;
        return true;
      case 2:
        *Scale = 1E-08;
        return true;
      case 3:
        *Scale = 1E-07;
        return true;
      case 4:
        *Scale = 1E-06;
        return true;
      case 5:
        *Scale = 1E-05;
        return true;
      case 6:
        *Scale = 0.0001;
        return true;
      case 7:
        *Scale = 0.001;
        return true;
      case 8:
        *Scale = 0.01;
        return true;
      case 9:
        *Scale = 0.1;
        return true;
      case 10:
        *Scale = 1.0;
        return true;
      case 11:
        *Scale = 10.0;
        return true;
      case 12:
        *Scale = 100.0;
        return true;
      case 13:
        *Scale = 1000.0;
        return true;
      case 14:
        *Scale = 10000.0;
        return true;
      case 15:
        *Scale = 100000.0;
        return true;
      case 16:
        *Scale = 1000000.0;
        return true;
      case 17:
        *Scale = 1E+07;
        return true;
      case 18:
        *Scale = 1E+08;
        return true;
      case 19:
        *Scale = 1E+09;
        return true;
      case 20:
        *Scale = 10000000000.0;
        return true;
      default:
        *Scale = 0.0;
        return false;
    }
  }

  /// <summary>
  /// Adds round away from zero and then truncates. With round 0.5, 2.6 gives 3 and -2.6 gives
  /// (int)(-3.1) = -3. RoundToNearestInt computes the same thing.
  /// </summary>
  internal static unsafe int RoundToInt(double* v, double* round) => *v >= 0.0 ? (int) (*v + *round) : (int) (*v - *round);

  internal static unsafe int RoundToNearestInt(double* v, double* round) => *v >= 0.0 ? (int) (*v + *round) : (int) (*v - *round);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasPrecisionBits(BasicFlags* a) => (*(int*) a & 30) != 0;

  internal static unsafe int GetPackedExponent(CbvValue* a)
  {
    uint bits = (uint) ((int*) a)[2] >> 1 & 15U;
    // Undoes the packing done by SetMeasureKinds: field 10 gives 2, and field 0 means no
    // precision, returning 0. Field 8 also returns 0.
    return bits != 0U ? (int) (bits - 8U) : 0;
  }

  internal static unsafe int GetPackedScaledValue(CbvValue* a)
  {
    uint bits = (uint) ((int*) a)[2] >> 1 & 15U;
    int exponent = bits != 0U ? (int) bits - 8 : 0;
    // The exponent passed to rqz is worked out the same way as in GetPackedExponent.
    return rqz(a, exponent);
  }

  /// <summary>
  /// The four Dispose helpers have empty bodies and release nothing.
  /// </summary>
  internal static unsafe void DisposeNumber(CbtValue* a)
  {
  }

  internal static unsafe void DisposeBlock(CbvValue* a)
  {
  }

  internal static unsafe void DisposeFlags(CbuValue* a)
  {
  }

  internal static unsafe void DisposeJustValue(CJustValue* a)
  {
  }

  /// <summary>
  /// Iterator words hold 32-bit addresses, so the stored int is reinterpreted directly as a
  /// pointer.
  /// </summary>
  internal static unsafe CResultHelper* GetIteratorTarget(ResultPointer* a) => (CResultHelper*) *(int*) a;

  /// <summary>
  /// Steps the stored address by 4 bytes, one 32-bit slot.
  /// </summary>
  internal static unsafe ResultPointer* AdvanceIterator(ResultPointer* a)
  {
    *(int*) a += 4;
    return a;
  }

  internal static unsafe ResultPointer* CopyIteratorFrom(ByteBufferKv* a, ResultPointer* b)
  {
    *(int*) b = *(int*) a;
    return b;
  }


  /// <summary>
  /// Copies the container's second int, not its first, into the iterator.
  /// </summary>
  internal static unsafe IteratorWrapper* GetFirstSlot(MiscContainer* a, IteratorWrapper* b)
  {
    *(int*) b = ((int*) a)[1];
    return b;
  }

  internal static unsafe void AssignIteratorNoOp(PointerWrapper2* a, PointerWrapper2* b)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorEquals(PointerWrapper2* a, PointerWrapper2* _Right) => *(int*) a == *(int*) _Right;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorNotEquals(PointerWrapper2* a, PointerWrapper2* _Right) => *(int*) a != *(int*) _Right;

  /// <summary>
  /// Records walked by this iterator and by AdvanceBlockIterator are 12 bytes apiece.
  /// </summary>
  internal static unsafe PointerWrapper2* AdvanceIteratorByRecord(PointerWrapper2* a)
  {
    *(int*) a += 12;
    return a;
  }

  internal static unsafe IteratorWrapper* AdvanceBlockIterator(IteratorWrapper* a)
  {
    *(int*) a += 12;
    return a;
  }

  [SpecialName]
  internal static unsafe NativeBagHeap* CopyAllocator(NativeBagHeap* a, NativeBagHeap* b) => a;

  /// <summary>
  /// Zeroes three 32-bit words, leaving the header empty. The allocator argument is not used.
  /// </summary>
  internal static unsafe EmptyTag* InitializeEmptyVector(EmptyTag* a, NativeBagHeap* _Al)
  {
    *(int*) a = 0;
    *((int*) a + 1) = 0;
    *((int*) a + 2) = 0;
    return a;
  }

  internal static unsafe NativeBagHeap* GetAllocator(NativeBagHeap* a) => a;

  internal static unsafe MiscContainer* InitializeEmptyList(MiscContainer* a)
  {
    *(int*) a = 0;
    *((int*) a + 1) = 0;
    *((int*) a + 2) = 0;
    return a;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsIncomeDocumentLocked(CDocumentEditGoodsIncome* a) => !aoru((CDBaseDocumentEditGoods*) a);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsIncomeRecordLocked(CDocumentEditGoodsIncome.CDocIncomeData* a) => !aorq((CDBaseDocumentEditGoods.CDocRecord*) a);

  internal static unsafe void ReleaseTypeDefinition(TypeDefinitionData* a)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsFlagOneSet(FlagsValue* a) => (((int*) a)[2] & 1) != 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsFlagTwoSet(FlagsValue* a) => (((int*) a)[2] >> 1 & 1) != 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsFlagEightSet(FlagsValue* a) => (((int*) a)[2] >> 3 & 1) != 0;

  internal static unsafe void ReleaseAgentCommon(AgentCommonData* a)
  {
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsLowFlagSet(FlagsValue.CFlags* a) => (*(int*) a & 1) != 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsMiddleFlagSet(FlagsValue.CFlags* a) => (*(int*) a >> 1 & 1) != 0;

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsHighFlagSet(FlagsValue.CFlags* a) => (*(int*) a >> 3 & 1) != 0;

  internal static uint GetFlagOne() => 1;

  internal static uint GetFlagTwo() => 2;

  internal static uint GetFlagEight() => 8;


  /// <summary>
  /// Runs the income teardown routine first, then frees the memory only if bit 0 of b is set. So
  /// b=0 tears down in place, b=1 also deallocates, and a is returned either way. The other four
  /// Destroy helpers follow the same order.
  /// </summary>
  internal static unsafe void* DestroyIncomeDocument(CDocumentEditGoodsIncome* a, uint b)
  {
    aosz(a);
    if (((int) b & 1) != 0)
      delete(a);
    return a;
  }


  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsInventDocumentLocked(CDocumentEditGoodsInvent* a) => !aoru((CDBaseDocumentEditGoods*) a);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsInventRecordLocked(CDocumentEditGoodsInvent.CDocInventData* a) => !aorq((CDBaseDocumentEditGoods.CDocRecord*) a);


  internal static unsafe void* DestroyInventDocument(CDocumentEditGoodsInvent* a, uint b)
  {
    aoub(a);
    if (((int) b & 1) != 0)
      delete(a);
    return a;
  }








  /// <summary>
  /// Returns the value after the increment, so callers can check the resulting count.
  /// </summary>
  internal static unsafe int IncrementAtomic(int* Addend) => InterlockedIncrementNative(Addend);

  internal static unsafe int DecrementAtomic(int* Addend) => InterlockedDecrementNative(Addend);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsRepriceDocumentLocked(CDocumentEditGoodsReprice* a) => !aoru((CDBaseDocumentEditGoods*) a);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsRepriceRecordLocked(CDocumentEditGoodsReprice.CDocRepriceData* a) => !aorq((CDBaseDocumentEditGoods.CDocRecord*) a);


  internal static unsafe void* DestroyRepriceDocument(CDocumentEditGoodsReprice* a, uint b)
  {
    aouz(a);
    if (((int) b & 1) != 0)
      delete(a);
    return a;
  }


  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsReturnDocumentLocked(CDocumentEditGoodsReturn* a) => !aoru((CDBaseDocumentEditGoods*) a);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsReturnRecordLocked(CDocumentEditGoodsReturn.CDocReturnData* a) => !aorq((CDBaseDocumentEditGoods.CDocRecord*) a);


  internal static unsafe void* DestroyReturnDocument(CDocumentEditGoodsReturn* a, uint b)
  {
    aovy(a);
    if (((int) b & 1) != 0)
      delete(a);
    return a;
  }


  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsTransferDocumentLocked(CDocumentEditGoodsTransfer* a) => !aoru((CDBaseDocumentEditGoods*) a);

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsTransferRecordLocked(CDocumentEditGoodsTransfer.CDocTransferData* a) => !aorq((CDBaseDocumentEditGoods.CDocRecord*) a);


  internal static unsafe void* DestroyTransferDocument(CDocumentEditGoodsTransfer* a, uint b)
  {
    aowy(a);
    if (((int) b & 1) != 0)
      delete(a);
    return a;
  }


  internal static void DisposeGoodHistoryManager(ref IGkGoodHistoryManager Obj)
  {
    // Disposes only when the object implements IDisposable. The reference is set to null in every
    // case, so a second call does nothing.
    IGkGoodHistoryManager goodHistoryManager = Obj;
    if (goodHistoryManager != null)
    {
      IDisposable disposable = goodHistoryManager as IDisposable;
      if (disposable != null)
        disposable.Dispose();
    }
    Obj = (IGkGoodHistoryManager) null;
  }

  internal static void DisposeSalesLogManager(ref IGkSalesLogManager Obj)
  {
    IGkSalesLogManager gkSalesLogManager = Obj;
    if (gkSalesLogManager != null)
    {
      IDisposable disposable = gkSalesLogManager as IDisposable;
      if (disposable != null)
        disposable.Dispose();
    }
    Obj = (IGkSalesLogManager) null;
  }



  internal static void DisposeOfficeGoodsLogsManager(ref COfficeGoodsLogsManagerCli Obj)
  {
    COfficeGoodsLogsManagerCli goodsLogsManagerCli = Obj;
    if (goodsLogsManagerCli != null)
      ((IDisposable) goodsLogsManagerCli).Dispose();
    Obj = (COfficeGoodsLogsManagerCli) null;
  }




}
