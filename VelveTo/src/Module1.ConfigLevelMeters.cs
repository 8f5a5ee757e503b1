/*
 * Edits packed configuration words in place through raw pointers. Identifier records use two
 * 32-bit words. The first word holds the value. The second packs a validity bit (bit 0), a primary
 * measure kind (bits 1–13) and a secondary kind (bits 14–26). Numeric records pack a validity bit,
 * a 15-bit value and two 7-bit kinds into a single word. Init, set and assign methods keep these
 * fields consistent, flag readers test fixed bits at fixed word offsets, error helpers pass
 * objects to collectors and return the aggregator for chaining, and vector helpers reserve space
 * and append 12-byte key strokes.
 */
using System.Runtime.InteropServices;

using Selsavio.Cfg;
using Selsavio.Cfg.Configurator.Validated;
using static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.GkTypes;


internal partial class Module1
{
    /// <summary>
    /// Builds an empty identifier with both kinds packed into the second word. Each step uses the
    /// form x ^ ((v ^ x) &amp; mask), which replaces only the masked bits of x with those of v.
    /// Example: primary 3 and secondary 5 give (3 &lt;&lt; 1) | (5 &lt;&lt; 14) = 81926 in the
    /// second word. The value and bit 0 are then cleared, so the identifier starts out invalid
    /// until SetIdValue accepts a value.
    /// </summary>
    internal static unsafe LmChannelNode* InitMeasureIdKinds(LmChannelNode* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 1) = *((int*)a + 1) ^ (((int)PrimaryMeasureKind << 1 ^ *((int*)a + 1)) & 16382);
        *((int*)a + 1) = *((int*)a + 1) ^ (((int)SecondaryMeasureKind << 14 ^ *((int*)a + 1)) & 134201344);
        *(int*)a = 0;
        *((int*)a + 1) = *((int*)a + 1) & -2;
        return a;
    }

    internal static CGkTypesMesureKindsDefForId.TMeasureKind DefaultMeasureIdKind()
    {
        return CGkTypesMesureKindsDefForId.TMeasureKind.mqLiters;
    }

    internal static unsafe void ReleaseValue(FlagWordV* a)
    {

    }


    internal static unsafe void ReleaseId(LmChannelNode* a)
    {

    }

    /// <summary>
    /// Copies the raw 32-bit value into the first word and leaves the flag word untouched.
    /// </summary>
    internal static unsafe void AssignValueFromUint(FlagWordV* a, uint* Val)
    {
        *(int*)a = *(int*)Val;
    }

    /// <summary>
    /// Writes fState into bit 0 of the second word and keeps bits 1–31. The 0/1 conversion is
    /// needed because the merge mask only takes bit 0 of h.
    /// </summary>
    internal static unsafe void SetValueFlagState(FlagWordV* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int h;
        if (!fState)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        int b = h;
        *((int*)a + 1) = *((int*)a + 1) ^ ((*((int*)a + 1) ^ b) & 1);
    }

    /// <summary>
    /// Clears the value and the validity bit but keeps both measure kinds, so the identifier can be
    /// set again later.
    /// </summary>
    internal static unsafe LmChannelNode* ResetId(LmChannelNode* a)
    {
        *(int*)a = 0; 
        *((int*)a + 1) = *((int*)a + 1) & -2; 
        return a;
    }

    /// <summary>
    /// Shifting left by 18 and then arithmetically right by 19 reads bits 1–13 as a signed 13-bit
    /// primary kind. A value is stored, and bit 0 set, only when Val is nonzero and that kind is
    /// neither 0 nor 1001. Any other case resets the identifier, so a zero Val always leaves it
    /// invalid.
    /// </summary>
    internal static unsafe LmChannelNode* SetIdValue(LmChannelNode* a, uint Val)
    {
        if (Val != 0
            && ((*((int*)a + 1) << 18 >> 19) != 0
            && (*((int*)a + 1) << 18 >> 19) != 1001)
            )
        {
            *(int*)a = (int)Val;
            *((int*)a + 1) = *((int*)a + 1) | 1;
        }
        else
        {
            *(int*)a = 0;
            *((int*)a + 1) = *((int*)a + 1) & -2;
        }
        return a;
    }

    internal static unsafe void ReleaseChannel(CIdLmChannel* a)
    {

    }

    /// <summary>
    /// Reuses the identifier rule because the channel shares the identifier's two-word layout.
    /// </summary>
    internal static unsafe void SetChannelValue(CIdLmChannel* a, uint Val)
    {
        SetIdValue(((LmChannelNode*)(a)), Val);
    }

    /// <summary>
    /// Zeroes the record and then fixes its kinds. The AND with -14179 acts on a zero word, so only
    /// the OR's bits 2204 remain in the primary field (bits 1–13). The next line clears the
    /// secondary field (bits 14–26). The value is validated last, so its outcome depends on the
    /// primary kind just written.
    /// </summary>
    internal static unsafe CIdLmChannel* InitChannel(CIdLmChannel* a, uint Val)
    {
        *(int*)a = 0;
        *((int*)a + 1) = 0;
        *((int*)a + 1) = *((int*)a + 1) & -14179 | 2204;
        *((int*)a + 1) = *((int*)a + 1) & -134201345;
        *(int*)a = 0;
        *((int*)a + 1) = *((int*)a + 1) & -2;
        SetIdValue(((LmChannelNode*)(a)), Val);
        return a;
    }

    /// <summary>
    /// Stores the object pointer as a 32-bit word in the slot's first field. The Bind methods
    /// further down follow the same pattern.
    /// </summary>
    internal static unsafe ValidatedSlotG* BindConfigObject(ValidatedSlotG* a, ValidatedObjectF* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    internal static uint GetOneConstant()
    {
        return 1;
    }

    /// <summary>
    /// Tests bit 0 of the flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetCxiFlagBitZero(IntRecordCxi.CFlags* a)
    {
        return ((*(int*)a & 1) != 0);
    }

    /// <summary>
    /// Compares only the kind fields of the two second words: bits 1–13 (mask 16382) and bits 14–26
    /// (mask 134201344). Differences in the value word or in bit 0 are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreMeasureKindsEqual(MeasureHeader* b, FuelLevelMeterLink* a)
    {
        int h, s; 
        int t = *((int*)a + 1);
        s = *((int*)b + 1);
        if (((s ^ t) & 16382) == 0 && ((s ^ t) & 134201344) == 0)
        {
            h = 1;
        }
        else
        {
            h = 0;
        }
        return (h != 0);
        

    }

    /// <summary>
    /// Marks the link invalid by clearing bit 0 and leaves the value and kinds in place.
    /// </summary>
    internal static unsafe FuelLevelMeterLink* ResetBznFlag(FuelLevelMeterLink* a)
    {
        *((int*)a + 1) = *((int*)a + 1) & -2;
        return a;
    }

    /// <summary>
    /// Assigns a to b only when their measure kinds match. If the kinds differ, b keeps its own
    /// value and kinds but loses its validity bit. If they match, the value is copied and bit 0 is
    /// set from !IsLinkEmpty(a). Self-assignment is skipped so that b is not changed through its
    /// own alias.
    /// </summary>
    internal static unsafe FuelLevelMeterLink* AssignBzn(FuelLevelMeterLink* b, FuelLevelMeterLink* a)
    {
        if ((int*)a != (int*)b)
        {
            if (!AreMeasureKindsEqual(((MeasureHeader*)(b)), a))
            {
                *((int*)b + 1) = *((int*)b + 1) & -2;
            }
            else
            {
                *(int*)b = *(int*)a;
                int h;

                byte s = (byte)(!IsLinkEmpty(a) ? 1 : 0);
                int t;
                if (s == 0)
                {
                    t = 0;
                }
                else
                {
                    t = 1;
                }
                h = t;
                *((int*)b + 1) = *((int*)b + 1) ^ ((*((int*)b + 1) ^ h) & 1);

            }
        }
        return b;

    }

    /// <summary>
    /// Both node types are cast to the link layout and go through the same kind-checked assignment.
    /// </summary>
    internal static unsafe FuelLevelMeterNode* AssignBzm(FuelLevelMeterNode* b, FuelLevelMeterNode* a)
    {
        AssignBzn(((FuelLevelMeterLink*)(b)), ((FuelLevelMeterLink*)(a)));
        return b;
    }

    internal static unsafe CIdFuelLevelMeter* AssignFuelLevelMeter(CIdFuelLevelMeter* b, CIdFuelLevelMeter* a)
    {
        AssignBzn(((FuelLevelMeterLink*)(b)), ((FuelLevelMeterLink*)(a)));
        return b;
    }

    /// <summary>
    /// The Add*Errors wrappers pass v to its collector and return the same aggregator, so calls can
    /// be chained.
    /// </summary>
    internal static unsafe CErrorAggregator* AddWayneFusionLmErrors(CErrorAggregator* a, CValidatedWayneFusionLmParamsConfig* v)
    {
        CollectWayneFusionLmErrors(a, v);
        return a;
    }

    internal static unsafe CErrorAggregator* AddConfigErrors(CErrorAggregator* a, ValidatedObjectF* v)
    {
        CollectConfigErrors(a, v);
        return a;
    }

    internal static unsafe CErrorAggregator* AddCxcErrors(CErrorAggregator* a, ValidatedObjectC* v)
    {
        CollectObjectCErrors(a, v);
        return a;
    }

    internal static unsafe CErrorAggregator* AddCxlErrors(CErrorAggregator* a, ValidatedObjectL* v)
    {
        CollectObjectLErrors(a, v);
        return a;
    }

    /// <summary>
    /// The Get*Size methods each return the constant 8.
    /// </summary>
    internal static uint GetCwqSize()
    {
        return 8;
    }

    /// <summary>
    /// Tests bit 3 of the flags word. The Is*FlagSet readers that follow test bit 3 of a word at a
    /// fixed int offset inside their object.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwqFlagSet(FlagWordQ.CFlags* a)
    {
        return (((*(int*)a >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwqInstanceFlagSet(FlagWordQ* a)
    {
        // For this type the flags sit in the third 32-bit word, at int offset 2.
        return ((*((int*)a + 2) >> 3 & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxcFlagSet(ValidatedObjectC* Val)
    {
        return ((*((int*)Val + 2) >> 3 & 1) != 0);
    }

    internal static uint GetCwpSize()
    {
        return 8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwpFlagSet(FlagWordP.CFlags* a)
    {
        // The unsigned shift reads the same bit as a signed one, because only bit 3 is kept after
        // masking.
        return (((*(uint*)a >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwpInstanceFlagSet(FlagWordP* a)
    {
        // For this type the flags sit at int offset 3.
        return ((*((int*)a + 3) >> 3 & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxfFlagSet(ValidatedObjectF* Val)
    {
        return ((*((int*)Val + 3) >> 3 & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCfuFlagSet(ValidatedItem* Val)
    {
        return ((*((int*)Val + 3) >> 3 & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWayneParamsFlagSet(CValidatedWayneFusionLmParamsConfig* a)
    {
        int b;
        // Reads bit 3 of the word at int offset 7 and turns it into a 0/1 result.
        if ((byte)((*((int*)a + 7) >> 3) & 1) == 0)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        return (b != 0);
    }

    /// <summary>
    /// Gives the same result as IsWayneParamsFlagSet by testing the same bit at the same offset.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWayneParamsEnabled(CValidatedWayneFusionLmParamsConfig* Val)
    {

        byte b;
        if ((byte)(*((int*)Val + 7) >> 3 & 1) == 0)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        byte a = b;
        return (a != 0);
    }

    /// <summary>
    /// Checks bit 3 at seven int offsets in order: 15, 28, 39, 52, 63, 74 and 91. It returns true
    /// at the first set bit, so later words are not read once one is found. It returns false only
    /// when all seven bits are clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAnyLevelMeterFlagSet(CValidatedLevelMeterConfig* a)
    {
        if (((*((int*)a + 15) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 28) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 39) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 52) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 63) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 74) >> 3) & 1) != 0)
        {
            return true;
        }
        int b;
        if (((*((int*)a + 91) >> 3) & 1) == 0)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        return (b != 0);
    }

    /// <summary>
    /// Returns true when the second word of the editor is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEditorUnset(CValidatedWayneFusionLmParamsConfigEditor* a)
    {
        return ((*((int*)a + 1) == 0?1:0) != 0);
    }

    internal static unsafe ValidatedSlotE* BindCxqObject(ValidatedSlotE* a, ValidatedObjectQ* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    internal static unsafe ValidatedSlotD* BindCxtObject(ValidatedSlotD* a, ValidatedObjectT* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    internal static unsafe ValidatedSlotC* BindCxwObject(ValidatedSlotC* a, ValidatedObjectW* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    internal static unsafe void ReleaseNumFuelKind(CNumFuelKind* a)
    {

    }

    /// <summary>
    /// Packs the secondary kind into bits 23–29 and the primary kind into bits 16–22, each cut to 7
    /// bits. The low 16 bits (flag and value) are left zero. Example: primary 2 and secondary 1
    /// give ((1 &lt;&lt; 7) | 2) &lt;&lt; 16 = 8519680.
    /// </summary>
    internal static unsafe PackedNumberB* InitNumMeasureKindsWithPrecision(PackedNumberB* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *(int*)a = (((((int)SecondaryMeasureKind & 127) << 7) | ((int)PrimaryMeasureKind & 127)) << 16);
        return a;
    }

    /// <summary>
    /// Uses the same kind packing for the fuel bit field, with an empty flag and an empty value.
    /// </summary>
    internal static unsafe FuelBitField* InitNumMeasureKinds(FuelBitField* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)a = (((((int)SecondaryMeasureKind & 127) << 7) | ((int)PrimaryMeasureKind & 127)) << 16);
        return a;
    }

    internal static CGkTypesMesureKindsDefForNum.TMeasureKind DefaultNumMeasureKind3()
    {
        return CGkTypesMesureKindsDefForNum.TMeasureKind.mqLiters;
    }

    internal static unsafe void ReleaseNumValue(PackedNumberB* a)
    {

    }

    internal static unsafe void ReleaseNumRecord(FuelBitField* a)
    {

    }

    /// <summary>
    /// Stores Val in bits 1–15 (mask 65534) and keeps bit 0 and the kind bits. Bits of Val above 15
    /// are dropped. Example: Val 40000 becomes 40000 - 32768 = 7232.
    /// </summary>
    internal static unsafe void SetNumValue(PackedNumberB* a, uint* Val)
    {
        *(int*)a = *(int*)a ^ ((*(int*)Val << 1 ^ *(int*)a) & 65534);
    }

    /// <summary>
    /// Writes fState into bit 0 of the packed word and keeps the value and kinds.
    /// </summary>
    internal static unsafe void SetNumFlagState(PackedNumberB* a, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int h;
        if (!fState)
        {
            h = 0;
        }
        else
        {
            h = 1;
        }
        int b = h;
        *(int*)a = *(int*)a ^ ((*(int*)a ^ b) & 1);
    }

    /// <summary>
    /// Clears bits 0–15, the flag and the value, and keeps both kinds in bits 16–29.
    /// </summary>
    internal static unsafe FuelBitField* ResetNumLowBits(FuelBitField* a)
    {
        *(int*)a = *(int*)a & -65536;
        return a;
    }

    /// <summary>
    /// Clears the flag and value half of the fuel kind and keeps its kinds.
    /// </summary>
    internal static unsafe void ResetFuelKindLowBits(CNumFuelKind* a)
    {
        *(int*)a = *(int*)a & -65536;
    }


    /// <summary>
    /// 655360 is 10 &lt;&lt; 16. This puts 10 in the primary kind field, zero in the secondary
    /// field, and leaves the flag and value empty.
    /// </summary>
    internal static unsafe CNumFuelKind* InitFuelKindDefault(CNumFuelKind* a)
    {
        *(int*)a = 655360;
        return a;
    }

    internal static unsafe ValidatedSlotB* BindCxzObject(ValidatedSlotB* a, ValidatedObjectZ* Obj)
    {
        *(int*)a = (int)Obj;
        return a;
    }

    internal static unsafe void ClearRegionalLicence(CErrorAggregator* a, CLicenceRestrictions.TLicenceRegional* v)
    {
    }

    /// <summary>
    /// Returns the aggregator as given and records nothing for v.
    /// </summary>
    internal static unsafe CErrorAggregator* AddRegionalLicence(CErrorAggregator* a, CLicenceRestrictions.TLicenceRegional* v)
    {
        return a;
    }

    internal static unsafe CErrorAggregator* AddCxqErrors(CErrorAggregator* a, ValidatedObjectQ* v)
    {
        CollectObjectQErrors(a, v);
        return a;
    }

    internal static unsafe CErrorAggregator* AddCxtErrors(CErrorAggregator* a, ValidatedObjectT* v)
    {
        // The T object goes through ReportCodeError, unlike the other wrappers, which call
        // Collect* methods.
        ReportCodeError(a, ((uint*)(v)));
        return a;
    }

    internal static unsafe CErrorAggregator* AddCxwErrors(CErrorAggregator* a, ValidatedObjectW* v)
    {
        CollectObjectWErrors(a, v);
        return a;
    }

    internal static unsafe CErrorAggregator* AddCxzErrors(CErrorAggregator* a, ValidatedObjectZ* v)
    {
        CollectObjectZErrors(a, v);
        return a;
    }

    internal static uint GetCwmSize()
    {
        return 8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwmFlagSet(FlagWordM.CFlags* a)
    {
        return (((*(uint*)a >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwmInstanceFlagSet(FlagWordM* a)
    {
        // For this type the flags sit at int offset 2.
        return (((*((uint*)a + 2) >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxzFlagSet(ValidatedObjectZ* Val)
    {
        return (((*((uint*)Val + 2) >> 3) & 1) != 0);
    }

    internal static uint GetCwnSize()
    {
        return 8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwnFlagSet(FlagWordN.CFlags* a)
    {
        return (((*(uint*)a >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwnInstanceFlagSet(FlagWordN* a)
    {
        // For this type the flags sit at int offset 1.
        return (((*((uint*)a + 1) >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxwFlagSet(ValidatedObjectW* Val)
    {
        return (((*((uint*)Val + 1) >> 3) & 1) != 0);
    }

    internal static uint GetCwlSize()
    {
        return 8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwlFlagSet(FlagWordL.CFlags* a)
    {
        return (((*(uint*)a >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwlInstanceFlagSet(FlagWordL* a)
    {
        return (((*((uint*)a + 1) >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxtFlagSet(ValidatedObjectT* Val)
    {
        return (((*((uint*)Val + 1) >> 3) & 1) != 0);
    }

    internal static uint GetCwoSize()
    {
        return 8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwoFlagSet(FlagWordO.CFlags* a)
    {
        return (((*(uint*)a >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCwoInstanceFlagSet(FlagWordO* a)
    {
        return (((*((uint*)a + 1) >> 3) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCxqFlagSet(ValidatedObjectQ* Val)
    {
        return (((*((uint*)Val + 1) >> 3) & 1) != 0);
    }

    /// <summary>
    /// Checks bit 3 at fourteen int offsets in order, from 15 up to 212. It returns true at the
    /// first set bit and false only when all of them are clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAnyFuelKindFlagSet(CValidatedFuelKindConfig* a)
    {
        if (((*((int*)a + 15) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 26) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 37) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 54) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 71) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 88) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 105) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 122) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 139) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 156) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 173) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 190) >> 3) & 1) != 0)
        {
            return true;
        }
        if (((*((int*)a + 201) >> 3) & 1) != 0)
        {
            return true;
        }
        int b;
        if (((*((int*)a + 212) >> 3) & 1) == 0)
        {
            b = 0;
        }
        else
        {
            b = 1;
        }
        return (b != 0);
    }



    /// <summary>
    /// Appends one 12-byte key stroke. The header holds first, last and end pointers as consecutive
    /// 32-bit words. The two branches depend on whether _Val points into this vector's own storage.
    /// GrowStorage may move that storage, so an inner pointer must be re-derived after the vector
    /// grows.
    /// </summary>
    internal static unsafe void InsertKeyStroke(std.VectorHeader* a, CConfigUsbScannerParams.CKeyStroke* _Val)
    {
        CConfigUsbScannerParams.CKeyStroke* b;
        CConfigUsbScannerParams.CKeyStroke* h;
        CConfigUsbScannerParams.CKeyStroke* s;

        uint t = (uint)*((int*)a + 1);
        // _Val lies outside the range [first, last), so growing cannot move it and it can be
        // copied directly.
        if ((uint)_Val >= t || (uint)*(int*)a > (uint)_Val)
        {
            // A last pointer equal to end means no free slot is left, so room for one more element
            // is made first.
            if (t == *((int*)a + 2))
            {
                GrowStorage(a, 1);
            }
            // The new element is built at the last pointer, read after any growth.
            b = *((CConfigUsbScannerParams.CKeyStroke**)a + 1);
            CConfigUsbScannerParams.CKeyStroke* @as = b;
            bool A = false;
            try
            {
                if (b != null)
                {
                    *(int*)b = *(int*)_Val;
                    *((int*)b + 1) = *((int*)_Val + 1);
                    *((int*)b + 2) = *((int*)_Val + 2);
                }
                A = true;
            }
            finally
            {
                // If the copy did not complete, the slot is released and last is not advanced.
                if (!A)
                {
                    delete(@as, b);
                }
            }
            *((int*)a + 1) = *((int*)a + 1) + 12;
        }
        else
        {
            // Saves _Val's element index before growing, because growing may move the buffer.
            // Example: _Val at first + 36 gives index 3.
            nint a2 = ((nint)_Val - *(int*)a) / 12;
            if (t == *((int*)a + 2))
            {
                GrowStorage(a, 1);
            }
            // Rebuilds the source pointer from the saved index and the first pointer as it is
            // after growth.
            s =(CConfigUsbScannerParams.CKeyStroke*)((nint)a2 * 12 + *(int*)a);
            h = *((CConfigUsbScannerParams.CKeyStroke**)a + 1);
            CConfigUsbScannerParams.CKeyStroke* by = h;
            bool Q = false;
            try
            {
                if (h != null)
                {
                    *(int*)h = *(int*)s;
                    *((int*)h + 1) = *((int*)s + 1);
                    *((int*)h + 2) = *((int*)s + 2);
                }
                Q = true;
            }
            finally
            {
                if (!Q)
                {
                    delete(by, h);
                }
            }
            *((int*)a + 1) = *((int*)a + 1) + 12;
        }
    }

    /// <summary>
    /// True when first &lt;= _Ptr &lt; last, meaning the pointer addresses an existing element.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsInVectorRange(std.VectorHeader* a, CConfigUsbScannerParams.CKeyStroke* _Ptr)
    {
        int v;
        if ((uint)_Ptr < (uint)*((int*)a + 1) && (uint)*(int*)a <= (uint)_Ptr)
        {
            v = 1;
        }
        else
        {
            v = 0;
        }
        return (v != 0);
    }

    internal static unsafe void ReleaseKeyStrokeRange(std.VectorHeader* a, CConfigUsbScannerParams.CKeyStroke* b, CConfigUsbScannerParams.CKeyStroke* h)
    {

    }

    /// <summary>
    /// Reads bit 0 of the second word. The next reader reads bit 1 of the same word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCyvBit0Set(StatusFlagsBase* a)
    {
        return ((*((int*)a + 1) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCyvBit1Set(StatusFlagsBase* a)
    {
        return ((*((int*)a + 1) >> 1 & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCywBit0Set(FlagsBase* a)
    {
        return ((*((int*)a + 1) & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCywBit1Set(FlagsBase* a)
    {
        return ((*((int*)a + 1) >> 1 & 1) != 0);
    }

    /// <summary>
    /// Returns true when the first word is nonzero and false when it is zero. The two readers after
    /// it follow the same rule.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCyrUnset(ValidatedRefR* a)
    {
        int v;
        if (*(int*)a == 0)
        {
            v = 0;
        }
        else
        {
            v = 1;
        }
        return ((byte)v != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCysUnset(ValidatedRefS* a)
    {
        int v;
        if (*(int*)a == 0)
        {
            v = 0;
        }
        else
        {
            v = 1;
        }
        return ((byte)v != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCytUnset(ValidatedRefT* a)
    {
        int v;
        if (*(int*)a == 0)
        {
            v = 0;
        }
        else
        {
            v = 1;
        }
        return ((byte)v != 0);
    }

    /// <summary>
    /// Tests bit 0 of the flags word. The readers below test bit 0 or bit 1 of their flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCyuFlagSet(ScanRecordC.CFlags* a)
    {
        return ((*(int*)a & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCyvFlagSet(StatusFlagsBase.CFlags* a)
    {
        return ((*(int*)a & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCyvBit1FlagSet(StatusFlagsBase.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCywFlagSet(FlagsBase.CFlags* a)
    {
        return ((*(int*)a & 1) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCywBit1FlagSet(FlagsBase.CFlags* a)
    {
        return ((*(int*)a >> 1 & 1) != 0);
    }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe CConfigUsbScannerParams.CKeyStroke* ToKeyStrokePointer(CConfigUsbScannerParams.CKeyStroke* _Val)
    {
        return _Val;
    }

    internal static uint GetBitMaskTwo()
    {
        return 2;
    }

    internal static uint GetBitMaskOne()
    {
        return 1;
    }

    internal static uint GetStateMaskTwo()
    {
        return 2;
    }

    internal static uint GetStateMaskOne()
    {
        return 1;
    }

    internal static uint GetDefaultMaskOne()
    {
        return 1;
    }

    internal static unsafe void SwapJwValues(std.PointerHolder* a, std.PointerHolder* b)
    {
    }

    /// <summary>
    /// Two holders compare equal when their first 32-bit words are identical.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJwEqual(std.PointerHolder* a, std.PointerHolder* _Right)
    {
        return ((*(int*)a == *(int*)_Right ? 1 : 0) != 0);
    }

    /// <summary>
    /// This is the exact negation of IsJwEqual, based on the same first word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsJwNotEqual(std.PointerHolder* a, std.PointerHolder* _Right)
    {
        return ((*(int*)a != *(int*)_Right ? 1 : 0) != 0);
    }
}
