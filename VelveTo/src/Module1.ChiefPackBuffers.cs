/*
 * Packs and reads two-word identifier records, and keeps the byte counts for buffers and a packet
 * input stream, all through raw pointer offsets that assume 4-byte pointers and ints. An
 * identifier record keeps a raw value in its first word. Its second word holds a state bit 0, a
 * primary kind in bits 1–13 and a secondary kind in bits 14–26. The Init routines build that word,
 * the checked setters keep a value only for an accepted primary kind, and CopyDefinition copies
 * only between records whose kinds match. The buffer helpers treat a BufferBlock as begin, end and
 * capacity-end pointers at offsets 0, 4 and 8, and clamp stream positions and sizes against a
 * reserve before comparing them.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Zeroes both words, then writes PrimaryMeasureKind into bits 1–13 and SecondaryMeasureKind
    /// into bits 14–26 of the second word with the x ^ ((v ^ x) &amp; mask) idiom, which replaces
    /// only the masked bits; the value and state bit 0 stay zero. Each kind keeps only its low 13
    /// bits: kind 1316 becomes 2632 in the primary field, and kind 5000 reads back through the
    /// sign-extending getters as 5000 - 8192 = -3192.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.RawMeasureDefinition* InitMeasureDefinition(Selsavio.GkTypes.RawMeasureDefinition * a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)a + 4)) & 16382;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)a + 4)) & 134201344;
        return a;
    }
    /// <summary>
    /// Writes the same kind fields as InitMeasureDefinition, then does what ResetValue does, so the
    /// record holds its kinds with value 0 and state bit 0 clear, ready for SetCheckedValue.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.RawMeasureValue* InitMeasureDefinitionCleared(Selsavio.GkTypes.RawMeasureValue * a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)a + 4)) & 16382;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)a + 4)) & 134201344;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// 1316 is the primary kind that InitReportForm stores as 2632 in bits 1–13.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind CreateDefaultMeasureKind()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1316;
    }
    /// <summary>
    /// Copies only the value word and leaves state bit 0 as it was, so a change in whether a value
    /// is present also needs SetStateFlag.
    /// </summary>
    internal static unsafe void AssignRawValue(Selsavio.GkTypes.RawMeasureDefinition * a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }
    /// <summary>
    /// Rewrites bit 0 of the second word from fState and leaves both kind fields and the value word
    /// unchanged.
    /// </summary>
    internal static unsafe void SetStateFlag(Selsavio.GkTypes.RawMeasureDefinition * a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int stateValue;
        if (!fState)
        {
            stateValue = 0;
        }
        else
        {
            stateValue = 1;
        }
        // stateBit is 0 or 1, so masking (old ^ stateBit) with 1 flips bit 0 only when it differs
        // from the wanted state.
        int stateBit = stateValue;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ (*(int*)((nint)a + 4) ^ stateBit) & 1;
    }
    /// <summary>
    /// Clears the value word and state bit 0 but keeps both kind fields; every Cleared initializer
    /// ends with this same step.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.RawMeasureValue* ResetValue(Selsavio.GkTypes.RawMeasureValue * a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// Keeps Val and sets state bit 0 only for a nonzero Val on a record whose primary kind is
    /// neither 0 nor 1001; in every other case the value and the bit are cleared, so a value of 0
    /// never counts as present.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.RawMeasureValue* SetCheckedValue(Selsavio.GkTypes.RawMeasureValue * a, uint Val)
    {
        // (word << 18 >> 19) moves bit 13 to the sign position and shifts back arithmetically,
        // which yields bits 1–13 as a signed kind. Example: kind 1316 with Val 7 stores 7 and sets
        // bit 0, while a freshly zeroed record (kind 0) drops any Val.
        if (Val != 0u && (*(int*)((nint)a + 4) << 18 >> 19) != 0 && (*(int*)((nint)a + 4) << 18 >> 19) != 1001)
        {
            *(int*)a = (int)Val;
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) | 1;
        }
        else
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        }
        return a;
    }
    /// <summary>
    /// Treats the report form as a RawMeasureValue, so SetCheckedValue's kind check decides whether
    /// Val is kept.
    /// </summary>
    internal static unsafe void SetReportFormValue(Selsavio.GkTypes.CIdReportForm * a, uint Val)
    {
        Module1.SetCheckedValue((Selsavio.GkTypes.RawMeasureValue*)a, Val);
    }
    /// <summary>
    /// Because the word was just zeroed, &amp; -13751 | 2632 leaves bits 1–13 equal to 2632, which
    /// is primary kind 1316, the value CreateDefaultMeasureKind returns. &amp; -134201345 then
    /// clears bits 14–26, making the secondary kind 0. Since 1316 is neither 0 nor 1001, a nonzero
    /// Val ends up stored with bit 0 set, and Val 0 leaves an empty record.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdReportForm* InitReportForm(Selsavio.GkTypes.CIdReportForm * a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & -13751 | 2632);
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        // This call must come after the kind is written, because SetCheckedValue reads bits 1–13
        // to accept Val; on a kind still at 0 every Val would be dropped.
        Module1.SetCheckedValue((Selsavio.GkTypes.RawMeasureValue*)a, Val);
        return a;
    }
    /// <summary>
    /// Uses the same layout as InitMeasureDefinition for a FlagWordAlt: both words zeroed, primary
    /// kind in bits 1–13, secondary kind in bits 14–26, value and state bit left 0.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordAlt* InitSecondaryMeasureDefinition(Selsavio.GkTypes.FlagWordAlt * a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)a + 4)) & 16382;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)a + 4)) & 134201344;
        return a;
    }
    /// <summary>
    /// Same steps as InitMeasureDefinitionCleared, applied to a FlagWordJ: kinds written, then
    /// value word and state bit 0 cleared.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordJ* InitPayModeDefinitionCleared(Selsavio.GkTypes.FlagWordJ * a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)a + 4)) & 16382;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)a + 4)) & 134201344;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// 1300 is the primary kind that InitPayMode stores as 2600 in bits 1–13.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind CreatePayModeMeasureKind()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1300;
    }
    /// <summary>
    /// Copies the value word only, and state bit 0 is untouched, as in AssignRawValue.
    /// </summary>
    internal static unsafe void AssignSecondaryRawValue(Selsavio.GkTypes.FlagWordAlt * a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }
    /// <summary>
    /// Sets bit 0 of a FlagWordAlt from fState, leaving the kinds and the value alone.
    /// </summary>
    internal static unsafe void SetSecondaryStateFlag(Selsavio.GkTypes.FlagWordAlt * a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int stateValue;
        if (!fState)
        {
            stateValue = 0;
        }
        else
        {
            stateValue = 1;
        }
        int stateBit = stateValue;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ (*(int*)((nint)a + 4) ^ stateBit) & 1;
    }
    /// <summary>
    /// Clears the value and state bit 0 of a FlagWordJ while keeping both kinds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordJ* ResetPayModeValue(Selsavio.GkTypes.FlagWordJ * a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// Uses the same acceptance rule as SetCheckedValue: a nonzero Val with a primary kind other
    /// than 0 and 1001 is stored with bit 0 set, and anything else clears the value and the bit.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordJ* SetPayModeCheckedValue(Selsavio.GkTypes.FlagWordJ * a, uint Val)
    {
        if (Val != 0u && (*(int*)((nint)a + 4) << 18 >> 19) != 0 && (*(int*)((nint)a + 4) << 18 >> 19) != 1001)
        {
            *(int*)a = (int)Val;
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) | 1;
        }
        else
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        }
        return a;
    }
    internal static unsafe void ClearPayMode(Selsavio.GkTypes.CIdPayMode * a)
    {
    
    }
    /// <summary>
    /// Views the pay-mode id as a FlagWordJ so that the checked setter's kind rule applies.
    /// </summary>
    internal static unsafe void SetPayModeValue(Selsavio.GkTypes.CIdPayMode * a, uint Val)
    {
        Module1.SetPayModeCheckedValue((Selsavio.GkTypes.FlagWordJ*)a, Val);
    }
    /// <summary>
    /// On the zeroed word, &amp; -13783 | 2600 sets bits 1–13 to 2600, which is primary kind 1300
    /// as returned by CreatePayModeMeasureKind. The secondary field is then cleared and the value
    /// reset. Example: Val 3 gives value 3 with bit 0 set, and Val 0 gives value 0 with bit 0
    /// clear.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdPayMode* InitPayMode(Selsavio.GkTypes.CIdPayMode * a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = (*(int*)((nint)a + 4) & -13783 | 2600);
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        // Comes after the kind write for the same reason as in InitReportForm: the acceptance test
        // reads bits 1–13.
        Module1.SetPayModeCheckedValue((Selsavio.GkTypes.FlagWordJ*)a, Val);
        return a;
    }
    /// <summary>
    /// Packs the same two kind fields into a FuelPumpId, with both words zeroed first and value and
    /// state bit left 0.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelPumpId* InitTertiaryMeasureDefinition(Selsavio.GkTypes.FuelPumpId * a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)a + 4)) & 16382;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)a + 4)) & 134201344;
        return a;
    }
    /// <summary>
    /// Writes the kinds into a FlagWordK, then clears the value word and state bit 0.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordK* InitFuelPumpDefinitionCleared(Selsavio.GkTypes.FlagWordK * a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)a + 4)) & 16382;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)a + 4)) & 134201344;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// 1105 is the primary kind that InitFuelPump stores as 2210 in bits 1–13.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind CreateFuelMeasureKind()
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1105;
    }
    /// <summary>
    /// Copies the value word only and leaves state bit 0 as it was.
    /// </summary>
    internal static unsafe void AssignTertiaryRawValue(Selsavio.GkTypes.FuelPumpId * a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }
    /// <summary>
    /// Sets bit 0 of a FuelPumpId from fState without touching the kinds or the value.
    /// </summary>
    internal static unsafe void SetTertiaryStateFlag(Selsavio.GkTypes.FuelPumpId * a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int stateValue;
        if (!fState)
        {
            stateValue = 0;
        }
        else
        {
            stateValue = 1;
        }
        int stateBit = stateValue;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) ^ (*(int*)((nint)a + 4) ^ stateBit) & 1;
    }
    /// <summary>
    /// Clears the value and state bit 0 of a FlagWordK and keeps its kinds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordK* ResetFuelPumpValue(Selsavio.GkTypes.FlagWordK * a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// Keeps Val with bit 0 set only when Val is nonzero and the primary kind is neither 0 nor
    /// 1001; otherwise it clears both.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FlagWordK* SetFuelPumpCheckedValue(Selsavio.GkTypes.FlagWordK * a, uint Val)
    {
        if (Val != 0u && (*(int*)((nint)a + 4) << 18 >> 19) != 0 && (*(int*)((nint)a + 4) << 18 >> 19) != 1001)
        {
            *(int*)a = (int)Val;
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) | 1;
        }
        else
        {
            *(int*)a = 0;
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        }
        return a;
    }
    internal static unsafe void ClearFuelPump(Selsavio.GkTypes.CIdFuelPump * a)
    {
    
    }
    /// <summary>
    /// Views the fuel-pump id as a FlagWordK so that the checked setter's kind rule applies.
    /// </summary>
    internal static unsafe void SetFuelPumpValue(Selsavio.GkTypes.CIdFuelPump * a, uint Val)
    {
        Module1.SetFuelPumpCheckedValue((Selsavio.GkTypes.FlagWordK*)a, Val);
    }
    /// <summary>
    /// On the zeroed word, &amp; -14173 | 2210 sets bits 1–13 to 2210, which is primary kind 1105
    /// as from CreateFuelMeasureKind. The secondary kind is cleared to 0, and
    /// SetFuelPumpCheckedValue alone decides whether Val is kept.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdFuelPump* InitFuelPump(Selsavio.GkTypes.CIdFuelPump * a, uint Val)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -14173 | 2210;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        Module1.SetFuelPumpCheckedValue((Selsavio.GkTypes.FlagWordK*)a, Val);
        return a;
    }
    /// <summary>
    /// Compares only the two kind fields of the second words (bits 1–13 and 14–26) and ignores the
    /// value words and state bit 0. Example: kinds (1316, 0) against (1316, 5) give false because
    /// the secondary fields differ, while the same kinds holding values 4 and 9 give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreDefinitionsEqual(Selsavio.GkTypes.BasicDefinitions.BitWordBase* h, Selsavio.GkTypes.DefinitionFlags * a)
    {
        int result;
        int sourceWord = *(int*)((nint)a + 4);
        int targetWord = *(int*)((nint)h + 4);
        if (((byte)(((targetWord ^ sourceWord) & 16382) == 0 ? 1 : 0) != 0 ? 1 : 0) != 0 && (((byte)(((targetWord ^ sourceWord) & 134201344) == 0 ? 1 : 0) != 0 ? 1 : 0) != 0 ? 1 : 0) != 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }
    /// <summary>
    /// Clears only state bit 0, and the value word keeps its old number.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DefinitionFlags* ClearFlagBit(Selsavio.GkTypes.DefinitionFlags * a)
    {
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        return a;
    }
    /// <summary>
    /// Returns the first word whatever state bit 0 says, so a record cleared with ClearFlagBit
    /// still reports its old value here.
    /// </summary>
    internal static unsafe uint GetRawValue(Selsavio.GkTypes.DefinitionFlags * a)
    {
        return (uint)*(int*)a;
    }
    /// <summary>
    /// Copies a into h only when the two kind fields match. On a mismatch, h keeps its own value
    /// and kinds but loses state bit 0, so it reads as unset. Passing the same record for both
    /// skips all work, and h is returned in every case.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DefinitionFlags* CopyDefinition(Selsavio.GkTypes.DefinitionFlags* h, Selsavio.GkTypes.DefinitionFlags * a)
    {
        if (a != h)
        {
            if (!Module1.AreDefinitionsEqual((Selsavio.GkTypes.BasicDefinitions.BitWordBase*)h, a))
            {
                *(int*)((nint)h + 4) = *(int*)((nint)h + 4) & -2;
            }
            else
            {
                *(int*)h = *(int*)a;
                int stateValue;
                int stateBit;
                // Bit 0 of h is rebuilt from IsValueEmpty on the source, not copied from the
                // source's own bit 0.
                byte hasValue = (byte)(!Module1.IsValueEmpty((global::Selsavio.GkTypes.DiscountValue*)(a)) ? 1 : 0);
                if (hasValue == 0)
                {
                    stateValue = 0;
                }
                else
                {
                    stateValue = 1;
                }
                stateBit = stateValue;
                *(int*)((nint)h + 4) = *(int*)((nint)h + 4) ^ (*(int*)((nint)h + 4) ^ stateBit) & 1;
            }
        }
        return h;
    }
    /// <summary>
    /// Forwards to CopyDefinition, so a holder takes a's value only when the kinds match.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.DefinitionHolder* CopyDefinitionHolder(Selsavio.GkTypes.DefinitionHolder* h, Selsavio.GkTypes.DefinitionHolder * a)
    {
        Module1.CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)h, (Selsavio.GkTypes.DefinitionFlags*)a);
        return h;
    }
    /// <summary>
    /// Forwards to CopyDefinition, with the same rule that kinds must match.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdMsgConnector* CopyMessageConnector(Selsavio.GkTypes.CIdMsgConnector * h, Selsavio.GkTypes.CIdMsgConnector * a)
    {
        Module1.CopyDefinition((Selsavio.GkTypes.DefinitionFlags*)h, (Selsavio.GkTypes.DefinitionFlags*)a);
        return h;
    }
    /// <summary>
    /// Reads bits 14–26 of the second word (&lt;&lt; 5 puts bit 26 at the sign, &gt;&gt; 19 shifts
    /// back arithmetically) and compares that secondary kind with MeasureKind; the primary field is
    /// not examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMeasureKind(Selsavio.GkTypes.BasicDefinitions.BitWordBase* a, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind MeasureKind)
    {
        return (((byte)((*(int*)((nint)a + 4) << 5 >> 19 == (int)MeasureKind ? 1 : 0)) != 0 ? 1 : 0)) != 0;
    }
    /// <summary>
    /// Extracts the same bits 14–26, but from the first word of a MeasureKindView.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKindOf(Selsavio.GkTypes.BasicDefinitions.MeasureKindView* a)
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(*(int*)a << 5 >> 19);
    }
    /// <summary>
    /// Returns the secondary kind sign-extended from 13 bits, so a stored field of 4096 or more
    /// comes back negative.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetMeasureKind(Selsavio.GkTypes.BasicDefinitions.BitWordBase* a)
    {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)(*(int*)((nint)a + 4) << 5 >> 19);
    }
    /// <summary>
    /// Tests bit 27 of the view's first word, just above the 14–26 field that GetMeasureKindOf
    /// reads.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsFlagSet(Selsavio.GkTypes.BasicDefinitions.MeasureKindView* a)
    {
        return (((byte)((*(int*)a >> 27 & 1) != 0 ? 1 : 0)) != 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// The capacity is at offset 20 and the length at offset 16. Only a capacity of 16 or more
    /// means offset 0 holds a heap pointer, which is freed. The buffer then ends in the empty state
    /// InitStringBuffer sets: capacity 15, length 0 and a zero first byte.
    /// </summary>
    internal static unsafe void ResetStringBuffer(std.StringBuffer * a)
    {
        if (16u <= (uint)(*(int*)((nint)a + 20)))
        {
            Module1.delete((void*)*(int*)a);
        }
        *(int*)((nint)a + 20) = 15;
        *(int*)((nint)a + 16) = 0;
        *(byte*)a = 0;
    }
    /// <summary>
    /// Returns a unchanged, and _Al is not stored.
    /// </summary>
    internal static unsafe std.AllocatorHolder* InitAllocatorHolder(std.AllocatorHolder * a, std.Allocator* _Al)
    {
        return a;
    }
    internal static unsafe std.Allocator* GetAllocator(std.Allocator * a)
    {
        return a;
    }
    internal static unsafe void DestroyAllocatorHolder(std.AllocatorHolder * holder)
    {
    
    }
    /// <summary>
    /// Frees _Ptr with delete; the allocator and count play no part in the release.
    /// </summary>
    internal static unsafe void DeallocateBuffer(std.Allocator * allocator, sbyte* _Ptr, uint count)
    {
        Module1.delete(_Ptr);
    }
    internal static unsafe void CopyChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    /// <summary>
    /// Sets the empty state that ResetStringBuffer returns to: capacity 15 at offset 20, length 0
    /// at offset 16 and a zero byte at offset 0, with no heap pointer to free.
    /// </summary>
    internal static unsafe std.StringBuffer* InitStringBuffer(std.StringBuffer * a)
    {
        *(int*)((nint)a + 20) = 15;
        *(int*)((nint)a + 16) = 0;
        *(byte*)a = 0;
        return a;
    }
    /// <summary>
    /// Stores the stream pointer as a 32-bit int at offset 0 and clears the byte at offset 4 that
    /// IsPackerEmpty tests.
    /// </summary>
    internal static unsafe Selsavio.DataPackerStuff.DataPacker* InitDataPacker(Selsavio.DataPackerStuff.DataPacker * a, RenreTixLib.Misc.InputBufferStream* Buf)
    {
        *(int*)a = (int)Buf;
        *(byte*)((nint)a + 4) = 0;
        return a;
    }
    /// <summary>
    /// True while the byte at offset 4 is still 0, as InitDataPacker leaves it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPackerEmpty(Selsavio.DataPackerStuff.DataPacker * a)
    {
        return ((byte)(*(byte*)((nint)a + 4) == 0 ? 1 : 0) != 0 ? 1 : 0) != 0;
    }
    internal static unsafe void ReleaseReportRecordF(Selsavio.GkTypes.FiscalRegId * a)
    {
    
    }
    internal static unsafe void ReleaseReportRecordI(Selsavio.GkTypes.FlagWordIter * a)
    {
    
    }
    internal static unsafe void ReleaseFiscalRegistration(Selsavio.GkTypes.CIdFiscalReg * a)
    {
    
    }
    internal static unsafe void ReleaseSecondaryMeasureDefinition(Selsavio.GkTypes.FlagWordAlt * a)
    {
    
    }
    internal static unsafe void ReleasePayModeRecord(Selsavio.GkTypes.FlagWordJ * a)
    {
    
    }
    internal static unsafe void ReleasePayModeId(Selsavio.GkTypes.CIdPayMode * a)
    {
    
    }
    internal static unsafe void ReleaseTertiaryMeasureDefinition(Selsavio.GkTypes.FuelPumpId * a)
    {
    
    }
    internal static unsafe void ReleaseFuelPumpRecord(Selsavio.GkTypes.FlagWordK * a)
    {
    
    }
    internal static unsafe void ReleaseFuelPumpId(Selsavio.GkTypes.CIdFuelPump * a)
    {
    
    }
    /// <summary>
    /// The iterator's only word is the byte pointer.
    /// </summary>
    internal unsafe static byte* GetBufferPointer(std.BufferIterator * a)
    {
        return (byte*)*(int*)a;
    }
    /// <summary>
    /// A ResizableBuffer keeps its BufferBlock pointer at offset 0, a spare amount at offset 12 and
    /// a rounding granularity at offset 16, both filled by InitResizableBuffer. The needed size is
    /// used bytes plus spare plus nAddRes, and a reservation is made only when capacity falls
    /// short. Example: used 100, spare 4096 and nAddRes 10 need 4206; with granularity 65536 that
    /// becomes 65536, and a capacity already at 65536 reserves nothing.
    /// </summary>
    internal unsafe static void ReserveBufferCapacity(RenreTixLib.Misc.ResizableBuffer * a, uint nAddRes)
    {
        uint required;
        int blockAddress = *(int*)a;
        std.BufferBlock* capacityBlock = (std.BufferBlock*)blockAddress;
        std.BufferBlock* sizeBlock = (std.BufferBlock*)blockAddress;
        required = (uint)(*(int*)((nint)sizeBlock + 4) + *(int*)((nint)a + 12) - *(int*)sizeBlock) + nAddRes;
        if ((uint)(*(int*)((nint)capacityBlock + 8) - *(int*)capacityBlock) < required)
        {
            if ((uint)(*(int*)((nint)a + 16)) > 1u)
            {
                uint granularity;
                granularity = (uint)(*(int*)((nint)a + 16));
                // Rounds up to a multiple: (4206 + 65535) / 65536 * 65536 = 65536. A granularity
                // of 0 or 1 skips this step, so the division never sees 0.
                required = (required + granularity - 1u) / granularity * granularity;
            }
            Module1.ReserveBlock((std.BufferBlock*)blockAddress, required);
        }
    }
    /// <summary>
    /// memmove copies overlapping ranges correctly. The result points just past the last byte
    /// written, and an empty range returns _Dest. The tag argument only selects this overload.
    /// </summary>
    internal static unsafe byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        int count;
        count = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)count);
        return _Dest + count;
    }
    /// <summary>
    /// Same copy as the tagged overload: memmove count bytes, then return _Dest + count.
    /// </summary>
    internal static unsafe byte* CopyBytes(byte* _First, byte* _Last, byte* _Dest)
    {
        int count;
        count = (int)(_Last - _First);
        memmove(_Dest, _First, (uint)count);
        return _Dest + count;
    }
    /// <summary>
    /// The block's end pointer sits at offset 4.
    /// </summary>
    internal unsafe static std.BufferIterator* GetEndIterator(std.BufferBlock* a, std.BufferIterator* _Result)
    {
        *(int*)_Result = *(int*)((nint)a + 4);
        return _Result;
    }
    /// <summary>
    /// Adds _Off to the stored word, and a negative _Off moves back.
    /// </summary>
    internal unsafe static std.IteratorOffset* AdvanceIteratorOffset(std.IteratorOffset * a, int _Off)
    {
        *(int*)a = *(int*)a + _Off;
        return a;
    }
    /// <summary>
    /// Moves the iterator's pointer by _Off bytes in either direction.
    /// </summary>
    internal unsafe static std.BufferIterator* OffsetIterator(std.BufferIterator * a, int _Off)
    {
        *(int*)a = *(int*)a + _Off;
        return a;
    }
    /// <summary>
    /// Stores _Parg as the iterator, and _Pvector is not kept.
    /// </summary>
    internal unsafe static std.BufferIterator* InitIterator(std.BufferIterator* _Result, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_Result = (int)_Parg;
        return _Result;
    }
    /// <summary>
    /// The block's begin pointer sits at offset 0.
    /// </summary>
    internal unsafe static std.BufferIterator* GetBeginIterator(std.BufferBlock* a, std.BufferIterator* _Result)
    {
        *(int*)_Result = *(int*)a;
        return _Result;
    }
    /// <summary>
    /// Proposes capacity plus half of it, or _Count when that is larger. Example: capacity 100 with
    /// _Count 120 gives 150, and with _Count 200 gives 200.
    /// </summary>
    internal unsafe static uint CalculateGrowCapacity(std.BufferBlock* a, uint _Count)
    {
        uint capacity;
        capacity = (uint)(*(int*)((nint)a + 8) - *(int*)a);
        uint grown;
        uint half;
        half = capacity >> 1;
        // uint.MaxValue - half < capacity detects that half + capacity would wrap without doing
        // the addition; the growth then becomes 0, so _Count is returned.
        if (uint.MaxValue - half < capacity)
        {
            grown = 0u;
        }
        else
        {
            grown = half + capacity;
        }
        uint result;
        result = grown;
        if (grown < _Count)
        {
            result = _Count;
        }
        return result;
    }
    /// <summary>
    /// Writes *_Val into _Count bytes from _Dest upward; the guard before the loop means _Count 0
    /// writes nothing.
    /// </summary>
    internal unsafe static void FillBytes(byte* _Dest, uint _Count, byte* _Val)
    {
        if (0u < _Count)
        {
            do
            {
                *_Dest = *_Val;
                _Count -= 1u;
                _Dest = (byte*)((nint)_Dest + 1);
            }
            while (_Count > 0u);
        }
    }
    /// <summary>
    /// Reserves first, so the spare and granularity rounding of ReserveBufferCapacity apply, then
    /// resizes the block to its used bytes plus AddSize through ResizeBlock.
    /// </summary>
    internal unsafe static void ReserveAndSetEnd(RenreTixLib.Misc.ResizableBuffer* a, uint AddSize)
    {
        Module1.ReserveBufferCapacity(a, AddSize);
        std.BufferBlock* block;
        int blockAddress = *(int*)a;
        block = (std.BufferBlock*)blockAddress;
        Module1.ResizeBlock((std.BufferBlock*)blockAddress, (uint)(*(int*)((nint)block + 4) - *(int*)block) + AddSize);
    }
    /// <summary>
    /// Reads offset 4, which InitReserveBuffer sets to 0.
    /// </summary>
    internal unsafe static uint GetReserveSize(RenreTixLib.Misc.ReserveBuffer* a)
    {
        return (uint)(*(int*)((nint)a + 4));
    }
    /// <summary>
    /// Returns whatever IncrementRefCount2 returns for the counter.
    /// </summary>
    internal static unsafe int IncrementCounter(int* Addend)
    {
        return Module1.IncrementRefCount2(Addend);
    }
    /// <summary>
    /// Treats the counter as an int and discards the increment's result.
    /// </summary>
    internal unsafe static void IncrementSharedCounter(Selsavio.SharedPtr._SharedPtr_Impl.InterlockedCounter * counter)
    {
        Module1.IncrementRefCount2((int*)counter);
    }
    /// <summary>
    /// Returns val minus the reserve at offset 8, floored at 0: with reserve 16, val 10 gives 0 and
    /// val 20 gives 4.
    /// </summary>
    internal unsafe static uint GetExcessOverReserve(RenreTixLib.Misc.ReserveBuffer* a, uint val)
    {
        uint reserve;
        reserve = (uint)(*(int*)((nint)a + 8));
        int excess;
        if (val < reserve)
        {
            excess = 0;
        }
        else
        {
            excess = (int)(val - reserve);
        }
        return (uint)excess;
    }
    internal unsafe static std.BufferBlock* GetBufferBegin(RenreTixLib.Misc.ReserveBuffer* a)
    {
        return (std.BufferBlock*)*(int*)a;
    }
    internal unsafe static std.BufferBlock* GetBufferStart(RenreTixLib.Misc.ReserveBuffer* a)
    {
        return (std.BufferBlock*)*(int*)a;
    }
    /// <summary>
    /// Used bytes are the end pointer minus the begin pointer of the block.
    /// </summary>
    internal unsafe static uint GetUsedSize(RenreTixLib.Misc.ReserveBuffer* a)
    {
        std.BufferBlock* _Ptr;
        _Ptr = (std.BufferBlock*)*(int*)a;
        return (uint)(*(int*)((nint)_Ptr + 4) - *(int*)_Ptr);
    }
    /// <summary>
    /// Returns used bytes minus the reserve at offset 8, floored at 0: 50 used with a reserve of 64
    /// gives 0.
    /// </summary>
    internal unsafe static uint GetSizeAboveReserve(RenreTixLib.Misc.ReserveBuffer* a)
    {
        uint reserve;
        uint used;
        std.BufferBlock* _Ptr;
        _Ptr = (std.BufferBlock*)*(int*)a;
        used = (uint)(*(int*)((nint)_Ptr + 4) - *(int*)_Ptr);
        reserve = (uint)(*(int*)((nint)a + 8));
        int excess;
        if (used < reserve)
        {
            excess = 0;
        }
        else
        {
            excess = (int)(used - reserve);
        }
        return (uint)excess;
    }
    internal unsafe static std.BufferBlock* GetResizableBufferBegin(RenreTixLib.Misc.ResizableBuffer* a)
    {
        return (std.BufferBlock*)*(int*)a;
    }
    /// <summary>
    /// The block sits at offset 20. When its begin pointer is set, ReleaseIteratorProxy runs before
    /// delete frees the storage. All three pointers are then zeroed, so a repeat reset sees begin 0
    /// and frees nothing.
    /// </summary>
    internal unsafe static void ResetMemBufferMedium(Selsavio.GkMisc.CMyMemBufferMedium * a)
    {
        std.BufferBlock* _Myvec = (std.BufferBlock*)((nint)a + 20);
        if (*(int*)_Myvec != 0)
        {
            Module1.ReleaseIteratorProxy((std._Container_base0*)_Myvec);
            Module1.delete((void*)*(int*)_Myvec);
        }
        *(int*)_Myvec = 0;
        *(int*)((nint)_Myvec + 4) = 0;
        *(int*)((nint)_Myvec + 8) = 0;
    }
    /// <summary>
    /// Stores Buff at offset 0 and zeroes offsets 4 and 8; InitMode is not read, so the reserve
    /// starts at 0.
    /// </summary>
    internal unsafe static RenreTixLib.Misc.ReserveBuffer* InitReserveBuffer(RenreTixLib.Misc.ReserveBuffer* a, std.BufferBlock* Buff, RenreTixLib.Misc.ReserveBuffer.CInitMode* InitMode)
    {
        *(int*)a = (int)Buff;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return a;
    }
    /// <summary>
    /// Copies CInitMode's second and third words into offsets 12 and 16, the spare and granularity
    /// that ReserveBufferCapacity uses. cbReserve is not copied, and offsets 4 and 8 start at 0.
    /// </summary>
    internal unsafe static RenreTixLib.Misc.ResizableBuffer* InitResizableBuffer(RenreTixLib.Misc.ResizableBuffer* a, std.BufferBlock* Buff, RenreTixLib.Misc.ReserveBuffer.CInitMode* InitMode)
    {
        *(int*)a = (int)Buff;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        *(int*)((nint)a + 12) = *(int*)((nint)InitMode + 4);
        *(int*)((nint)a + 16) = *(int*)((nint)InitMode + 8);
        return a;
    }
    /// <summary>
    /// Capacity is the capacity-end pointer minus the begin pointer.
    /// </summary>
    internal unsafe static uint GetBufferCapacity(std.BufferBlock* a)
    {
        return (uint)(*(int*)((nint)a + 8) - *(int*)a);
    }
    /// <summary>
    /// Copies with memmove and returns _Dest + count; the allocator and tag arguments are not read.
    /// </summary>
    internal unsafe static byte* CopyBytesWithAllocator(byte* _First, byte* _Last, byte* _Dest, std.AllocatorTag* __unnamed003, byte* __unnamed004, std._Scalar_ptr_iterator_tag __unnamed005)
    {
        uint count;
        count = (uint)((int)(_Last - _First));
        return (byte*)memmove(_Dest, _First, count) + (int)count;
    }
    /// <summary>
    /// Returns null for any argument.
    /// </summary>
    internal unsafe static byte* GetNullPointer(byte* _Val)
    {
        return null;
    }
    /// <summary>
    /// Copies with memmove and returns the pointer just past the copy; _Al is not read.
    /// </summary>
    internal unsafe static byte* CopyBytesToAllocated(byte* _First, byte* _Last, byte* _Dest, std.AllocatorTag* _Al)
    {
        uint count;
        count = (uint)((int)(_Last - _First));
        return (byte*)memmove(_Dest, _First, count) + (int)count;
    }
    /// <summary>
    /// Copies into _Ptr and returns the end of the copied bytes; the block a is not read.
    /// </summary>
    internal unsafe static byte* CopyBytesToPointer(std.BufferBlock* a, byte* _First, byte* _Last, byte* _Ptr)
    {
        uint count;
        count = (uint)((int)(_Last - _First));
        return (byte*)memmove(_Ptr, _First, count) + (int)count;
    }
    internal unsafe static std.BufferBlock* GetBufferHead(RenreTixLib.Misc.ReserveBuffer* a)
    {
        return (std.BufferBlock*)*(int*)a;
    }
    /// <summary>
    /// Passes Size straight to ReserveBlock, without the spare or rounding that
    /// ReserveBufferCapacity adds.
    /// </summary>
    internal unsafe static void ReserveCapacity(RenreTixLib.Misc.ResizableBuffer* a, uint Size)
    {
        Module1.ReserveBlock((std.BufferBlock*)*(int*)a, Size);
    }
    /// <summary>
    /// Passes Size to ReserveBlock unchanged, just as ReserveCapacity does.
    /// </summary>
    internal unsafe static void ReserveBufferSize(RenreTixLib.Misc.ResizableBuffer* a, uint Size)
    {
        Module1.ReserveBlock((std.BufferBlock*)*(int*)a, Size);
    }
    /// <summary>
    /// Stores the sizes at offsets 0, 4 and 8 in argument order; InitResizableBuffer reads offsets
    /// 4 and 8.
    /// </summary>
    internal unsafe static RenreTixLib.Misc.ReserveBuffer.CInitMode* InitBufferMode(RenreTixLib.Misc.ReserveBuffer.CInitMode* a, uint cbReserve, uint cbResizeReserveMinRest, uint cbResizeReserve)
    {
        *(int*)a = (int)cbReserve;
        *(int*)((nint)a + 4) = (int)cbResizeReserveMinRest;
        *(int*)((nint)a + 8) = (int)cbResizeReserve;
        return a;
    }
    /// <summary>
    /// Sets a reserve of 65536, a spare of 4096 and a granularity of 65536; with these values every
    /// growth through ReserveBufferCapacity rounds up to a multiple of 65536.
    /// </summary>
    internal unsafe static RenreTixLib.Misc.ReserveBuffer.DefaultBufferMode* InitDefaultBufferMode(RenreTixLib.Misc.ReserveBuffer.DefaultBufferMode* a)
    {
        *(int*)a = 65536;
        *(int*)((nint)a + 4) = 4096;
        *(int*)((nint)a + 8) = 65536;
        return a;
    }
    internal unsafe static void ReleaseReserveBuffer(RenreTixLib.Misc.ReserveBuffer* a)
    {
    
    }
    internal unsafe static void ReleaseResizableBuffer(RenreTixLib.Misc.ResizableBuffer* a)
    {
    
    }
    /// <summary>
    /// Uses the same teardown as ResetMemBufferMedium for the block at offset 20: release the
    /// proxy, free the storage, then zero all three pointers.
    /// </summary>
    internal unsafe static void ResetBufferMemory(Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory * a)
    {
        std.BufferBlock* _Myvec = (std.BufferBlock*)((nint)a + 20);
        if (*(int*)_Myvec != 0)
        {
            Module1.ReleaseIteratorProxy((std._Container_base0*)_Myvec);
            Module1.delete((void*)*(int*)_Myvec);
        }
        *(int*)_Myvec = 0;
        *(int*)((nint)_Myvec + 4) = 0;
        *(int*)((nint)_Myvec + 8) = 0;
    }
    /// <summary>
    /// Forwards to DestroyResultHelper with 0 as the second argument.
    /// </summary>
    internal unsafe static void ReleaseResultHelper(Selsavio.Thread.CThreadStopException * a)
    {
        Module1.DestroyResultHelper((Selsavio.TResultStuff.CResultHelper*)a, 0u);
    }
    /// <summary>
    /// An InputBufferStream keeps its packet handler pointer at offset 0, its position at offset 4
    /// and its reserve at offset 8. This returns position minus reserve, floored at 0: position 20
    /// with reserve 8 gives 12.
    /// </summary>
    internal unsafe static uint GetAvailableSize(RenreTixLib.Misc.InputBufferStream* a)
    {
        uint reserve;
        uint position;
        position = (uint)(*(int*)((nint)a + 4));
        reserve = (uint)(*(int*)((nint)a + 8));
        int result;
        if (position < reserve)
        {
            result = 0;
        }
        else
        {
            result = (int)(position - reserve);
        }
        return (uint)result;
    }
    /// <summary>
    /// Returns val minus the stream's reserve, floored at 0.
    /// </summary>
    internal unsafe static uint GetExcessAboveValue(RenreTixLib.Misc.InputBufferStream* a, uint val)
    {
        uint reserve;
        reserve = (uint)(*(int*)((nint)a + 8));
        int excess;
        if (val < reserve)
        {
            excess = 0;
        }
        else
        {
            excess = (int)(val - reserve);
        }
        return (uint)excess;
    }
    /// <summary>
    /// A packet handler holds a data pointer at offset 0 and a length at offset 4; a null data
    /// pointer counts as length 0 whatever offset 4 holds.
    /// </summary>
    internal unsafe static uint GetPacketLength(Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler * a)
    {
        int length;
        if (*(int*)a == 0)
        {
            length = 0;
        }
        else
        {
            length = *(int*)((nint)a + 4);
        }
        return (uint)length;
    }
    internal unsafe static Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* GetPacketHandler(RenreTixLib.Misc.InputBufferStream* a)
    {
        return (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)*(int*)a;
    }
    /// <summary>
    /// Follows the stream's handler and applies the same rule that a null pointer means length 0.
    /// </summary>
    internal unsafe static uint GetPacketSize(RenreTixLib.Misc.InputBufferStream* a)
    {
        Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* handler = (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)*(int*)a;
        int size;
        if (*(int*)handler == 0)
        {
            size = 0;
        }
        else
        {
            size = *(int*)((nint)handler + 4);
        }
        return (uint)size;
    }
    /// <summary>
    /// Returns the packet length minus the reserve, floored at 0.
    /// </summary>
    internal unsafe static uint GetPendingExcess(RenreTixLib.Misc.InputBufferStream* a)
    {
        uint size;
        Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* handler = (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)*(int*)a;
        if (*(int*)handler == 0)
        {
            size = 0u;
        }
        else
        {
            size = (uint)(*(int*)((nint)handler + 4));
        }
        uint reserve;
        reserve = (uint)(*(int*)((nint)a + 8));
        int excess;
        if (size < reserve)
        {
            excess = 0;
        }
        else
        {
            excess = (int)(size - reserve);
        }
        return (uint)excess;
    }
    /// <summary>
    /// Compares the consumed bytes (position minus reserve) plus DataSize against the packet bytes
    /// past the reserve (length minus reserve), each floored at 0. Example: position 20, reserve 8
    /// and length 100 give 12 consumed and 92 available, so a DataSize of 80 fits and 81 does not.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CanFitDataSize(RenreTixLib.Misc.InputBufferStream* a, uint DataSize)
    {
        uint reserve;
        uint size;
        uint position;
        Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* handler;
        uint available;
        position = (uint)(*(int*)((nint)a + 4));
        reserve = (uint)(*(int*)((nint)a + 8));
        int used;
        if (position < reserve)
        {
            used = 0;
        }
        else
        {
            used = (int)(position - reserve);
        }
        handler = (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)*(int*)a;
        if (*(int*)handler == 0)
        {
            size = 0u;
        }
        else
        {
            size = (uint)(*(int*)((nint)handler + 4));
        }
        if (size < reserve)
        {
            available = 0u;
        }
        else
        {
            available = size - reserve;
        }
        int fits;
        if ((uint)(used + (int)DataSize) > available)
        {
            fits = 0;
        }
        else
        {
            fits = 1;
        }
        return (byte)fits != 0;
    }
    /// <summary>
    /// The packet's data pointer sits at offset 0.
    /// </summary>
    internal unsafe static byte* GetPacketBytes(Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler * a)
    {
        return (byte*)*(int*)a;
    }
    internal unsafe static Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler* GetPacketHandlerRef(RenreTixLib.Misc.InputBufferStream* a)
    {
        return (Selsavio.GkMisc.MyBuffStuff.CPacketDataHandler*)*(int*)a;
    }
    /// <summary>
    /// The position sits at offset 4.
    /// </summary>
    internal unsafe static uint GetPosition(RenreTixLib.Misc.InputBufferStream* a)
    {
        return (uint)(*(int*)((nint)a + 4));
    }
    /// <summary>
    /// Adds val to the position (a negative val moves back), stores it and returns the new
    /// position; range checks such as CanFitDataSize are separate calls.
    /// </summary>
    internal unsafe static uint AdvancePosition(RenreTixLib.Misc.InputBufferStream* a, int val)
    {
        int position;
        position = *(int*)((nint)a + 4) + val;
        int result;
        result = position;
        *(int*)((nint)a + 4) = position;
        return (uint)result;
    }
}
