internal partial class Module1 {
    /// <summary>
    /// Builds the kind half of a packed 32-bit record from scratch. The primary kind's low 7 bits
    /// go to bits 16 to 22 and the secondary kind's low 7 bits go to bits 23 to 29. Bits 0 to 15
    /// and 30 to 31 end up zero, so any stored value is lost and SetValueA has to run afterwards.
    /// Example: primary 3 and secondary 5 give ((5 &lt;&lt; 7) | 3) &lt;&lt; 16 = 0x283 &lt;&lt; 16
    /// = 0x02830000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ItemSlot* SetMeasureKindsA(
            Selsavio.GkTypes.ItemSlot* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        // Returning the same pointer lets calls be chained, for example handing this result
        // straight to SetValueA.
        return target;
    }
    /// <summary>
    /// Zeroes the low 16 bits, which hold the value and its marker bit, and keeps both kinds in the
    /// high half. Example: 0x028300C9 becomes 0x02830000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ItemSlot* ClearFlagsA(
            Selsavio.GkTypes.ItemSlot* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Stores Val in bits 1 to 15 and sets bit 0 to mark that a value is present. This happens only
    /// when Val is from 1 to 0x7FFF and the primary kind already in the record is neither 0 nor 1;
    /// in every other case the result is the same as ClearFlagsA. The kind is read back from the
    /// record, so SetMeasureKindsA must have written it first.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.ItemSlot* SetValueA(
            Selsavio.GkTypes.ItemSlot* target,
            uint Val) {
        int save;
        // The value field has 15 bits, so 0x7FFF (32767) is the top. Zero and 32768 or more are
        // rejected here and clear the value half instead of wrapping.
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            // The whole word is kept so the XOR merge below can bring back every bit outside the
            // value field.
            save = *((int*)target);
            // Shifting left by 9 puts bit 22 in the sign bit. The arithmetic shift right by 25
            // then brings bits 16 to 22 back down with sign extension, so the primary kind reads
            // as -64 to 63. A stored 0x7F reads as -1 and still passes the test below.
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            // Primary kinds 0 and 1 never keep a value and fall through to clearing. Otherwise
            // (Val << 1) ^ save, masked with 0xFFFE and XORed with save again, takes bits 1 to 15
            // from Val << 1 and all other bits from save; OR 1 then sets bit 0. Example: save
            // 0x02830000 and Val 100 give 0x02830000 | 0xC8 | 1 = 0x028300C9.
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        // Reached for a rejected Val or for primary kind 0 or 1. The record then holds only its
        // two kinds, the same state ClearFlagsA leaves.
        return target;
    }
    /// <summary>
    /// Same packing as SetMeasureKindsA, here for a KindSlot record. Example: primary 10 and
    /// secondary 2 give ((2 &lt;&lt; 7) | 10) &lt;&lt; 16 = 0x10A &lt;&lt; 16 = 0x010A0000, with
    /// the value half zero.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.KindSlot* SetMeasureKindsB(
            Selsavio.GkTypes.KindSlot* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Only bits 0 to 15 are cleared, so the kinds survive while the value and its marker bit are
    /// dropped.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.KindSlot* ClearFlagsB(
            Selsavio.GkTypes.KindSlot* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Works as SetValueA does. With the record 0x010A0000 from the example above and Val 0x7FFF,
    /// the low half becomes (0x7FFF &lt;&lt; 1) | 1 = 0xFFFF, giving 0x010AFFFF. That is the
    /// largest value the field can hold.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.KindSlot* SetValueB(
            Selsavio.GkTypes.KindSlot* target,
            uint Val) {
        int save;
        // Val 0 fails this test and clears the low half. A stored value therefore always has at
        // least 1 in bits 1 to 15, and bit 0 set.
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            // If SetMeasureKindsB was given primary kind 1, this reads 1 and any Val is dropped.
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Packs two 7-bit kinds into the high half of the first 32 bits of a MeasureCellC. Only those
    /// 4 bytes are written. Kind numbers above 127 lose their upper bits, so 130 is stored as 2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellC* SetMeasureKindsC(
            Selsavio.GkTypes.MeasureCellC* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears the value half of a MeasureCellC and leaves the kind bits as SetMeasureKindsC wrote
    /// them.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellC* ClearFlagsC(
            Selsavio.GkTypes.MeasureCellC* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA. The smallest accepted Val, 1, gives a low half of (1 &lt;&lt; 1) |
    /// 1 = 0x0003.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellC* SetValueC(
            Selsavio.GkTypes.MeasureCellC* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            // Sign extension matters only for the range: a primary kind stored as 64 (0x40) reads
            // back here as -64. It is not 0 or 1, so a value is kept.
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same packing for a FuelDataInfo record. Because of the 7-bit mask, primary kinds 128 and 129
    /// are stored as 0 and 1, so SetValueD will then always clear the value. Primary 127 with
    /// secondary 0 gives 0x007F0000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelDataInfo* SetMeasureKindsD(
            Selsavio.GkTypes.FuelDataInfo* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Keeps bits 16 to 31 and zeroes bits 0 to 15 of the FuelDataInfo word.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelDataInfo* ClearFlagsD(
            Selsavio.GkTypes.FuelDataInfo* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Stores Val the same way as SetValueA: 1 to 0x7FFF, and a primary kind other than 0 or 1. The
    /// kind is read from bits 16 to 22, so it must be packed before this call.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.FuelDataInfo* SetValueD(
            Selsavio.GkTypes.FuelDataInfo* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            // Example: record 0x007F0000 has primary kind -1 after sign extension, so Val 5 is
            // kept as low half 0x000B.
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Builds the MeasureCellE kind word from scratch. Primary 2 and secondary 1 give ((1 &lt;&lt;
    /// 7) | 2) &lt;&lt; 16 = 0x00820000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellE* SetMeasureKindsE(
            Selsavio.GkTypes.MeasureCellE* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Value half and marker bit go; the kinds stay.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellE* ClearFlagsE(
            Selsavio.GkTypes.MeasureCellE* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA. For the record 0x00820000 from the example above, Val 300 becomes
    /// 0x00820259, because 300 &lt;&lt; 1 = 0x258 and the marker bit adds 1.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellE* SetValueE(
            Selsavio.GkTypes.MeasureCellE* target,
            uint Val) {
        int save;
        // Anything outside 1 to 32767 ends at the clearing step below, not in the value field.
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// MeasureCellF version of the kind packing. It replaces the whole first word, so any value set
    /// earlier is lost.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellF* SetMeasureKindsF(
            Selsavio.GkTypes.MeasureCellF* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clearing never changes the kinds, so SetValueF can be called again afterwards without
    /// repacking.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellF* ClearFlagsF(
            Selsavio.GkTypes.MeasureCellF* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same value rules as SetValueA, applied to the first word of a MeasureCellF.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellF* SetValueF(
            Selsavio.GkTypes.MeasureCellF* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            // Kinds 0 and 1 lead to the same outcome as a rejected Val: the low half becomes 0.
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Unlike the SetValue methods, the lower bound here is 0, and a uint is never below 0. So Val
    /// 0 is accepted and stored as the marker bit alone, low half 0x0001. The primary kind check is
    /// the same and reads bits 16 to 22 of whatever the WordBlockE word holds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.WordBlockE* SetRawValueA(
            Selsavio.GkTypes.WordBlockE* target,
            uint Val) {
        int save;
        if (((Val >= 0) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            // Example: word 0x00050000 (primary kind 5) and Val 0 give 0x00050001.
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same as SetRawValueA for a WordBlockB: Val 0 to 0x7FFF is accepted when the primary kind is
    /// not 0 or 1, and the value half is cleared otherwise.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.WordBlockB* SetRawValueB(
            Selsavio.GkTypes.WordBlockB* target,
            uint Val) {
        int save;
        if (((Val >= 0) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Copies only the first 32-bit word of source into target and returns target. Any bytes after
    /// the first four are left as they were.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.FieldBlock07* CopyAssignA(
            Selsavio.GkTypes.FieldBlock07* target,
            Selsavio.GkTypes.FieldBlock07* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// Kind packing for IntValueB, same layout as SetMeasureKindsA: primary in bits 16 to 22,
    /// secondary in bits 23 to 29.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueB* SetMeasureKindsG(
            Selsavio.GkTypes.IntValueB* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Keeps the IntValueB kinds and zeroes the low 16 bits.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueB* ClearFlagsG(
            Selsavio.GkTypes.IntValueB* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA. Val 0x8000 is out of range and clears the value half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueB* SetValueG(
            Selsavio.GkTypes.IntValueB* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Kind packing for AteValue. Primary 4 and secondary 3 give ((3 &lt;&lt; 7) | 4) &lt;&lt; 16 =
    /// 0x01840000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AteValue* SetMeasureKindsH(
            Selsavio.GkTypes.AteValue* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears value and marker in the AteValue word and keeps its kinds.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AteValue* ClearFlagsH(
            Selsavio.GkTypes.AteValue* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// For the record 0x01840000 from the example above, Val 7 gives 0x0184000F; a primary kind of
    /// 0 would leave 0x0000 in the low half instead.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.AteValue* SetValueH(
            Selsavio.GkTypes.AteValue* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Word copy for HandleB: the first 4 bytes of source overwrite the first 4 bytes of target.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.HandleB* CopyAssignB(
            Selsavio.GkTypes.HandleB* target,
            Selsavio.GkTypes.HandleB* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// Same 4-byte copy for FieldBlock09, returning target so the result can be used as an
    /// expression.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.FieldBlock09* CopyAssignC(
            Selsavio.GkTypes.FieldBlock09* target,
            Selsavio.GkTypes.FieldBlock09* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// IntValueD kind packing: the word is rebuilt, so kinds and value from before are replaced.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueD* SetMeasureKindsI(
            Selsavio.GkTypes.IntValueD* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Zeroes bits 0 to 15 of the IntValueD word.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueD* ClearFlagsI(
            Selsavio.GkTypes.IntValueD* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA for IntValueD. The kinds must already be packed.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueD* SetValueI(
            Selsavio.GkTypes.IntValueD* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// 4-byte copy for FieldBlock10.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.FieldBlock10* CopyAssignD(
            Selsavio.GkTypes.FieldBlock10* target,
            Selsavio.GkTypes.FieldBlock10* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// IntValueE kind packing: 7 bits each, primary low and secondary high in the upper half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueE* SetMeasureKindsJ(
            Selsavio.GkTypes.IntValueE* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Leaves bits 16 to 31 as they are.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueE* ClearFlagsJ(
            Selsavio.GkTypes.IntValueE* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Accepts 1 to 0x7FFF. Example: Val 2 over primary kind 9 gives low half 0x0005.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueE* SetValueJ(
            Selsavio.GkTypes.IntValueE* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// MeasureCellK kind packing, identical layout to SetMeasureKindsA.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellK* SetMeasureKindsK(
            Selsavio.GkTypes.MeasureCellK* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears only the value half of the MeasureCellK word.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellK* ClearFlagsK(
            Selsavio.GkTypes.MeasureCellK* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Here the lower bound is 0, so Val 0 is stored as low half 0x0001 rather than clearing,
    /// unlike SetValueA. The upper bound and the kind check are the same.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.MeasureCellK* SetValueK(
            Selsavio.GkTypes.MeasureCellK* target,
            uint Val) {
        int save;
        if (((Val >= 0) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// 4-byte copy for FieldBlock12.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.FieldBlock12* CopyAssignE(
            Selsavio.GkTypes.FieldBlock12* target,
            Selsavio.GkTypes.FieldBlock12* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// IntValueF kind packing; the value half starts out zero.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueF* SetMeasureKindsL(
            Selsavio.GkTypes.IntValueF* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Keeps the IntValueF kinds and drops the value.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueF* ClearFlagsL(
            Selsavio.GkTypes.IntValueF* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA for IntValueF.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueF* SetValueL(
            Selsavio.GkTypes.IntValueF* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// 4-byte copy for FieldBlock13.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.FieldBlock13* CopyAssignF(
            Selsavio.GkTypes.FieldBlock13* target,
            Selsavio.GkTypes.FieldBlock13* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// IntValueG kind packing; bits 30 and 31 are always written as zero.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueG* SetMeasureKindsM(
            Selsavio.GkTypes.IntValueG* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears the IntValueG value half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueG* ClearFlagsM(
            Selsavio.GkTypes.IntValueG* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA for IntValueG.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueG* SetValueM(
            Selsavio.GkTypes.IntValueG* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// 4-byte copy for FieldBlock14.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.FieldBlock14* CopyAssignG(
            Selsavio.GkTypes.FieldBlock14* target,
            Selsavio.GkTypes.FieldBlock14* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// IntValueH kind packing, same bit positions as SetMeasureKindsA.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueH* SetMeasureKindsN(
            Selsavio.GkTypes.IntValueH* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears the IntValueH value half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueH* ClearFlagsN(
            Selsavio.GkTypes.IntValueH* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA for IntValueH.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueH* SetValueN(
            Selsavio.GkTypes.IntValueH* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// 4-byte copy for FieldBlock15.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.FieldBlock15* CopyAssignH(
            Selsavio.GkTypes.FieldBlock15* target,
            Selsavio.GkTypes.FieldBlock15* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// IntValueI kind packing.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueI* SetMeasureKindsO(
            Selsavio.GkTypes.IntValueI* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears the IntValueI value half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueI* ClearFlagsO(
            Selsavio.GkTypes.IntValueI* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA for IntValueI.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueI* SetValueO(
            Selsavio.GkTypes.IntValueI* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// IntRecordD kind packing, same layout as the other SetMeasureKinds methods.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntRecordD* SetMeasureKindsC2(
            Selsavio.GkTypes.IntRecordD* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears the IntRecordD value half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntRecordD* ClearFlagsC2(
            Selsavio.GkTypes.IntRecordD* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Lower bound 0, as in SetValueK, so Val 0 leaves only the marker bit set.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntRecordD* SetValueC2(
            Selsavio.GkTypes.IntRecordD* target,
            uint Val) {
        int save;
        if (((Val >= 0) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// IntRecordB kind packing.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntRecordB* SetMeasureKindsD2(
            Selsavio.GkTypes.IntRecordB* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears the IntRecordB value half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntRecordB* ClearFlagsD2(
            Selsavio.GkTypes.IntRecordB* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Lower bound 1, as in SetValueA: unlike SetValueC2, Val 0 clears the value half here.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntRecordB* SetValueD2(
            Selsavio.GkTypes.IntRecordB* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// 4-byte copy for FieldBlock18.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe Selsavio.GkTypes.FieldBlock18* CopyAssignI(
            Selsavio.GkTypes.FieldBlock18* target,
            Selsavio.GkTypes.FieldBlock18* source) {
        *((int*)target) = *((int*)source);
        return target;
    }
    /// <summary>
    /// IntValueJ kind packing.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueJ* SetMeasureKindsP(
            Selsavio.GkTypes.IntValueJ* target,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind,
            Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind) {
        *((int*)target) = (((((int)(SecondaryMeasureKind)) & 0x7F) << 7) | (((int)(PrimaryMeasureKind)) & 0x7F)) << 16;
        return target;
    }
    /// <summary>
    /// Clears the IntValueJ value half.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueJ* ClearFlagsP(
            Selsavio.GkTypes.IntValueJ* target) {
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Same rules as SetValueA for IntValueJ.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.IntValueJ* SetValueP(
            Selsavio.GkTypes.IntValueJ* target,
            uint Val) {
        int save;
        if (((Val >= 1) && (Val <= 0x7FFF))) {
            save = *((int*)target);
            int primaryKind = ((*((int*)target)) << 9) >> 25;
            if ((primaryKind != 0) && (primaryKind != 1)) {
                *((int*)target) = ((((((int)(Val)) << 1) ^ save) & 0xFFFE) ^ save) | 0x1;
                return target;
            }
        }
        *((int*)target) = *((int*)target) & unchecked((int)0xFFFF0000);
        return target;
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.IteratorCoreA* PassThroughA(
            std.IteratorCoreA* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Hands the range _First to _Last and the destination _Ptr to UninitializedCopySalesManagerIds and returns its result as
    /// is. It also passes the record that sits 12 bytes into owner, viewed as the NativeRecord30
    /// type that CopyConstructSalesManagerA and B take.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdSalesManager* ConstructSalesManagerRange(
            std.IteratorCoreA* owner,
            Selsavio.GkTypes.CIdSalesManager* _First,
            Selsavio.GkTypes.CIdSalesManager* _Last,
            Selsavio.GkTypes.CIdSalesManager* _Ptr) {
        // The offset 12 has to match owner's layout. The default _Nonscalar_ptr_iterator_tag
        // carries no data; only its type is passed along.
        return UninitializedCopySalesManagerIds(_First, _Last, _Ptr, ((std.NativeRecord30*)(((byte*)(owner))+12)), 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdSalesManager* PassThroughSalesManager(
            Selsavio.GkTypes.CIdSalesManager* _Val) {
        return _Val;
    }
    /// <summary>
    /// Copies one CIdSalesManager as two 32-bit words, bytes 0 to 3 and 4 to 7, from _Src into
    /// _Pdest. With a null _Pdest nothing is written and the call just returns. When _Pdest is not
    /// null, _Src must point to at least 8 readable bytes.
    /// </summary>
    internal static unsafe void CopyConstructSalesManagerA(
            std.NativeRecord30* _Alval,
            Selsavio.GkTypes.CIdSalesManager* _Pdest,
            Selsavio.GkTypes.CIdSalesManager* _Src) {
        Selsavio.GkTypes.CIdSalesManager* _Temp = _Pdest;
        // Stays false only if one of the two copies throws. The finally block then passes the
        // destination address to delete.
        bool constructed = false;
        try {
            // A null destination counts as done, so the finally block skips delete.
            if (_Pdest == null) {
                constructed = true;
                return;
            }
            *((int*)_Pdest) = *((int*)_Src);
            *((int*)(((byte*)(_Pdest))+4)) = *((int*)(((byte*)(_Src))+4));
            // Set only after both words are copied, so an exception on the second copy still
            // leaves it false.
            constructed = true;
        } finally {
            // Runs on normal return and on an exception alike; delete is reached only when
            // construction did not finish.
            if (!constructed) {
                 delete((_Temp), (_Pdest));
            }
        }
    }
    /// <summary>
    /// Same copy as CopyConstructSalesManagerA. Here the destination is also held as void*, and the
    /// two delete arguments are swapped in position, though both are the same address.
    /// </summary>
    internal static unsafe void CopyConstructSalesManagerB(
            std.NativeRecord30* _Alval,
            Selsavio.GkTypes.CIdSalesManager* _Pdest,
            Selsavio.GkTypes.CIdSalesManager* _Src) {
        void* _Temp = (_Pdest);
        Selsavio.GkTypes.CIdSalesManager* _Temp0 = _Pdest;
        bool constructed = false;
        try {
            // Null destination: nothing to copy and nothing to undo.
            if (_Pdest == null) {
                constructed = true;
                return;
            }
            *((int*)_Pdest) = *((int*)_Src);
            *((int*)(((byte*)(_Pdest))+4)) = *((int*)(((byte*)(_Src))+4));
            constructed = true;
        } finally {
            if (!constructed) {
                 delete((_Temp0), (_Temp));
            }
        }
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.AccessManagerList* PassThroughB(
            std.AccessManagerList* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same shape as ConstructSalesManagerRange, with UninitializedCopyAccessManagerIds, CIdAccessManager elements and the
    /// NativeRecord31 found 12 bytes into owner.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdAccessManager* ConstructAccessManagerRange(
            std.AccessManagerList* owner,
            Selsavio.GkTypes.CIdAccessManager* _First,
            Selsavio.GkTypes.CIdAccessManager* _Last,
            Selsavio.GkTypes.CIdAccessManager* _Ptr) {
        return UninitializedCopyAccessManagerIds(_First, _Last, _Ptr, ((std.NativeRecord31*)(((byte*)(owner))+12)), 0, default(std._Nonscalar_ptr_iterator_tag));
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdAccessManager* PassThroughAccessManager(
            Selsavio.GkTypes.CIdAccessManager* _Val) {
        return _Val;
    }
    /// <summary>
    /// Copies the two 32-bit words of a CIdAccessManager from _Src to _Pdest. A null _Pdest returns
    /// without writing, and delete runs only if a copy throws.
    /// </summary>
    internal static unsafe void CopyConstructAccessManagerA(
            std.NativeRecord31* _Alval,
            Selsavio.GkTypes.CIdAccessManager* _Pdest,
            Selsavio.GkTypes.CIdAccessManager* _Src) {
        Selsavio.GkTypes.CIdAccessManager* _Temp = _Pdest;
        bool constructed = false;
        try {
            if (_Pdest == null) {
                constructed = true;
                return;
            }
            *((int*)_Pdest) = *((int*)_Src);
            *((int*)(((byte*)(_Pdest))+4)) = *((int*)(((byte*)(_Src))+4));
            // Marks construction complete, so the finally block leaves the destination alone.
            constructed = true;
        } finally {
            if (!constructed) {
                 delete((_Temp), (_Pdest));
            }
        }
    }
    /// <summary>
    /// Same as CopyConstructAccessManagerA, with the destination also held as void* and passed as
    /// the second delete argument.
    /// </summary>
    internal static unsafe void CopyConstructAccessManagerB(
            std.NativeRecord31* _Alval,
            Selsavio.GkTypes.CIdAccessManager* _Pdest,
            Selsavio.GkTypes.CIdAccessManager* _Src) {
        void* _Temp = (_Pdest);
        Selsavio.GkTypes.CIdAccessManager* _Temp0 = _Pdest;
        bool constructed = false;
        try {
            if (_Pdest == null) {
                constructed = true;
                return;
            }
            *((int*)_Pdest) = *((int*)_Src);
            *((int*)(((byte*)(_Pdest))+4)) = *((int*)(((byte*)(_Src))+4));
            constructed = true;
        } finally {
            if (!constructed) {
                 delete((_Temp0), (_Temp));
            }
        }
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.IteratorCoreC* PassThroughC(
            std.IteratorCoreC* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdModule* PassThroughModule(
            Selsavio.GkTypes.CIdModule* _Val) {
        return _Val;
    }
    /// <summary>
    /// Copies a CIdModule as two 32-bit words, bytes 0 to 3 and 4 to 7, like the sales and access
    /// manager copies. Its first parameter is a CppValueCopy17 instead of a NativeRecord type. A
    /// null _Pdest returns at once, and delete runs only if a copy throws before construction is
    /// marked complete.
    /// </summary>
    internal static unsafe void CopyConstructModule(
            std.CppValueCopy17* _Alval,
            Selsavio.GkTypes.CIdModule* _Pdest,
            Selsavio.GkTypes.CIdModule* _Src) {
        void* _Temp = (_Pdest);
        Selsavio.GkTypes.CIdModule* _Temp0 = _Pdest;
        bool constructed = false;
        try {
            if (_Pdest == null) {
                constructed = true;
                return;
            }
            *((int*)_Pdest) = *((int*)_Src);
            *((int*)(((byte*)(_Pdest))+4)) = *((int*)(((byte*)(_Src))+4));
            // Reached only after both words are written.
            constructed = true;
        } finally {
            if (!constructed) {
                 delete((_Temp0), (_Temp));
            }
        }
    }
    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe std.UserActualVector* PassThroughD(
            std.UserActualVector* _Arg) {
        return _Arg;
    }
}
