/*
 * Reads and writes bit fields in measure-kind, quantity, amount and id values, and converts a
 * precision exponent into a power-of-ten scale. It also moves and drops references on shared
 * holders of completed-goods document structures, and tears down vector storage and tree nodes.
 * Everything works through raw pointers, and pointers are stored as 32-bit ints, so these layouts
 * assume a 32-bit process. A value keeps a 32-bit payload or a double at offset 0, followed by a
 * flags word. For id values the flags word is at offset 4: bit 0 is a presence bit and two 13-bit
 * kinds sit at bits 1..13 and 14..26. For quantity and amount values the flags word is at offset
 * 8: bit 0, a precision at bits 1..4, and kinds at bits 5..17 and 18..30. A shared holder keeps an
 * interlocked count in its first word and the payload right after it; TryReleaseHolder frees the
 * 40-byte block once the count reaches zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using RenreTixLib.SysDef.Misc;

using std;

internal partial class Module1
{ 
   
 /// <summary>
 /// Negates HasCompletedDoc; the byte round trip only normalises the result to 0 or 1 for the
 /// one-byte marshalled return.
 /// </summary>
 [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNoCompletedDoc(
      Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList.CCompletedDoc* doc
      )
    {
      return (byte) (!HasCompletedDoc(doc) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reinterprets the first four bytes at value as an unsigned 32-bit number with no range check,
    /// so a stored -1 comes back as 4294967295.
    /// </summary>
    internal static unsafe uint ReadRawUInt(
      NodeHandleValue* value)
    {
      return (uint) *(int*) value;
    }

    /// <summary>
    /// True when the first 32-bit word at value is non-zero; IsZeroFlag below is its exact
    /// negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNonZeroFlag(
      NodeHandleValue* value)
    {
      int result;
      if (*(int*) value == 0)
        result = 0;
      else
        result = 1;
      return (byte) result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsZeroFlag(
      NodeHandleValue* value)
    {
      int result;
      if (*(int*) value == 0)
        result = 0;
      else
        result = 1;
      // Inverts the normalised result, so a word of 0 gives true.
      return (byte) ((byte) result == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Zeroes the payload and the flags word at offset 4. It then stores PrimaryMeasureKind in bits
    /// 1..13 (mask 16382) and SecondaryMeasureKind in bits 14..26 (mask 134201344). Each step uses
    /// x ^ ((new ^ x) &amp; mask), which replaces only the masked bits of x, so kinds wider than 13
    /// bits are cut off. Example: primary 1312 is written as 2624.
    /// </summary>
    internal static unsafe DepartmentsPartA* InitPrecisionMeasureKinds(
      DepartmentsPartA* value,
      CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
      CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind,
      int DefValPrecision,
      [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
      *(int*) value = 0;
      *(int*) ((IntPtr) value + 4) = 0;
      *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) ^ ((int) PrimaryMeasureKind << 1 ^ *(int*) ((IntPtr) value + 4)) & 16382;
      *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) ^ ((int) SecondaryMeasureKind << 14 ^ *(int*) ((IntPtr) value + 4)) & 134201344;
      return value;
    }

    /// <summary>
    /// Packs the kinds the same way as InitPrecisionMeasureKinds, then performs the same reset as
    /// ClearIdValue: the payload becomes 0 and the presence bit is cleared, while both kinds stay
    /// in place.
    /// </summary>
    internal static unsafe MeasureIdValue* InitMeasureKinds(
      MeasureIdValue* value,
      CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind,
      CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
      *(int*) value = 0;
      *(int*) ((IntPtr) value + 4) = 0;
      *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) ^ ((int) PrimaryMeasureKind << 1 ^ *(int*) ((IntPtr) value + 4)) & 16382;
      *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) ^ ((int) SecondaryMeasureKind << 14 ^ *(int*) ((IntPtr) value + 4)) & 134201344;
      *(int*) value = 0;
      *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) & -2;
      return value;
    }

    /// <summary>
    /// Returns kind 1312, the same primary kind InitIdGkDocument writes into a new document id
    /// (2624 = 1312 &lt;&lt; 1).
    /// </summary>
    internal static CGkTypesMesureKindsDefForId.TMeasureKind
      GetDefaultIdMeasureKind()
    {
      return (CGkTypesMesureKindsDefForId.TMeasureKind) 1312;
    }

    /// <summary>
    /// Copies the 32-bit word at Val into the payload slot at offset 0; the flags word at offset 4,
    /// including the presence bit, is left as it was.
    /// </summary>
    internal static unsafe void SetPackedValue(
      DepartmentsPartA* value,
      uint* Val)
    {
      *(int*) value = *(int*) Val;
    }

    /// <summary>
    /// Writes fState into bit 0 of the flags word at offset 4 and keeps bits 1..31, so both kind
    /// fields survive.
    /// </summary>
    internal static unsafe void SetPackedFlag(
      DepartmentsPartA* value,
      [MarshalAs(UnmanagedType.U1)] bool fState)
    {
      int flag;
      if (!fState)
        flag = 0;
      else
        flag = 1;
      int bit = flag;
      *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) ^ (*(int*) ((IntPtr) value + 4) ^ bit) & 1;
    }

    /// <summary>
    /// Marks the id as empty by zeroing the payload and clearing the presence bit. The kinds are
    /// kept, so a later SetIdValue still checks against them.
    /// </summary>
    internal static unsafe MeasureIdValue* ClearIdValue(
      MeasureIdValue* value)
    {
      *(int*) value = 0;
      *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) & -2;
      return value;
    }

    /// <summary>
    /// Stores Val and sets the presence bit only when Val is non-zero and the primary kind is
    /// neither 0 nor 1001; otherwise it falls through to the same reset as ClearIdValue. Example:
    /// kind 1312 with Val 7 gives payload 7 and bit 0 set, while Val 0 always leaves the id empty.
    /// </summary>
    internal static unsafe MeasureIdValue* SetIdValue(
      MeasureIdValue* value,
      uint Val)
    {
      if ((int) Val != 0)
      {
        // Shifting left by 18 drops bits 14 and up, and the arithmetic right shift by 19 brings
        // bits 1..13 down as a signed 13-bit kind, so a kind with bit 13 set reads back negative.
        int kind = *(int*) ((IntPtr) value + 4) << 18 >> 19;
        if ((byte) (kind == 0 ? 1 : 0) == 0 && (byte) (kind == 1001 ? 1 : 0) == 0)
        {
          *(int*) value = (int) Val;
          *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) | 1;
          return value;
        }
      }
      *(int*) value = 0;
      *(int*) ((IntPtr) value + 4) = *(int*) ((IntPtr) value + 4) & -2;
      return value;
    }

    /// <summary>
    /// Has an empty body, like the other Release methods here whose bodies are empty; calling it
    /// neither frees nor changes the document.
    /// </summary>
    internal static unsafe void ReleaseIdGkDocument(
      CIdGkDocument* document)
    {
    }

    /// <summary>
    /// Delegates to SetIdValue and treats the document id as a MeasureIdValue, since both keep the
    /// payload at offset 0 and the flags at offset 4.
    /// </summary>
    internal static unsafe void SetIdGkDocumentValue(
      CIdGkDocument* document,
      uint Val)
    {
      SetIdValue((MeasureIdValue*) document, Val);
    }

    /// <summary>
    /// Builds an id with primary kind 1312 (written as 2624 in bits 1..13) and secondary kind 0,
    /// clears the payload and presence bit, and then lets SetIdValue decide whether Val is stored.
    /// Because 1312 is neither 0 nor 1001, any non-zero Val is kept, and Val 0 leaves the id empty.
    /// </summary>
    internal static unsafe CIdGkDocument* InitIdGkDocument(
      CIdGkDocument* document,
      uint Val)
    {
      *(int*) document = 0;
      *(int*) ((IntPtr) document + 4) = 0;
      *(int*) ((IntPtr) document + 4) = *(int*) ((IntPtr) document + 4) & -13759 | 2624;
      *(int*) ((IntPtr) document + 4) = *(int*) ((IntPtr) document + 4) & -134201345;
      *(int*) document = 0;
      *(int*) ((IntPtr) document + 4) = *(int*) ((IntPtr) document + 4) & -2;
      SetIdValue((MeasureIdValue*) document, Val);
      return document;
    }

    internal static unsafe void ReleasePackedValue(
      DepartmentsPartA* value)
    {
    }

    internal static unsafe void ReleaseIdValue(
      MeasureIdValue* value)
    {
    }

    internal static unsafe void ReleaseIdDocumentStorage(
      CIdGkDocument* document)
    {
    }

    /// <summary>
    /// Tests bit 0 of the flags word, the same presence bit the id helpers set and clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe
      bool
      HasBasicFlag(
        BasicFlags* flags
      )
    {
      return (byte) (*(int*) flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool
      IsNoneMeasureKind(
        CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind
      )
    {
      return (byte) (MeasureKind == CGkTypesMesureKindsDefForQuantity.TMeasureKind.mkNo ? 1 : 0) != 0;
    }

    /// <summary>
    /// Checks that bits 5..17 (mask 262112) of the word at offset 8 are all zero, meaning the
    /// 13-bit kind read by HasQuantityMeasureKind is 0. IsEmptyQuantity performs the identical
    /// test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      IsUnitlessQuantity(
        BasicValueAlz* quantity
      )
    {
      return (byte) ((*(int*) ((IntPtr) quantity + 8) & 262112) == 0 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      IsEmptyQuantity(
        BasicValueAlz* quantity
      )
    {
      return (byte) ((*(int*) ((IntPtr) quantity + 8) & 262112) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns false only when bit 0 of the word at offset 8 is set and the kind in bits 5..17 is
    /// non-zero; a clear bit 0 or a zero kind gives true. IsValueUnset begins with this same test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      IsPrecisionDefined(
        AmaValue* amount
      )
    {
      int result;
      uint bits = (uint) *(int*) ((IntPtr) amount + 8);
      if ((byte) (bits & 1U) != 0 && (byte) ((bits & 262112U) == 0 ? 1 : 0) == 0)
        result = 0;
      else
        result = 1;
      return (byte) result != 0;
    }

    /// <summary>
    /// Returns kind 301, the code IsSpecialMeasureCode always accepts and IsSpecificMeasureType
    /// looks for.
    /// </summary>
    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind
      GetSpecialMeasureKind()
    {
      return (CGkTypesMesureKindsDefForQuantity.TMeasureKind) 301;
    }

    /// <summary>
    /// Compares the masked bits 5..17 without shifting them down, so the constant is the kind
    /// already shifted: 9632 = 301 &lt;&lt; 5.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      IsSpecificMeasureType(
        AmbValue* value
      )
    {
      return (byte) ((*(int*) ((IntPtr) value + 8) & 262112) == 9632 ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      HasQuantityMeasureKind(
        BasicValueAlz* quantity,
        CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind
      )
    {
      // The left shift by 14 discards bits 18..31 and the right shift by 19 drops bits 0..4,
      // leaving bits 5..17 as a signed 13-bit kind to compare with MeasureKind.
      return (byte) (*(int*) ((IntPtr) quantity + 8) << 14 >> 19 == (int) MeasureKind ? 1 : 0) != 0;
    }

    /// <summary>
    /// Reads the same bits 5..17 kind as HasQuantityMeasureKind. Kind 301 always matches, while
    /// 290, 291, 190 and 191 match only when fCheckExtra is true. Example: kind 290 with
    /// fCheckExtra false returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      IsSpecialMeasureCode(
        AmbValue* value,
        [MarshalAs(UnmanagedType.U1)] bool fCheckExtra
      )
    {
      int kind = *(int*) ((IntPtr) value + 8) << 14 >> 19;
      if ((byte) (kind == 301 ? 1 : 0) != 0)
        return true;
      if (fCheckExtra)
      {
        if ((byte) (kind == 290 ? 1 : 0) != 0)
          return true;
        if ((byte) (kind == 291 ? 1 : 0) != 0)
          return true;
        if ((byte) (kind == 190 ? 1 : 0) != 0)
          return true;
        if ((byte) (kind == 191 ? 1 : 0) != 0)
          return true;
      }
      return false;
    }

    internal static unsafe
      CGkTypesMesureKindsDefForQuantity.TMeasureKind
      GetBasicMeasureKind(
        BasicFlags* flags
      )
    {
      // The left shift by 1 discards bit 31 and the right shift by 19 keeps bits 18..30,
      // sign-extended from bit 30. This is a different field from the bits 5..17 kind that
      // GetShiftedMeasureKind reads.
      return (CGkTypesMesureKindsDefForQuantity.TMeasureKind) (*(int*) flags << 1 >> 19);
    }

    /// <summary>
    /// Uses the same bits 18..30 extraction as GetBasicMeasureKind, applied to the flags word that
    /// follows the double at offset 0.
    /// </summary>
    internal static unsafe
      CGkTypesMesureKindsDefForQuantity.TMeasureKind
      GetQuantityMeasureKind(
        BasicValueAlz* quantity
      )
    {
      return (CGkTypesMesureKindsDefForQuantity.TMeasureKind) (*(int*) ((IntPtr) quantity + 8) << 1 >> 19);
    }

    /// <summary>
    /// Compares the bits 18..30 field (see GetQuantityMeasureKind) with MeasureKind.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      IsQuantityMeasureKind(
        BasicValueAlz* quantity,
        CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind
      )
    {
      return (byte) (*(int*) ((IntPtr) quantity + 8) << 1 >> 19 == (int) MeasureKind ? 1 : 0) != 0;
    }

    /// <summary>
    /// Mask 2147221504 covers bits 18..30, the field GetQuantityMeasureKind reads, so this is true
    /// exactly when that field is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      HasNoErrorBits(
        AmbValue* value
      )
    {
      return (byte) ((*(int*) ((IntPtr) value + 8) & 2147221504) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// With fCheckUndefined true the answer is false without reading the value; otherwise it is the
    /// same test as HasNoErrorBits.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      IsDefinedValue(
        AmbValue* value,
        [MarshalAs(UnmanagedType.U1)] bool fCheckUndefined
      )
    {
      if (fCheckUndefined)
        return false;
      int result;
      if ((byte) ((*(int*) ((IntPtr) value + 8) & 2147221504) == 0 ? 1 : 0) == 0)
        result = 0;
      else
        result = 1;
      return result != 0;
    }

    /// <summary>
    /// True when IsPrecisionDefined's test holds (bit 0 clear or bits 5..17 zero). Failing that, it
    /// is true when IsSpecialMeasureCode, with the extra codes enabled, matches the bits 5..17
    /// kind. Example: bit 0 set with kind 290 gives true through the second check, and bit 0 set
    /// with kind 5 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe
      bool
      IsValueUnset(
        AmbValue* value
      )
    {
      int result;
      uint bits = (uint) *(int*) ((IntPtr) value + 8);
      if ((byte) (bits & 1U) != 0 && (byte) ((bits & 262112U) == 0 ? 1 : 0) == 0)
        result = 0;
      else
        result = 1;
      if ((byte) result != 0)
        return true;
      int special;
      if (!IsSpecialMeasureCode(value, true))
        special = 0;
      else
        special = 1;
      return special != 0;
    }

    /// <summary>
    /// Reads the first eight bytes as a double; the quantity, amount and date-time readers below
    /// rely on the same double at offset 0.
    /// </summary>
    internal static unsafe double
      ReadDoubleValue(
        Selsavio.GkTypes.BasicDefinitions.DoubleValue* value
      )
    {
      return *(double*) value;
    }

    internal static unsafe double
      ReadQuantityDouble(
        BasicValueAlz* quantity
      )
    {
      return *(double*) quantity;
    }
    internal static unsafe double
  ReadAmountDouble(
    AmaValue* amount
  )
    {
      return *(double*) amount;
    }

    /// <summary>
    /// Maps Precision in -10..10 to 10 raised to Precision by shifting it into switch cases 0..20.
    /// Example: -2 lands on case 8 and gives 0.01, and 3 lands on case 13 and gives 1000. Any other
    /// input writes 0 to Scale and returns false, so Scale is set on every path.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
      TryGetPrecisionScale(
        int Precision,
        double* Scale
      )
    {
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
          *Scale = 1;
          return true;
        case 11:
          *Scale = 10;
          return true;
        case 12:
          *Scale = 100;
          return true;
        case 13:
          *Scale = 1000;
          return true;
        case 14:
          *Scale = 10000;
          return true;
        case 15:
          *Scale = 100000;
          return true;
        case 16:
          *Scale = 1E+06;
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
          *Scale = 1E+10;
          return true;
        default:
          *Scale = 0;
          return false;
      }
    }

    /// <summary>
    /// Reads bits 5..17 of the flags word, the kind field IsSpecialMeasureCode tests, as a signed
    /// 13-bit value.
    /// </summary>
    internal static unsafe CGkTypesMesureKindsDefForQuantity.TMeasureKind
      GetShiftedMeasureKind(
        BasicFlags* flags
      )
    {
      return (CGkTypesMesureKindsDefForQuantity.TMeasureKind) (*(int*) flags << 14 >> 19);
    }
    /// <summary>
    /// Applies the same bits 5..17 extraction to the word at offset 8 of a quantity.
    /// </summary>
    internal static unsafe CGkTypesMesureKindsDefForQuantity.TMeasureKind
  GetSecondaryMeasureKind(
    BasicValueAlz* quantity
  )
    {
      return (CGkTypesMesureKindsDefForQuantity.TMeasureKind) (*(int*) ((IntPtr) quantity + 8) << 14 >> 19);
    }

    /// <summary>
    /// Bits 1..4 give 0..15, and subtracting 8 maps them to -8..7, which always falls inside
    /// TryGetPrecisionScale's table. Example: bits holding 6 give -2, which scales to 0.01.
    /// </summary>
    internal static unsafe int
      GetBasicPrecisionOffset(
        BasicFlags* flags
      )
    {
      return (*(int*) flags >> 1 & 15) - 8;
    }

    /// <summary>
    /// Uses the same bits 1..4 decoding as GetBasicPrecisionOffset, read from the word at offset 8.
    /// </summary>
    internal static unsafe int
      GetPrecisionOffset(
        AmeFlagsStruct* value
      )
    {
      return (*(int*) ((IntPtr) value + 8) >> 1 & 15) - 8;
    }

    internal static unsafe int
      GetCompactPrecisionOffset(
        AmdValue* value
      )
    {
      return (*(int*) ((IntPtr) value + 8) >> 1 & 15) - 8;
    }

    internal static unsafe void
      ReleaseDoubleValue(
        Selsavio.GkTypes.BasicDefinitions.DoubleValue* value
      )
    {
    }

    internal static unsafe void
      ReleaseBasicFlags(
        BasicFlags* flags
      )
    {
    }

    internal static unsafe void
      ReleaseValueAmf(
        AmountMeasure* value
      )
    {
    }
    internal static unsafe void
      ReleaseQuantityValue(
        BasicValueAlz* quantity
      )
    {
    }

    internal static unsafe void
      ReleasePrecisionValue(
        AmeFlagsStruct* value
      )
    {
    }

    internal static unsafe void
      ReleaseAmountValue(
        AmaValue* amount
      )
    {
    }

    internal static unsafe void
      ReleaseCompactPrecisionValue(
        AmdValue* value
      )
    {
    }

    internal static unsafe void
      ReleaseSpecialMeasureValue(
        AmbValue* value
      )
    {
    }

    internal static unsafe void
      ReleaseRawIntBox(
        NodeHandleValue* value
      )
    {
    }

    internal static unsafe void
      ReleaseAmountGroup(
        AmountGroup* value
      )
    {
    }

    internal static unsafe void
      ReleaseDbLiteIdNode(
        CDbLiteIdNode* value
      )
    {
    }

    /// <summary>
    /// Date-time values are also read as a raw double at offset 0; no conversion to calendar fields
    /// happens here.
    /// </summary>
    internal static unsafe double
      ReadMyDateTimeValue(
        CMyDateTime* dateTime
      )
    {
      return *(double*) dateTime;
    }

    internal static unsafe double
      ReadDateTimeValue(
        Selsavio.GkMisc.CDateTime* dateTime
      )
    {
      return *(double*) dateTime;
    }

    /// <summary>
    /// Each side's first word is a 32-bit pointer to a shared control block. Nothing changes when
    /// target and source are the same object or already share a block. Otherwise target takes the
    /// source block, with its count incremented, or null for an empty source. TryReleaseHolder then
    /// drops the target's previous block and may free it.
    /// </summary>
    internal static unsafe
      Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList*
      AssignCompletedGoodsList(
        Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* target,
        Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* source
      )
    {
      if ((IntPtr) source != (IntPtr) target)
      {
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* sourceHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) *(int*) source;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* targetHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) *(int*) target;
        if ((IntPtr) sourceHolder != (IntPtr) targetHolder)
        {
          if (sourceHolder == null)
            *(int*) target = 0;
          else
          {
            // The count is raised before the pointer is stored and before the old block is
            // released, so target never holds a block whose count leaves it out.
            InterlockedIncrementNative((int*)sourceHolder);
            *(int*) target = (int) sourceHolder;
          }
          TryReleaseHolder(targetHolder);
        }
      }
      return target;
    }

    /// <summary>
    /// Performs the same reference transfer as AssignCompletedGoodsList, for a SharedPtrHolder;
    /// returning target allows assignments to be chained.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr.SharedPtrHolder*
      AssignSharedPtrHolder(
        Selsavio.SharedPtr.SharedPtrHolder* target,
        Selsavio.SharedPtr.SharedPtrHolder* source
      )
    {
      if ((IntPtr) source != (IntPtr) target)
      {
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* sourceHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) *(int*) source;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* targetHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) *(int*) target;
        if ((IntPtr) sourceHolder != (IntPtr) targetHolder)
        {
          if (sourceHolder == null)
            *(int*) target = 0;
          else
          {
            InterlockedIncrementNative((int*)sourceHolder);
            *(int*) target = (int) sourceHolder;
          }
          TryReleaseHolder(targetHolder);
        }
      }
      return target;
    }

    /// <summary>
    /// Performs the same reference transfer as AssignCompletedGoodsList, for a SharedPtrRef.
    /// </summary>
    internal static unsafe Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrRef*
      AssignSharedPtrRef(
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrRef* target,
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrRef* source
      )
    {
      if ((IntPtr) source != (IntPtr) target)
      {
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* sourceHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) *(int*) source;
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* targetHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) *(int*) target;
        if ((IntPtr) sourceHolder != (IntPtr) targetHolder)
        {
          if (sourceHolder == null)
            *(int*) target = 0;
          else
          {
            InterlockedIncrementNative((int*)sourceHolder);
            *(int*) target = (int) sourceHolder;
          }
          TryReleaseHolder(targetHolder);
        }
      }
      return target;
    }

    /// <summary>
    /// Runs DestructCompletedGoodsList first and frees the list's memory only when bit 0 of flags
    /// is set. The same address is returned either way and must not be dereferenced after a freeing
    /// call.
    /// </summary>
    internal static unsafe void* DestroyCompletedGoodsList(
      Selsavio.DBaseAgentGoods.CDBaseCompletedGoodsDocumentsList* list,
      uint flags)
    {
      DestructCompletedGoodsList(list);
      if ((flags & 1U) != 0U)
        delete(list);
      return list;
    }

    /// <summary>
    /// Same transfer as AssignSharedPtrRef but without the self-assignment guard or a return value.
    /// When source and target are one object, their control pointers match and nothing changes.
    /// </summary>
    internal static unsafe void
      CopySharedPtrRef(
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrRef* target,
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrRef* source
      )
    {
      Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* sourceHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) *(int*) source;
      Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* targetHolder = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) *(int*) target;
      if ((IntPtr) sourceHolder != (IntPtr) targetHolder)
      {
        if (sourceHolder == null)
          *(int*) target = 0;
        else
        {
          InterlockedIncrementNative((int*)sourceHolder);
          *(int*) target = (int) sourceHolder;
        }
        TryReleaseHolder(targetHolder);
      }
    }

    /// <summary>
    /// Drops one reference on a control block whose first word is the interlocked count and whose
    /// payload starts four bytes in. When the count reaches zero, the payload's misc block is
    /// released, the 40-byte block is freed and the result is true. A null holder or a count still
    /// above zero returns false; for example, count 2 becomes 1 and the block stays.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
      TryReleaseHolder(
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* pHolder
      )
    {
      if (pHolder == null)
        return false;
      Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* payload;
      if ((byte) (InterlockedDecrementNative((int*)pHolder) == 0 ? 1 : 0) != 0)
      {
        payload = (Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl*) ((IntPtr) pHolder + 4);
        if (payload != null)
        {
          Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct* goods = (Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct*) payload;
          ReleaseMiscBlock((Selsavio.GkMisc.GkMiscBlock*) goods);
          DeallocateSized(pHolder, 40U);
          return true;
        }
      }
      return false;
    }

    internal static unsafe void
      ReleaseCompletedGoodsStruct(
        Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct* _P
      )
    {
    }

    /// <summary>
    /// Also decrements the count. It returns the payload address at offset 4 only when this call
    /// takes the count to zero, and null otherwise, so calling it just to look at the struct gives
    /// up a reference. It frees nothing itself.
    /// </summary>
    internal static unsafe
      Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct*
      GetHolderStruct(
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* holder
      )
    {
      IntPtr address;
      if ((byte) (InterlockedDecrementNative((int*)holder) == 0 ? 1 : 0) != 0)
        address = (IntPtr) holder + 4;
      else
        address = IntPtr.Zero;
      return (Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct*) address;
    }

    /// <summary>
    /// Releases the payload's misc block when pMy is non-null, then passes pMy to DeallocateSized
    /// with size 40 without checking the reference count.
    /// </summary>
    internal static unsafe void
      DestroyHolder(
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* pMy
      )
    {
      if (pMy != null)
      {
        Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct* goods = (Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct*) ((IntPtr) pMy + 4);
        ReleaseMiscBlock((Selsavio.GkMisc.GkMiscBlock*) goods);
      }
      DeallocateSized(pMy, 40U);
    }
    /// <summary>
    /// Releases the payload's misc block unconditionally, then deletes the holder only when bit 0
    /// of flags is set. holder must be non-null, because the payload address is derived from it.
    /// </summary>
    internal static unsafe void*
  DestroyHolderAndFree(
    Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* holder,
    uint flags
  )
    {
      Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct* goods = (Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct*) ((IntPtr) holder + 4);
      ReleaseMiscBlock((Selsavio.GkMisc.GkMiscBlock*) goods);
      if ((flags & 1U) != 0U)
        delete(holder);
      return holder;
    }

    /// <summary>
    /// Releases the payload at offset 4 without touching the count or freeing the holder.
    /// </summary>
    internal static unsafe void
      ReleaseHolderStruct(
        Selsavio.SharedPtr._SharedPtr_Impl.SharedPtrControl* holder
      )
    {
      Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct* goods = (Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct*) ((IntPtr) holder + 4);
      ReleaseMiscBlock((Selsavio.GkMisc.GkMiscBlock*) goods);
    }

    internal static unsafe void
      ReleaseGoodsStruct(
        Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseCompletedGoodsDocumentsStruct* goods
      )
    {
      ReleaseMiscBlock((Selsavio.GkMisc.GkMiscBlock*) goods);
    }

    /// <summary>
    /// Forwards to ReleaseNodeHeadHolder, treating the holder as a NodeHeadHolder.
    /// </summary>
    internal static unsafe void
      ReleaseStdHolderBase(
        StdHolderBase* holder
      )
    {
      ReleaseNodeHeadHolder((NodeHeadHolder*) holder);
    }

    /// <summary>
    /// The container keeps its storage start at offset 0, its end at 4, its capacity end at 8 and
    /// an allocator at 12. When storage exists, iterators are orphaned, FillElementRange runs over
    /// the start-to-end range with that allocator, and the block is deleted. The three pointers are
    /// zeroed in every case. ResetStdVectorBase below does exactly the same.
    /// </summary>
    internal static unsafe void
      ClearStdVectorBase(
        NodeContainer* container
      )
    {
      if (*(int*) container != 0)
      {
        OrphanAllIterators((_Container_base0*) container);
        _Nonscalar_ptr_iterator_tag iteratorTypeStruct = new _Nonscalar_ptr_iterator_tag();
        FillElementRange((ElementBlock*) *(int*) container, (ElementBlock*) *(int*) ((IntPtr) container + 4), (ElementAllocator2*) ((IntPtr) container + 12), iteratorTypeStruct);
        delete((void*) *(int*) container);
      }
      *(int*) container = 0;
      *(int*) ((IntPtr) container + 4) = 0;
      *(int*) ((IntPtr) container + 8) = 0;
    }

    /// <summary>
    /// Frees the block whose pointer is stored at offset 4; the list object itself is not freed.
    /// </summary>
    internal static unsafe void
      DeleteStdNodeWrapper(
        NodeList* list
      )
    {
      delete((void*) *(int*) ((IntPtr) list + 4));
    }

    internal static unsafe void
      ResetStdVectorBase(
        NodeContainer* container
      )
    {
      if (*(int*) container != 0)
      {
        OrphanAllIterators((_Container_base0*) container);
        _Nonscalar_ptr_iterator_tag iteratorTypeStruct = new _Nonscalar_ptr_iterator_tag();
        FillElementRange((ElementBlock*) *(int*) container, (ElementBlock*) *(int*) ((IntPtr) container + 4), (ElementAllocator2*) ((IntPtr) container + 12), iteratorTypeStruct);
        delete((void*) *(int*) container);
      }
      *(int*) container = 0;
      *(int*) ((IntPtr) container + 4) = 0;
      *(int*) ((IntPtr) container + 8) = 0;
    }

    internal static unsafe void
      ReleaseStdEmptyBase(
      StdEmptyBase* value
    )
    {
    }

    /// <summary>
    /// Iterators compare only their first word, the node pointer.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
      IsStdIteratorNotEqual(
        NodeIteratorAlt* iterator,
        NodeIteratorAlt* _Right
      )
    {
      return (byte) ((byte) (*(int*) iterator == *(int*) _Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Size in bytes of a shared holder block, matching the 40 passed to DeallocateSized by
    /// TryReleaseHolder and DestroyHolder.
    /// </summary>
    internal static uint
      GetHolderSize()
    {
      return 40;
    }

    /// <summary>
    /// Tree nodes keep links at offsets 0, 4 and 8, a value area at 12, a byte at 28 and, at 29,
    /// the byte that stops DestroyTreeNodes.
    /// </summary>
    internal static unsafe sbyte*
      GetTreeNodeValuePtr(
        NodeTree._Node* _Pnode
      )
    {
      return (sbyte*) ((IntPtr) _Pnode + 28);
    }

    internal static unsafe sbyte*
      IdentityCharPtr(
        sbyte* _Arg
      )
    {
      return _Arg;
    }

    internal static unsafe void
      SwapChars(
        sbyte* _Left,
        sbyte* _Right
      )
    {
      sbyte num = *_Left;
      *_Left = *_Right;
      *_Right = num;
    }

    /// <summary>
    /// Resets the iterator through InitNodeIterator and returns it for chaining.
    /// </summary>
    internal static unsafe NodeIteratorAlt*
      ResetStdIterator(
        NodeIteratorAlt* iterator
      )
    {
      InitNodeIterator((NodeIterator*)iterator);
      return iterator;
    }

    /// <summary>
    /// An iterator's first word is the node pointer it refers to.
    /// </summary>
    internal static unsafe NodeTree._Node*
      GetTreeNodeFromIterator(
        NodeIterator* iterator
      )
    {
      return (NodeTree._Node*) *(int*) iterator;
    }

    internal static unsafe sbyte*
      GetTreeNodeIsNilPtr(
        NodeTree._Node* _Pnode
      )
    {
      return (sbyte*) ((IntPtr) _Pnode + 29);
    }

    internal static unsafe void
      ReleaseStdAoc(
        StdAoc* value
      )
    {
    }

    internal static unsafe void
      ReleaseStdValueBox(
        StdValueBox* value
      )
    {
    }

    /// <summary>
    /// Frees value only when bit 0 of flags is set and returns the pointer unchanged either way.
    /// </summary>
    internal static unsafe void*
      DestroyStdValueBox(
        StdValueBox* value,
        uint flags
      )
    {
      if ((flags & 1U) != 0U)
        delete(value);
      return value;
    }

    internal static unsafe void
      ReleaseStdValueBoxPtr(
        StdValueBox* _Ptr
      )
    {
    }

    internal static unsafe void
      ReleaseStdAlvalBox(
        StdAlvalBox* allocator,
        StdValueBox* _Ptr
      )
    {
    }

    internal static unsafe void
      ReleaseStdAlvalDest(
        StdAlvalBox* _Alval,
        StdValueBox* _Pdest
      )
    {
    }

    internal static unsafe StdValueBox*
      IdentityValueBox(
        StdValueBox* _Val
      )
    {
      return _Val;
    }

    internal static unsafe StdValueBox*
      GetTreeNodeValueAddress(
        NodeTree._Node* _Pnode
      )
    {
      return (StdValueBox*) ((IntPtr) _Pnode + 12);
    }

    /// <summary>
    /// Deletes nodes starting at _Rootnode until it reaches a node whose byte at offset 29 is
    /// non-zero; that node is left alive. Each step recurses into the subtree linked at offset 8
    /// and then follows the offset-0 link in the loop. As a result, recursion depth grows only
    /// along offset-8 links.
    /// </summary>
    internal static unsafe void
      DestroyTreeNodes(
        NodeHeadHolder* tree,
        NodeTree._Node* _Rootnode
      )
    {
      NodeTree._Node* node = _Rootnode;
      if (*(sbyte*) ((IntPtr) _Rootnode + 29) == 0)
      {
        do
        {
          DestroyTreeNodes(tree, (NodeTree._Node*) *(int*) ((IntPtr) node + 8));
          // The next link is read before the current node is deleted, because the node's memory is
          // gone once freed.
          node = (NodeTree._Node*) *(int*) node;
          delete(_Rootnode);
          _Rootnode = node;
        }
        while (*(sbyte*) ((IntPtr) node + 29) == 0);
      }
    }

    internal static unsafe NodeTree._Node**
      GetTreeNodeLeftLink(
        NodeTree._Node* _Pnode
      )
    {
      return (NodeTree._Node**) ((IntPtr) _Pnode + 4);
    }

    /// <summary>
    /// The tree holder keeps its head node pointer at offset 4; this method and GetRootRightLink
    /// return the addresses of that head's links at offsets 4 and 8.
    /// </summary>
    internal static unsafe NodeTree._Node**
      GetRootLeftLink(
        NodeHeadHolder* tree
      )
    {
      return (NodeTree._Node**) (*(int*) ((IntPtr) tree + 4) + 4);
    }

    internal static unsafe NodeTree._Node**
      GetTreeNodeRightLink(
        NodeTree._Node* _Pnode
      )
    {
      return (NodeTree._Node**) ((IntPtr) _Pnode + 8);
    }

    internal static unsafe NodeTree._Node**
      GetRootRightLink(
        NodeHeadHolder* tree
      )
    {
      return (NodeTree._Node**) (*(int*) ((IntPtr) tree + 4) + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool
      IsStdIteratorEqual(
        NodeIteratorAlt* iterator,
        NodeIteratorAlt* _Right
      )
    {
      return (byte) (*(int*) iterator == *(int*) _Right ? 1 : 0) != 0;
    }

    /// <summary>
    /// Frees _Ptr with delete; count and allocator do not change what is released.
    /// </summary>
    internal static unsafe void
      DeallocateStdNode(
        ElementAllocator2* allocator,
        ElementBlock* _Ptr,
        uint count
      )
    {
      delete(_Ptr);
    }

    /// <summary>
    /// Works like GetHolderStruct, but for blocks whose payload starts at offset 8. It decrements
    /// the count and returns the payload only when the count reaches zero, otherwise null.
    /// </summary>
    internal static unsafe
      Selsavio.DBaseAgent.CGoodsManagerDef.CDbDoc*
      GetDbDocFromHolder(
        Selsavio.SharedPtr._SharedPtr_Impl.SharedBlockAqc* holder
      )
    {
      IntPtr address;
      if ((byte) (InterlockedDecrementNative((int*)holder) == 0 ? 1 : 0) != 0)
        address = (IntPtr) holder + 8;
      else
        address = IntPtr.Zero;
      return (Selsavio.DBaseAgent.CGoodsManagerDef.CDbDoc*) address;
    }

    /// <summary>
    /// Empty body, as with the Release methods that follow for document parts and rows; none of
    /// them change memory.
    /// </summary>
    internal static unsafe void
      ReleaseDocHeaderPart(
        DocHeaderPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocLinkPart(
        DocLinkPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDbLiteIdDoc(
        Selsavio.GkTypes.CDbLiteIdDoc* value
      )
    {
    }

    internal static unsafe void
      ReleaseDbDocHeaderFlags(
        Selsavio.DBaseAgent.CGoodsManagerDef.CDbDocHeader.CFlags* value
      )
    {
    }

    internal static unsafe void
      ReleaseStdAqhPart(
        StdAqhPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocEntryPart(
        Selsavio.GkTypes.DocEntryPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocItemPart(
        Selsavio.GkTypes.DocItemPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseIdGoods(
        CIdGoods* value
      )
    {
    }

    internal static unsafe void
      ReleaseDbDocRowCommon(
        Selsavio.DBaseAgent.CGoodsManagerDef.CDbDocRowCommon* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocAqkPart(
        Selsavio.GkTypes.DocAqkPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocAqlPart(
        Selsavio.GkTypes.DocAqlPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocAqmPart(
        Selsavio.GkTypes.AmountQualifier* value
      )
    {
    }

    internal static unsafe void
      ReleaseGoodsAmountUnit(
        CGoodsAmountUnit* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocAqnPart(
        Selsavio.GkTypes.DocAqnPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocAqoPart(
        Selsavio.GkTypes.DocAqoPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDocAqpPart(
        Selsavio.GkTypes.DocAqpPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseDbDocRow(
        Selsavio.DBaseAgent.CGoodsManagerDef.CDbDocRow* value
      )
    {
    }

    internal static unsafe void
      ReleaseDbDocRowSpecCopy(
        Selsavio.DBaseAgent.CGoodsManagerDef.CDbDocRow_SpecCopy* value
      )
    {
    }

    internal static unsafe void
      ReleaseStdAqqPart(
        StdAqqPart* value
      )
    {
    }

    internal static unsafe void
      ReleaseStdAqrPart(
        ElemAqr* value
      )
    {
    }
/// <summary>
/// Same flag-controlled delete as DestroyStdValueBox: memory is freed only when bit 0 of flags is
/// set.
/// </summary>
internal static unsafe void*
  DestroyStdAqrPart(
    ElemAqr* value,
    uint flags
  )
    {
      if ((flags & 1U) != 0U)
        delete(value);
      return value;
    }
}
