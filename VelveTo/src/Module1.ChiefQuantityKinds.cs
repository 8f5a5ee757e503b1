/*
 * Reads and writes a packed quantity header. Each record is a double value at offset 0 followed by
 * a 32-bit attribute word at offset 8; IntRecordG instead keeps that word at offset 0. In the
 * word, bit 0 is a state flag, bits 1–4 hold the precision plus 8, bits 5–17 hold the primary
 * measure kind and bits 18–30 hold the secondary kind. The Init* methods zero the value and the
 * word and then pack default fields, and some of them then hand the value to an assign routine.
 * The Is*Allowed predicates combine the state bit, an empty primary field and kind-code matches.
 * Every pointer must address a record of at least 12 bytes.
 */
#pragma warning disable 109

using GkTypes = global::Selsavio.GkTypes;
using BasicDefinitions = global::Selsavio.GkTypes.BasicDefinitions;
using TMeasureKind = global::Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind;

internal partial class Module1
{
  /// <summary>
  /// Takes the 13-bit primary field with a left shift of 14 and an arithmetic right shift of 19, so
  /// a field with bit 17 set reads as negative. The main code is 201; when fCheckExtra is set, 290,
  /// 291, 190 and 191 are also accepted.
  /// </summary>
  internal static unsafe bool mthIsDoubleIdRecordACPrimaryKind(GkTypes.DoubleIdRecordAC* X, bool fCheckExtra)
  {
    // Example: a word of 6432 (201 << 5) gives (6432 << 14) >> 19 = 201.
    int num = (*(int*)((byte*)X + 8) << 14) >> 19;

    if (num == 201)
    {
      return true;
    }

    if (fCheckExtra)
    {
      if (num == 290)
      {
        return true;
      }
      if (num == 291)
      {
        return true;
      }
      if (num == 190)
      {
        return true;
      }
      if (num == 191)
      {
        return true;
      }
    }
    return false;
  }

  internal static TMeasureKind mthDoubleIdRecordACSecondaryKind()
  {
    return TMeasureKind.MeasureKindUndefined;
  }

  /// <summary>
  /// True when bits 18–30 are all zero; the state, precision and primary bits are ignored.
  /// </summary>
  internal static unsafe bool mthIsDoubleIdRecordACSecondaryKind(GkTypes.DoubleIdRecordAC* X)
  {
    return (*(int*)((byte*)X + 8) & 2147221504) == 0;
  }

  /// <summary>
  /// With fCheckUndefined true the result is false for any record; otherwise it is the same test as
  /// the one-argument overload.
  /// </summary>
  internal static unsafe bool mthIsDoubleIdRecordACSecondaryKind(GkTypes.DoubleIdRecordAC* X, bool fCheckUndefined)
  {
    if (fCheckUndefined)
    {
      return false;
    }
    return (*(int*)((byte*)X + 8) & 2147221504) == 0;
  }

  internal static unsafe bool mthIsDoubleIdRecordACAllowed(GkTypes.DoubleIdRecordAC* X)
  {
    uint lAttribute = (uint)*(int*)((byte*)X + 8);
    // Short-circuit order means the kind lookup runs only for a record whose state bit is set and
    // whose primary field is non-zero; such a record is allowed only if its primary code is 201 or
    // one of the extra codes.
    return (lAttribute & 1) == 0 || (lAttribute & 0x3FFE0) == 0 || mthIsDoubleIdRecordACPrimaryKind(X, true);
  }

  internal static TMeasureKind mthBonusMeasureKind()
  {
    return TMeasureKind.MeasureKindPercent;
  }

  internal static unsafe bool mthIsBonusAllowed(GkTypes.CBonus* X)
  {
    // Reads the bonus through the DoubleIdRecordAC checks using the same word at offset 8. It is
    // also true whenever the primary field differs from 206 (6592 >> 5), so it returns false only
    // for a primary code of 206 that also fails the AC test.
    return mthIsDoubleIdRecordACAllowed((GkTypes.DoubleIdRecordAC*)X) || (*(int*)((byte*)X + 8) & 0x3FFE0) != 6592;
  }

  internal static unsafe bool mthIsDoubleIdRecordAAllowed(GkTypes.DoubleIdRecordA* X)
  {
    uint lAttribute = (uint)*(int*)((byte*)X + 8);
    // Same first two cases as the AC check, without the kind lookup: a set record with any
    // non-zero primary field is rejected.
    return (lAttribute & 1) == 0 || (lAttribute & 0x3FFE0) == 0;
  }

  internal static TMeasureKind mthDoubleIdRecordCPrimaryKind()
  {
    return TMeasureKind.MeasureKindPrice;
  }

  internal static unsafe bool mthIsDoubleIdRecordCPrimaryKind(GkTypes.DoubleIdRecordC* X)
  {
    // 9632 is 301 << 5, so this tests for the same 301 code as the flagged overload; masking
    // without sign extension gives the same answer because 301 leaves bit 17 clear.
    return (*(int*)((byte*)X + 8) & 0x3FFE0) == 9632;
  }

  internal static unsafe bool mthIsDoubleIdRecordCPrimaryKind(GkTypes.DoubleIdRecordC* X, bool fCheckExtra)
  {
    // Same shift extraction as the AC version, with 301 as the main code and the same extra list.
    int num = (*(int*)((byte*)X + 8) << 14) >> 19;

    if (num == 301)
    {
      return true;
    }

    if (fCheckExtra)
    {
      if (num == 290)
      {
        return true;
      }
      if (num == 291)
      {
        return true;
      }
      if (num == 190)
      {
        return true;
      }
      if (num == 191)
      {
        return true;
      }
    }
    return false;
  }

  internal static TMeasureKind mthDoubleIdRecordCSecondaryKind()
  {
    return TMeasureKind.MeasureKindUndefined;
  }

  internal static unsafe bool mthIsDoubleIdRecordCSecondaryKind(GkTypes.DoubleIdRecordC* X)
  {
    // Tests only bits 18–30; a zero field passes whatever the primary kind is.
    return (*(int*)((byte*)X + 8) & 2147221504) == 0;
  }

  /// <summary>
  /// The flag short-circuits to false, exactly as in the AC overload.
  /// </summary>
  internal static unsafe bool mthIsDoubleIdRecordCSecondaryKind(GkTypes.DoubleIdRecordC* X, bool fCheckUndefined)
  {
    if (fCheckUndefined)
    {
      return false;
    }
    return (*(int*)((byte*)X + 8) & 2147221504) == 0;
  }

  internal static unsafe bool mthIsDoubleIdRecordCAllowed(GkTypes.DoubleIdRecordC* X)
  {
    uint lAttribute = (uint)*(int*)((byte*)X + 8);
    // Allowed when the state bit is clear, when the primary field is zero, or when the primary
    // code is 301 or an extra code.
    return (lAttribute & 1) == 0 || (lAttribute & 0x3FFE0) == 0 || mthIsDoubleIdRecordCPrimaryKind(X, true);
  }

  /// <summary>
  /// Adds Round away from zero, and the int cast then truncates toward zero. With Round 0.5: 2.6
  /// gives 3, −2.6 gives −3 and 2.4 gives 2.
  /// </summary>
  internal static unsafe int mthRoundingInt(double* Value, double* Round)
  {
    if (*Value < 0.0)
    {
      return (int)(*Value - *Round);
    }
    return (int)(*Value + *Round);
  }

  /// <summary>
  /// Reads only the double at offset 0; the attribute word is not consulted.
  /// </summary>
  internal static unsafe double mthDoubleRecordA_Value(BasicDefinitions.DoubleRecordA* X)
  {
    return *(double*)X;
  }

  internal static unsafe double mthDoubleIdRecordY_Value(BasicDefinitions.DoubleIdRecordY* X)
  {
    return *(double*)X;
  }

  internal static unsafe double mthDoubleIdRecordR_Value(GkTypes.DoubleIdRecordR* X)
  {
    return *(double*)X;
  }

  /// <summary>
  /// Looks only at the primary field, so a record that has just a precision, state bit or secondary
  /// kind still counts as clear.
  /// </summary>
  internal static unsafe bool mthDoubleIdRecordJ_IsClear(BasicDefinitions.DoubleIdRecordJ* X)
  {
    return (*(int*)((byte*)X + 8) & 0x3FFE0) == 0;
  }

  /// <summary>
  /// Same test as the _IsClear check above.
  /// </summary>
  internal static unsafe bool mthDoubleIdRecordJ_IsEmpty(BasicDefinitions.DoubleIdRecordJ* X)
  {
    return (*(int*)((byte*)X + 8) & 0x3FFE0) == 0;
  }

  internal static unsafe bool mthIsDoubleIdRecordLAllowed(GkTypes.DoubleIdRecordL* X)
  {
    uint lAttribute = (uint)*(int*)((byte*)X + 8);
    return (lAttribute & 1) == 0 || (lAttribute & 0x3FFE0) == 0;
  }

  internal static TMeasureKind mthDoubleIdRecordNPrimaryKind()
  {
    return TMeasureKind.MeasureKindWeight;
  }

  internal static unsafe bool mthIsDoubleIdRecordNPrimaryKind(GkTypes.DoubleIdRecordN* X)
  {
    // 6080 is 190 << 5, so this matches primary code 190.
    return (*(int*)((byte*)X + 8) & 0x3FFE0) == 6080;
  }

  /// <summary>
  /// Compares the sign-extended primary field with the enum's integer value.
  /// </summary>
  internal static unsafe bool mthDoubleIdRecordJ_IsPrimaryKind(BasicDefinitions.DoubleIdRecordJ* X, TMeasureKind MeasureKind)
  {
    return ((*(int*)((byte*)X + 8) << 14) >> 19) == (int)MeasureKind;
  }

  internal static unsafe bool mthIsDoubleIdRecordNPrimaryKind(GkTypes.DoubleIdRecordN* X, bool fCheckExtra)
  {
    int num = (*(int*)((byte*)X + 8) << 14) >> 19;
    // 190 is accepted whatever the flag; 190 also appears in the extra list, so the flag adds only
    // 290, 291 and 191.
    if (num == 190)
    {
      return true;
    }
    if (fCheckExtra)
    {
      if (num == 290)
      {
        return true;
      }
      if (num == 291)
      {
        return true;
      }
      if (num == 190)
      {
        return true;
      }
      if (num == 191)
      {
        return true;
      }
    }
    return false;
  }

  internal static unsafe bool mthDoubleIdRecordJ_IsSecondaryKind(BasicDefinitions.DoubleIdRecordJ* X, TMeasureKind MeasureKind)
  {
    // (word << 1) >> 19 isolates bits 18–30, sign-extended from bit 30.
    return ((*(int*)((byte*)X + 8) << 1) >> 19) == (int)MeasureKind;
  }

  internal static TMeasureKind mthDoubleIdRecordNSecondaryKind()
  {
    return TMeasureKind.MeasureKindCurrency;
  }

  internal static unsafe bool mthIsDoubleIdRecordNSecondaryKind(GkTypes.DoubleIdRecordN* X)
  {
    // 52690944 is 201 << 18, so this is true only when the secondary field is exactly 201.
    return (*(int*)((byte*)X + 8) & 2147221504) == 52690944;
  }

  internal static unsafe bool mthIsDoubleIdRecordNSecondaryKind(GkTypes.DoubleIdRecordN* X, bool fCheckUndefined)
  {
    // fCheckUndefined is not consulted; the result matches the one-argument overload.
    return (*(int*)((byte*)X + 8) & 2147221504) == 52690944;
  }

  internal static unsafe bool mthIsDoubleIdRecordNAllowed(GkTypes.DoubleIdRecordN* X)
  {
    uint lAttribute = (uint)*(int*)((byte*)X + 8);
    // Besides the three usual cases, a record whose secondary code is 201 is also allowed.
    if ((lAttribute & 1) == 0 || (lAttribute & 0x3FFE0) == 0 || mthIsDoubleIdRecordNPrimaryKind(X, true))
    {
      return true;
    }
    return (lAttribute & 2147221504u) == 52690944u;
  }

  internal static unsafe TMeasureKind mthDoubleIdRecordY_SecondaryKind(BasicDefinitions.DoubleIdRecordY* X)
  {
    // The field is cast straight to the enum, so codes outside the named members are passed
    // through unchanged.
    return (TMeasureKind)((*(int*)((byte*)X + 8) << 1) >> 19);
  }

  internal static unsafe bool mthDoubleIdRecordY_IsSecondaryKind(BasicDefinitions.DoubleIdRecordY* X, TMeasureKind MeasureKind)
  {
    return ((*(int*)((byte*)X + 8) << 1) >> 19) == (int)MeasureKind;
  }

  internal static unsafe bool mthDoubleIdRecordY_IsPrimaryKind(BasicDefinitions.DoubleIdRecordY* X, TMeasureKind MeasureKind)
  {
    return ((*(int*)((byte*)X + 8) << 14) >> 19) == (int)MeasureKind;
  }

  internal static unsafe int mthIntRecordG_Precision(BasicDefinitions.IntRecordG* X)
  {
    // The nibble in bits 1–4 is stored offset by 8: nibble 10 gives 2 and nibble 0 gives −8, so
    // the range is −8 to 7.
    return ((*(int*)X >> 1) & 15) - 8;
  }

  internal static unsafe int mthDoubleIdRecordZ_Precision(BasicDefinitions.DoubleIdRecordZ* X)
  {
    // Same decoding as for IntRecordG, but read from the word at offset 8.
    return ((*(int*)((byte*)X + 8) >> 1) & 15) - 8;
  }

  internal static unsafe bool mthIntRecordG_HasPrecision(BasicDefinitions.IntRecordG* X)
  {
    // True when the precision nibble is non-zero. The Init methods clear it when no default
    // precision exists, but a precision of −8 also packs to nibble 0 and so reads as absent.
    return (*(int*)X & 30) != 0;
  }

  internal static unsafe bool mthIntRecordG_IsSet(BasicDefinitions.IntRecordG* X)
  {
    // Bit 0 is the same state flag that the Is*Allowed checks test and that SetState and
    // ResetState write.
    return (*(int*)X & 1) != 0;
  }

  internal static bool mthIsUndefinedMeasureKind(TMeasureKind MeasureKind)
  {
    return MeasureKind == TMeasureKind.MeasureKindUndefined;
  }

  internal static unsafe TMeasureKind mthDoubleIdRecordY_PrimaryKind(BasicDefinitions.DoubleIdRecordY* X)
  {
    return (TMeasureKind)((*(int*)((byte*)X + 8) << 14) >> 19);
  }

  internal static unsafe bool mthDoubleIdRecordY_IsClear(BasicDefinitions.DoubleIdRecordY* X)
  {
    return (*(int*)((byte*)X + 8) & 0x3FFE0) == 0;
  }

  internal static unsafe bool mthDoubleIdRecordY_IsEmpty(BasicDefinitions.DoubleIdRecordY* X)
  {
    return (*(int*)((byte*)X + 8) & 0x3FFE0) == 0;
  }

  internal static unsafe bool mthIsDoubleIdRecordRAllowed(GkTypes.DoubleIdRecordR* X)
  {
    uint lAttribute = (uint)*(int*)((byte*)X + 8);
    return (lAttribute & 1) == 0 || (lAttribute & 0x3FFE0) == 0;
  }

  internal static unsafe TMeasureKind mthIntRecordG_SecondaryKind(BasicDefinitions.IntRecordG* X)
  {
    // For IntRecordG the word sits at offset 0, with the fields in the same bit positions as in
    // the doubles' word.
    return (TMeasureKind)((*(int*)X << 1) >> 19);
  }

  internal static unsafe TMeasureKind mthDoubleIdRecordJ_SecondaryKind(BasicDefinitions.DoubleIdRecordJ* X)
  {
    return (TMeasureKind)((*(int*)((byte*)X + 8) << 1) >> 19);
  }

  internal static unsafe TMeasureKind mthIntRecordG_PrimaryKind(BasicDefinitions.IntRecordG* X)
  {
    return (TMeasureKind)((*(int*)X << 14) >> 19);
  }

  internal static unsafe TMeasureKind mthDoubleIdRecordJ_PrimaryKind(BasicDefinitions.DoubleIdRecordJ* X)
  {
    return (TMeasureKind)((*(int*)((byte*)X + 8) << 14) >> 19);
  }

  /// <summary>
  /// The body is empty, so calling it changes nothing.
  /// </summary>
  internal static unsafe void mthCPriceWeightAmount_Cons(GkTypes.CPriceWeightAmount* X)
  {
  }

  internal static unsafe void mthCPriceAmount_Cons(GkTypes.CPriceAmount* X)
  {
  }

  internal static unsafe bool mthFloatRoundingToDecimalPrecision(int Precision, double* Scale)
  {
    // Offsets Precision into case indexes 0–20, giving Scale = 10^Precision for Precision −10 to
    // 10. For example, −2 maps to case 8 and gives 0.01.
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
        *Scale = 10000000.0;
        return true;
      case 18:
        *Scale = 100000000.0;
        return true;
      case 19:
        *Scale = 1000000000.0;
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
  /// Writes only the double; the kinds, precision and state in the word stay as they were.
  /// </summary>
  internal static unsafe void mthDoubleIdRecordD_Set(GkTypes.DoubleIdRecordD* Result, double* Value)
  {
    *(double*)Result = *Value;
  }

  /// <summary>
  /// Zeroes the value and the word. It then sets the precision nibble to 10 (20 = 10 &lt;&lt; 1,
  /// which reads back as 2) and the primary field to 102 (3264 &gt;&gt; 5), and clears the
  /// secondary field and the state bit.
  /// </summary>
  internal static unsafe GkTypes.DoubleIdRecordF* InitDoubleIdRecordF(GkTypes.DoubleIdRecordF* Result, double Value, int ValuePrecision)
  {
    // The mask −11 clears bits 1 and 3 before 20 is ORed in; the mask −258849 clears the primary
    // bits that 3264 leaves unset.
    int* res = (int*)((byte*)Result + 8);
    *(double*)Result = 0.0;
    *res = 0;
    *res = (*res & -11) | 20;
    *res = (*res & -258849) | 3264;
    *res &= -2147221505;
    *res &= -2;
    // The assign call comes last, on a header that is already complete; the record is passed as
    // DoubleIdRecordE.
    mthDoubleIdRecordE_Assign((GkTypes.DoubleIdRecordE*)Result, Value, ValuePrecision);
    return Result;
  }

  /// <summary>
  /// Builds the same header as InitDoubleIdRecordF; its precision of 2 matches
  /// mthCounterDefaultPrecision.
  /// </summary>
  internal static unsafe GkTypes.CCounter* InitCounter(GkTypes.CCounter* Result, double Value, int ValuePrecision)
  {
    int* res = (int*)((byte*)Result + 8);
    *(double*)Result = 0.0;
    *res = 0;
    *res = (*res & -11) | 20;
    *res = (*res & -258849) | 3264;
    *res &= -2147221505;
    *res &= -2;
    mthDoubleIdRecordE_Assign((GkTypes.DoubleIdRecordE*)Result, Value, ValuePrecision);
    return Result;
  }

  internal static unsafe void mthCCounter_Cons(GkTypes.CCounter* X)
  {
  }

  internal static unsafe GkTypes.DoubleIdRecordD* InitDoubleIdRecordD(GkTypes.DoubleIdRecordD* Result, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
  {
    int* res = (int*)((byte*)Result + 8);
    *(double*)Result = 0.0;
    *res = 0;
    // DefValPrecision*2 − 15 masked with 30 puts (DefValPrecision + 8) & 15 into bits 1–4; for
    // example, 2 gives −11, and −11 & 30 = 20, which reads back as 2. Without a default, the
    // nibble is zeroed. The kinds are shifted and masked, so only their low 13 bits are kept, and
    // the state bit stays clear.
    if (IsDefPrecisionExist)
    {
      *res ^= ((DefValPrecision * 2 - 15) ^ *res) & 30;
    }
    else
    {
      *res &= -31;
    }
    *res ^= (((int)PrimaryMeasureKind << 5) ^ *res) & 262112;
    *res ^= (((int)SecondaryMeasureKind << 18) ^ *res) & 2147221504;
    return Result;
  }

  /// <summary>
  /// The XOR-mask idiom copies the state value into bit 0 and leaves every other bit as it was.
  /// </summary>
  internal static unsafe void mthDoubleIdRecordD_SetState(GkTypes.DoubleIdRecordD* X, bool fState)
  {
    int state = fState ? 1 : 0;
    int* res = (int*)((byte*)X + 8);
    *res ^= (*res ^ state) & 1;
  }

  /// <summary>
  /// Clears bit 0 only and returns X so that calls can be chained.
  /// </summary>
  internal static unsafe GkTypes.DoubleIdRecordD* mthDoubleIdRecordD_ResetState(GkTypes.DoubleIdRecordD* X)
  {
    *(int*)((byte*)X + 8) &= -2;
    return X;
  }

  /// <summary>
  /// Same packing as InitDoubleIdRecordD, followed by an explicit clear of the state bit.
  /// </summary>
  internal static unsafe GkTypes.DoubleIdRecordE* InitDoubleIdRecordE(GkTypes.DoubleIdRecordE* Result, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist)
  {
    int* res = (int*)((byte*)Result + 8);
    *(double*)Result = 0.0;
    *res = 0;
    if (IsDefPrecisionExist)
    {
      *res ^= ((DefValPrecision * 2 - 15) ^ *res) & 30;
    }
    else
    {
      *res &= -31;
    }
    *res ^= (((int)PrimaryMeasureKind << 5) ^ *res) & 262112;
    *res ^= (((int)SecondaryMeasureKind << 18) ^ *res) & 2147221504;
    *res &= -2;
    return Result;
  }

  internal static bool mthCounterHasDefaultPrecision()
  {
    return true;
  }

  internal static int mthCounterDefaultPrecision()
  {
    // Matches the precision nibble of 10 that InitCounter writes.
    return 2;
  }

  internal static TMeasureKind mthCounterSecondaryKind()
  {
    return TMeasureKind.MeasureKindUndefined;
  }

  internal static TMeasureKind mthCounterPrimaryKind()
  {
    return TMeasureKind.MeasureKindPiece;
  }

  /// <summary>
  /// Same header as the valued overload, but with no assign step, so the value stays at 0.0.
  /// </summary>
  internal static unsafe GkTypes.DoubleIdRecordF* InitDoubleIdRecordF(GkTypes.DoubleIdRecordF* Result)
  {
    int* res = (int*)((byte*)Result + 8);
    *(double*)Result = 0.0;
    *res = 0;
    *res = (*res & -11) | 20;
    *res = (*res & -258849) | 3264;
    *res &= -2147221505;
    *res &= -2;
    return Result;
  }

  internal static unsafe void mthDoubleIdRecordD_Cons(GkTypes.DoubleIdRecordD* X)
  {
  }

  internal static unsafe void mthDoubleIdRecordE_Cons(GkTypes.DoubleIdRecordE* X)
  {
  }

  internal static unsafe void mthDoubleIdRecordF_Cons(GkTypes.DoubleIdRecordF* X)
  {
  }

  /// <summary>
  /// Same header as the valued InitCounter, without the assign step.
  /// </summary>
  internal static unsafe GkTypes.CCounter* InitCounter(GkTypes.CCounter* Result)
  {
    int* res = (int*)((byte*)Result + 8);
    *(double*)Result = 0.0;
    *res = 0;
    *res = (*res & -11) | 20;
    *res = (*res & -258849) | 3264;
    *res &= -2147221505;
    *res &= -2;
    return Result;
  }

  internal static unsafe bool mthDecimalPrecisionScale(int Precision, double* Scale)
  {
    // Uses the same power-of-ten table, including false and a zero Scale for precisions outside
    // −10 to 10.
    return mthFloatRoundingToDecimalPrecision(Precision, Scale);
  }

  /// <summary>
  /// Like mthDoubleIdRecordD_Set, it writes only the double.
  /// </summary>
  internal static unsafe void mthDoubleIdRecordG_Set(GkTypes.DoubleIdRecordG* Result, double* Value)
  {
    *(double*)Result = *Value;
  }

  /// <summary>
  /// Sets the precision nibble to 9 (18 = 9 &lt;&lt; 1, which reads back as 1) and the primary
  /// field to 104 (3328 &gt;&gt; 5). The mask −13 clears bits 2 and 3, and −258785 clears the
  /// primary bits that 3328 leaves unset; mthDoubleIdRecordH_Assign then runs on the finished
  /// header.
  /// </summary>
  internal static unsafe GkTypes.DoubleIdRecordI* InitBareValue(GkTypes.DoubleIdRecordI* Result, double Value, int ValuePrecision)
  {
    int* res = (int*)((byte*)Result + 8);
    *(double*)Result = 0.0;
    *res = 0;
    *res = (*res & -13) | 18;
    *res = (*res & -258785) | 3328;
    *res &= -2147221505;
    *res &= -2;
    mthDoubleIdRecordH_Assign((GkTypes.DoubleIdRecordH*)Result, Value, ValuePrecision);
    return Result;
  }

  /// <summary>
  /// Builds a header identical to InitBareValue's and takes the same assign step.
  /// </summary>
  internal static unsafe GkTypes.CTemperature* InitTemperature(GkTypes.CTemperature* Result, double Value, int ValuePrecision)
  {
    int* res = (int*)((byte*)Result + 8);
    *(double*)Result = 0.0;
    *res = 0;
    *res = (*res & -13) | 18;
    *res = (*res & -258785) | 3328;
    *res &= -2147221505;
    *res &= -2;
    mthDoubleIdRecordH_Assign((GkTypes.DoubleIdRecordH*)Result, Value, ValuePrecision);
    return Result;
  }

  /// <summary>
  /// The body is empty, so calling it changes nothing.
  /// </summary>
  internal static unsafe void mthTemperature_Cons(GkTypes.CTemperature* X)
  {
  }
}


#pragma warning restore 109
