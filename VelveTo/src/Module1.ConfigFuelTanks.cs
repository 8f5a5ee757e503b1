/*
 * Reads and writes packed bit fields in native records through raw pointer offsets. Identifier
 * records keep a 32-bit value in their first word; their second word holds a has-value flag in bit
 * 0, a primary measure kind in bits 1–13 and a secondary kind in bits 14–26, while numeric records
 * pack precision, flag and both kinds into one word. Constructors zero a record, stamp its kinds,
 * then pass the requested value to the matching raw setter, which marks a value present only when
 * both the value and the primary kind allow it. Assignment copies a value only between records
 * with identical kinds, and the flag checks test bit 3 of a word at a fixed offset in each
 * validated object. Container helpers treat a three-word block as a buffer whose element count
 * comes from the first two words, and free that buffer through the imported delete before zeroing
 * all three words.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.GkTypes;
using GkTypes = Selsavio.GkTypes;
using Configurator = Selsavio.Cfg.Configurator;

partial class Module1
{

    /// <summary>
    /// Stores an identifier and marks it present only when both the value and the record's primary
    /// measure kind allow it. Otherwise it resets the record to its empty state, so bit 0 of the
    /// second word can be trusted as a has-value flag.
    /// </summary>
    internal unsafe static GkTypes.FlaggedRecord* SetIdRaw(GkTypes.FlaggedRecord* self, uint Val)
    {
        // Shifting the second word left 18 and then arithmetically right 19 isolates bits 1–13,
        // the primary kind, with bit 13 as its sign. Example: a second word of 6 gives (6 << 18)
        // >> 19 = 3, so a nonzero Val is accepted, while a word of 0 or 1 gives 0 and the record
        // is emptied. Val 0 and a kind field of 1001 are rejected the same way.
        if ((Val == 0) || (((*(int*)((nint)self + 4) << 18) >> 19) == 0) || (((*(int*)((nint)self + 4) << 18) >> 19) == 1001))
        {
            *(int*)self = 0;
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
            return self;
        }

        *(int*)self = (int)Val;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 0b00000000000000000000000000000001;
        return self;
    }
    /// <summary>
    /// Has no body: nothing in the record is reset or freed, so its words stay as they were.
    /// </summary>
    internal unsafe static void ReleaseFuelPump(GkTypes.CIdFuelPump* self)
    {
    }
    internal unsafe static void SetFuelPumpId(GkTypes.CIdFuelPump* self, uint Val)
    {
        // Reinterprets the pump identifier as the flagged layout and reuses SetIdRaw, so the two
        // types must share the value-then-bits word layout.
        SetIdRaw((GkTypes.FlaggedRecord*)self, Val);
    }
    /// <summary>
    /// Builds a pump identifier in place. It zeroes both words, stamps the constant into the masked
    /// low bits of the second word, clears bits 14–26 so the secondary kind is zero, and clears the
    /// value and flag. The constant has bit 0 clear, so the record starts empty before Val is
    /// considered.
    /// </summary>
    internal unsafe static GkTypes.CIdFuelPump* ConstructFuelPump(GkTypes.CIdFuelPump* self, uint Val)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = (*(int*)((nint)self + 4) & ~(0b00000000000000000011011101011100)) | 2210;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000111111111111100000000000000;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
        // Runs last so that its check sees the primary kind just stamped. That field is nonzero
        // and not 1001, so a nonzero Val is stored and flagged, while Val 0 leaves the record
        // empty.
        SetIdRaw((GkTypes.FlaggedRecord*)self, Val);
        return self;
    }

    internal unsafe static void ReleaseFuelPumpBase(GkTypes.FuelPumpBase* self)
    {
    }
    internal unsafe static void ReleaseFuelPumpBits(GkTypes.FlaggedRecord* self)
    {
    }
    /// <summary>
    /// Resets the record and packs the two kinds into the second word: primary into bits 1–13 and
    /// secondary into bits 14–26, each cut to 13 bits by its mask. The ((v ^ w) &amp; m) ^ w form
    /// replaces only the masked bits of w, so the flag in bit 0 stays clear and the first word
    /// stays 0.
    /// </summary>
    internal unsafe static GkTypes.FuelTankLink* InitPumpMeasureKinds(GkTypes.FuelTankLink* self, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, Int32 DefValPrecision, [MarshalAs(UnmanagedType.U1)]bool IsDefPrecisionExist)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 0b00000000000000000011111111111110 ^ *(int*)((nint)self + 4);
        *(int*)((nint)self + 4) = ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 0b00000111111111111100000000000000 ^ *(int*)((nint)self + 4);
        return self;
    }
    /// <summary>
    /// Uses the same packing as InitPumpMeasureKinds, then clears the value and flag, leaving an
    /// empty identifier for SetFuelTankIdRaw to fill.
    /// </summary>
    internal unsafe static GkTypes.FuelTankIdBits* InitTankMeasureKinds(GkTypes.FuelTankIdBits* self, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 0b00000000000000000011111111111110 ^ *(int*)((nint)self + 4);
        *(int*)((nint)self + 4) = ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 0b00000111111111111100000000000000 ^ *(int*)((nint)self + 4);
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
        return self;
    }
    /// <summary>
    /// Returns a fixed kind and reads no record state.
    /// </summary>
    internal static CGkTypesMesureKindsDefForId.TMeasureKind DefaultIdMeasureKind2()
    {
        return CGkTypesMesureKindsDefForId.TMeasureKind.MesKindFuelVolume;
    }
    /// <summary>
    /// Empties the identifier without touching bits 1–26, so the kinds survive and a later
    /// SetFuelTankIdRaw still checks against them.
    /// </summary>
    internal unsafe static GkTypes.FuelTankIdBits* ClearFuelTankBits(GkTypes.FuelTankIdBits* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
        return self;
    }
    /// <summary>
    /// Follows the same acceptance rule as SetIdRaw: Val 0, or a primary kind field of 0 or 1001,
    /// empties the record; any other input stores Val and sets bit 0.
    /// </summary>
    internal unsafe static GkTypes.FuelTankIdBits* SetFuelTankIdRaw(GkTypes.FuelTankIdBits* self, uint Val)
    {
        if ((Val == 0) || (((*(int*)((nint)self + 4) << 18) >> 19) == 0) || (((*(int*)((nint)self + 4) << 18) >> 19) == 1001))
        {
            *(int*)self = 0;
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
            return self;
        }

        *(int*)self = (int)Val;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 0b00000000000000000000000000000001;
        return self;
    }
    /// <summary>
    /// Casts the tank identifier onto the bit layout and delegates, so both types must keep the
    /// value at offset 0 and the bits at offset 4.
    /// </summary>
    internal unsafe static void SetFuelTankId(GkTypes.CIdFuelTank* self, uint Val)
    {
        SetFuelTankIdRaw((GkTypes.FuelTankIdBits*)self, Val);
    }
    /// <summary>
    /// Mirrors ConstructFuelPump with its own constant and mask: the second word gets its primary
    /// kind, the secondary kind is cleared and the record is emptied before SetFuelTankIdRaw
    /// applies Val.
    /// </summary>
    internal unsafe static GkTypes.CIdFuelTank* ConstructFuelTank(GkTypes.CIdFuelTank* self, uint Val)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = (*(int*)((nint)self + 4) & ~(0b00000000000000000011011101100100)) | 2202;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000111111111111100000000000000;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
        SetFuelTankIdRaw((GkTypes.FuelTankIdBits*)self, Val);
        return self;
    }
    internal unsafe static void ReleaseNumFuelTank(GkTypes.CNumFuelTank* self)
    {
    }
    /// <summary>
    /// Numeric records use a single word: bits 16–22 hold the primary kind and bits 23–29 the
    /// secondary, each cut to 7 bits, and the low 16 bits start at zero. Example: primary 3 and
    /// secondary 5 give ((5 &lt;&lt; 7) | 3) &lt;&lt; 16 = 643 &lt;&lt; 16 = 42139648.
    /// </summary>
    internal unsafe static GkTypes.MeasureKindHolder* InitNumMeasureKinds(GkTypes.MeasureKindHolder* self, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, Int32 DefValPrecision, [MarshalAs(UnmanagedType.U1)]bool IsDefPrecisionExist)
    {
        *(int*)self = (((((int)SecondaryMeasureKind) & 0b01111111) << 7 | ((int)PrimaryMeasureKind) & 0b01111111)) << 16;
        return self;
    }
    /// <summary>
    /// Applies the same packing as InitNumMeasureKinds to the value record, overwriting the whole
    /// word.
    /// </summary>
    internal unsafe static GkTypes.FuelTankField* InitNumMeasureValue(GkTypes.FuelTankField* self, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = (((((int)SecondaryMeasureKind) & 0b01111111) << 7 | ((int)PrimaryMeasureKind) & 0b01111111)) << 16;

        return self;
    }
    internal static CGkTypesMesureKindsDefForNum.TMeasureKind DefaultNumMeasureKind2()
    {
        return CGkTypesMesureKindsDefForNum.TMeasureKind.MesKindFuelVolume;
    }
    internal unsafe static void ReleaseNumMeasureBits(GkTypes.MeasureKindHolder* self)
    {
    }
    internal unsafe static void ReleaseNumMeasureValue(GkTypes.FuelTankField* self)
    {
    }
    /// <summary>
    /// Writes *Val into bits 1–15, leaving bit 0 and the kinds in bit 16 and up untouched. Example:
    /// Val 5 becomes 10 inside the 0xFFFE mask, while Val 32768 shifts to bit 16, falls outside the
    /// mask and stores 0.
    /// </summary>
    internal unsafe static void SetNumPrecision(GkTypes.MeasureKindHolder* self, UInt32* Val)
    {
        *(int*)self = (*(int*)Val << 1 ^ *(int*)self) & 0b00000000000000001111111111111110 ^ *(int*)self;
    }
    /// <summary>
    /// Sets or clears only bit 0 of the numeric word, using the same xor-mask-xor replacement as
    /// the kind setters.
    /// </summary>
    internal unsafe static void SetNumFlag(GkTypes.MeasureKindHolder* self, [MarshalAs(UnmanagedType.U1)]bool fState)
    {

        var flag = !fState ? 0 : 1;
        *(int*)self = (*(int*)self ^ flag) & 0b00000000000000000000000000000001 ^ *(int*)self;
    }
    /// <summary>
    /// Clears the low 16 bits, so precision and flag drop to zero while both kinds stay.
    /// </summary>
    internal unsafe static GkTypes.FuelTankField* ClearNumMeasureValue(GkTypes.FuelTankField* self)
    {
        *(int*)self = *(int*)self & ~0b00000000000000001111111111111111;
        return self;
    }
    /// <summary>
    /// Applies the same low-16-bit clear as ClearNumMeasureValue to the tank record.
    /// </summary>
    internal unsafe static void ClearNumFuelTankValue(GkTypes.CNumFuelTank* self)
    {
        *(int*)self = *(int*)self & ~0b00000000000000001111111111111111;
    }

    internal unsafe static void ReleaseNumFuelTankInstance(GkTypes.CNumFuelTank* self)
    {
    }
    /// <summary>
    /// Writes a fixed word whose low 16 bits are zero, so a new numeric tank starts with no
    /// precision and bit 0 clear.
    /// </summary>
    internal unsafe static GkTypes.CNumFuelTank* ConstructNumFuelTank(GkTypes.CNumFuelTank* self)
    {
        *(int*)self = 720896;
        return self;
    }
    /// <summary>
    /// Stores the object's address as a 32-bit int in the first word and returns the handle for
    /// chaining. The B, C, D and F variants do the same for their own types.
    /// </summary>
    internal unsafe static Configurator.Validated.ValidatedHandle3* SetValidatedRefA(Configurator.Validated.ValidatedHandle3* self, Configurator.Validated.ValidatedObjA* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedRef* SetValidatedRefB(Configurator.Validated.ValidatedRef* self, Configurator.Validated.ValidatedObjB* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedIndex* SetValidatedRefC(Configurator.Validated.ValidatedIndex* self, Configurator.Validated.ValidatedObjC* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedRefD* SetValidatedRefD(Configurator.Validated.ValidatedRefD* self, Configurator.Validated.ValidatedObjD* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }
    internal unsafe static void ReleaseFuelLevelMeter(GkTypes.CIdFuelLevelMeter* self)
    {
    }
    /// <summary>
    /// Uses the same word layout and packing as InitPumpMeasureKinds, here for the level-meter link
    /// record.
    /// </summary>
    internal unsafe static GkTypes.FuelLevelMeterLink* InitLevelMeterMeasureKinds(GkTypes.FuelLevelMeterLink* self, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, Int32 DefValPrecision, [MarshalAs(UnmanagedType.U1)]bool IsDefPrecisionExist)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 0b00000000000000000011111111111110 ^ *(int*)((nint)self + 4);
        *(int*)((nint)self + 4) = ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 0b00000111111111111100000000000000 ^ *(int*)((nint)self + 4);
        return self;
    }
    /// <summary>
    /// Packs the kinds and then empties the value and flag, as InitTankMeasureKinds does, so
    /// SetLevelMeterIdRaw starts from an empty record.
    /// </summary>
    internal unsafe static GkTypes.FuelLevelMeterNode* InitLevelMeterIdKinds(GkTypes.FuelLevelMeterNode* self, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = ((int)PrimaryMeasureKind << 1 ^ *(int*)((nint)self + 4)) & 0b00000000000000000011111111111110 ^ *(int*)((nint)self + 4);
        *(int*)((nint)self + 4) = ((int)SecondaryMeasureKind << 14 ^ *(int*)((nint)self + 4)) & 0b00000111111111111100000000000000 ^ *(int*)((nint)self + 4);
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
        return self;
    }
    /// <summary>
    /// Returns a fixed kind that differs from the fuel-volume default returned for pumps and tanks.
    /// </summary>
    internal static CGkTypesMesureKindsDefForId.TMeasureKind DefaultLevelMeterMeasureKind()
    {
        return CGkTypesMesureKindsDefForId.TMeasureKind.MesKindOtsValue;
    }
    internal unsafe static void ReleaseLevelMeterBits(GkTypes.FuelLevelMeterLink* self)
    {
    }
    internal unsafe static void ReleaseLevelMeterIdValue(GkTypes.FuelLevelMeterNode* self)
    {
    }
    /// <summary>
    /// Copies *Val into the first word only. Bit 0 is left alone, so the value is not marked
    /// present until SetLevelMeterFlag sets it.
    /// </summary>
    internal unsafe static void SetLevelMeterValue(GkTypes.FuelLevelMeterLink* self, UInt32* Val)
    {
        *(int*)self = *(int*)Val;
    }
    /// <summary>
    /// Replaces bit 0 of the second word with fState and keeps bits 1–26, so the kinds are
    /// unaffected.
    /// </summary>
    internal unsafe static void SetLevelMeterFlag(GkTypes.FuelLevelMeterLink* self, [MarshalAs(UnmanagedType.U1)]bool fState)
    {

        var flag = !fState ? 0 : 1;
        *(int*)((nint)self + 4) = (*(int*)((nint)self + 4) ^ flag) & 0b00000000000000000000000000000001 ^ *(int*)((nint)self + 4);
    }
    /// <summary>
    /// Empties the level-meter identifier while keeping its kinds; this is the same state
    /// SetLevelMeterIdRaw produces when it rejects a value.
    /// </summary>
    internal unsafe static GkTypes.FuelLevelMeterNode* ClearLevelMeterIdValue(GkTypes.FuelLevelMeterNode* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
        return self;
    }
    /// <summary>
    /// Applies the SetIdRaw rule to level-meter records: only a nonzero Val with a primary kind
    /// field other than 0 and 1001 is stored and flagged.
    /// </summary>
    internal unsafe static GkTypes.FuelLevelMeterNode* SetLevelMeterIdRaw(GkTypes.FuelLevelMeterNode* self, uint Val)
    {
        if ((Val == 0) || (((*(int*)((nint)self + 4) << 18) >> 19) == 0) || (((*(int*)((nint)self + 4) << 18) >> 19) == 1001))
        {
            *(int*)self = 0;
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
            return self;
        }

        *(int*)self = (int)Val;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) | 0b00000000000000000000000000000001;
        return self;
    }

    internal unsafe static void ReleaseLevelMeterInstance(GkTypes.CIdFuelLevelMeter* self)
    {
    }
    internal unsafe static void SetLevelMeterId(GkTypes.CIdFuelLevelMeter* self, uint Val)
    {
        SetLevelMeterIdRaw((GkTypes.FuelLevelMeterNode*)self, Val);
    }
    /// <summary>
    /// Builds a level-meter identifier: it stamps its own constant into the second word, clears the
    /// secondary kind and empties the record, then lets SetLevelMeterIdRaw decide whether Val is
    /// kept.
    /// </summary>
    internal unsafe static GkTypes.CIdFuelLevelMeter* ConstructFuelLevelMeter(GkTypes.CIdFuelLevelMeter* self, uint Val)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 4) = (*(int*)((nint)self + 4) & ~(0b00000000000000000011011101100000)) | 2206;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000111111111111100000000000000;
        *(int*)self = 0;
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;
        SetLevelMeterIdRaw((GkTypes.FuelLevelMeterNode*)self, Val);
        return self;
    }

    internal static uint GetUnitValue3()
    {
        return (1);
    }
    /// <summary>
    /// Returns true when bit 0 of the first word is set; all other bits are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetA(GkTypes.FlaggedA.CFlags* self)
    {
        return (*(int*)self & 0b00000000000000000000000000000001) != 0;
    }
    /// <summary>
    /// Compares only the kind fields of the two second words and ignores the value and bit 0.
    /// Example: header 0x4006 and link 0x4007 differ only in bit 0, so the result is true. A link
    /// of 0x8006 gives an xor of 0xC000, which falls inside the secondary mask, so the result is
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsSamePumpId(GkTypes.BasicDefinitions.MeasureHeader* header, GkTypes.FuelTankLink* link)
    {
        var linkBits = *(int*)((nint)link + 4);
        var headerBits = *(int*)((nint)header + 4);
        return ((headerBits ^ linkBits) & 0b00000000000000000011111111111110) == 0 && ((headerBits ^ linkBits) & 0b00000111111111111100000000000000) == 0;
    }
    /// <summary>
    /// Clears bit 0 only, so the value in the first word remains but is no longer flagged.
    /// </summary>
    internal unsafe static GkTypes.FuelTankLink* ClearPumpIdFlag(GkTypes.FuelTankLink* self)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) & ~0b00000000000000000000000000000001;

        return self;
    }
    /// <summary>
    /// Writes the raw value without checking kinds and without touching the flag, unlike SetIdRaw.
    /// </summary>
    internal unsafe static void SetPumpIdValue(GkTypes.FuelTankLink* self, UInt32* Val)
    {
        *(int*)self = *(int*)Val;
    }
    /// <summary>
    /// Returns the first word as stored, whether or not bit 0 marks it present.
    /// </summary>
    internal unsafe static uint GetPumpIdValue(GkTypes.FuelTankLink* self)
    {
        return (UInt32)(*(int*)self);
    }
    internal unsafe static void SetPumpIdFlag(GkTypes.FuelTankLink* self, [MarshalAs(UnmanagedType.U1)]bool fState)
    {
        var flag = !fState ? 0 : 1;
        *(int*)((nint)self + 4) = (*(int*)((nint)self + 4) ^ flag) & 0b00000000000000000000000000000001 ^ *(int*)((nint)self + 4);
    }
    /// <summary>
    /// Treats the identifier as empty when bit 0 is clear or the primary kind field in bits 1–13 is
    /// zero, so a flagged value with a zero kind still counts as empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsPumpIdEmpty(GkTypes.FuelTankLink* self)
    {
        return ((*(int*)((nint)self + 4) & 0b00000000000000000000000000000001) == 0 || (*(int*)((nint)self + 4) & 0b00000000000000000011111111111110) == 0 ? 1 : 0) != 0;
    }
    /// <summary>
    /// Copies an identifier only between records of identical kinds. The target's kind bits are
    /// never written, so an assignment cannot change the target's kinds.
    /// </summary>
    internal unsafe static GkTypes.FuelTankLink* AssignPumpId(GkTypes.FuelTankLink* target, GkTypes.FuelTankLink* source)
    {
        // Self-assignment returns at once and leaves the value and flag as they are.
        if (source != target)
        {
            // With matching kinds, the value is copied and the flag follows IsPumpIdEmpty(source):
            // a source holding 9 with bit 0 set and a nonzero primary kind yields a target holding
            // 9, flagged. With different kinds only the target's flag is cleared, and its old
            // value stays in the first word.
            if (IsSamePumpId((GkTypes.BasicDefinitions.MeasureHeader*)target, source))
            {
                *(int*)target = *(int*)source;
                // Computed after the copy, so a source with its flag clear still hands over its
                // raw value, but the target ends with bit 0 clear.
                var flag = !IsPumpIdEmpty(source) ? 1 : 0;
                *(int*)((nint)target + 4) = (*(int*)((nint)target + 4) ^ flag) & 0b00000000000000000000000000000001 ^ *(int*)((nint)target + 4);
            }
            else
                *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & ~0b00000000000000000000000000000001;
        }

        return target;
    }
    /// <summary>
    /// Reuses AssignPumpId through a cast, so tank bits must share the link's word layout.
    /// </summary>
    internal unsafe static GkTypes.FuelTankIdBits* AssignFuelTankBits(GkTypes.FuelTankIdBits* target, GkTypes.FuelTankIdBits* source)
    {
        AssignPumpId((GkTypes.FuelTankLink*)target, (GkTypes.FuelTankLink*)source);
        return target;
    }
    internal unsafe static void ReleaseErrorAggregator(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, GkTypes.TGkSalableUnitKinds* v)
    {
    }
    /// <summary>
    /// Returns self without changing the aggregator.
    /// </summary>
    internal unsafe static Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* ReturnErrorAggregator(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, GkTypes.TGkSalableUnitKinds* v)
    {
        return self;
    }
    /// <summary>
    /// Passes the aggregator and the object to rsp and returns the aggregator so that calls can be
    /// chained. The other AddErrorFrom methods differ only in the routine called and the object
    /// type.
    /// </summary>
    internal unsafe static Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorFromRefC(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Configurator.Validated.ValidatedObjE* v)
    {
        rsp(self, v);
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorFromObjC(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Configurator.Validated.ValidatedObjC* v)
    {
        rss(self, v);
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorFromObjD(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Configurator.Validated.ValidatedObjD* v)
    {
        rsv(self, v);
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorFromObjB(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Configurator.Validated.ValidatedObjB* v)
    {
        rsy(self, v);
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorFromAst(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Configurator.Validated.ValidatedAst* v)
    {
        pzc(self, v);
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorFromObjA(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Configurator.Validated.ValidatedObjA* v)
    {
        rtc(self, v);
        return self;
    }
    internal unsafe static Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AddErrorFromObjF(Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Configurator.Validated.ValidatedItem* v)
    {
        rte(self, v);
        return self;
    }
    /// <summary>
    /// Returns the constant 8, the same value as the other GetFlagBitOffset methods.
    /// </summary>
    internal static uint GetFlagBitOffsetA()
    {
        return (8);
    }
    /// <summary>
    /// Tests bit 3 of the flags word; the unsigned shift keeps the sign bit out of the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetB(GkTypes.FlaggedA.CFlags* self)
    {
        return (*(int*)self >>> 3 & 1) != 0;
    }
    /// <summary>
    /// Reads the flags word at byte offset 12 inside the record and tests bit 3, the bit IsFlagSetB
    /// checks on a standalone flags word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetC(GkTypes.FlaggedA* self)
    {
        return (*(int*)((nint)self + 12) >>> 3 & 1) != 0;
    }
    internal unsafe static uint GetFlagBitOffsetB()
    {
        return (8);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetD(GkTypes.FlaggedB.CFlags* self)
    {
        return (*(int*)self >>> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetE(GkTypes.FlaggedB* self)
    {
        return (*(int*)((nint)self + 8) >>> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsObjFlagSetA(Configurator.Validated.ValidatedObjA* Val)
    {
        return (*(int*)((nint)Val + 8) >>> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsAstFlagSet(Configurator.Validated.ValidatedAst* Val)
    {
        return (*(int*)((nint)Val + 12) >>> 3 & 1) != 0;
    }

    internal unsafe static uint GetFlagBitOffsetC()
    {
        return (8);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetF(GkTypes.FlaggedC.CFlags* self)
    {
        return (*(int*)self >>> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetG(GkTypes.FlaggedC* self)
    {
        return (*(int*)((nint)self + 4) >>> 3 & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsObjFlagSetB(Configurator.Validated.ValidatedObjB* Val)
    {
        return (*(int*)((nint)Val + 4) >>> 3 & 1) != 0;
    }
    internal unsafe static uint GetFlagBitOffsetD()
    {
        return (8);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetH(GkTypes.DoubleIntRecordBzc.CFlags* self)
    {
        return (*(int*)self >>> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetI(GkTypes.DoubleIntRecordBzc* self)
    {
        return (*(int*)((nint)self + 24) >>> 3 & 1) != 0;
    }
    /// <summary>
    /// Uses a signed shift where the neighbouring methods use an unsigned one; masking with 1 after
    /// a shift by 3 makes both return the same bit.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsObjFlagSetC(Configurator.Validated.ValidatedObjD* Val)
    {
        return ((*(int*)((nint)Val + 24) >> 3) & 1) != 0;
    }
    internal unsafe static uint GetFlagBitOffsetE()
    {
        return (8);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetJ(GkTypes.DoubleIntRecordBzd.CFlags* self)
    {
        return (*(int*)self >>> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetK(GkTypes.DoubleIntRecordBzd* self)
    {
        return (*(int*)((nint)self + 24) >>> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsObjFlagSetD(Configurator.Validated.ValidatedObjC* Val)
    {
        return (*(int*)((nint)Val + 24) >>> 3 & 1) != 0;
    }
    internal unsafe static uint GetFlagBitOffsetF()
    {
        return (8);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetL(GkTypes.FlaggedF.CFlags* self)
    {
        return (*(int*)self >>> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsFlagSetM(GkTypes.FlaggedF* self)
    {
        return (*(int*)((nint)self + 16) >>> 3 & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsObjFlagSetE(Configurator.Validated.ValidatedObjE* Val)
    {
        return (*(int*)((nint)Val + 16) >>> 3 & 1) != 0;
    }
    /// <summary>
    /// Checks bit 3 of eleven words at fixed byte offsets and returns true at the first one that is
    /// set. The order changes only how many words are read; false means none is set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasAnyConfigFlag(Configurator.Validated.CValidatedFuelTankConfig* self)
    {
        if ((*(int*)((nint)self + 60) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 112) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 156) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 224) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 296) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 368) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 440) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 512) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 564) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 608) >> 3 & 1) != 0)
            return true;
        if ((*(int*)((nint)self + 664) >> 3 & 1) != 0)
            return true;
        return false;
    }
    /// <summary>
    /// Counts elements as (second word − first word) / 12. Example: 0x1000 and 0x1024 give 36 / 12
    /// = 3; an empty or reset container, with both words 0, gives 0.
    /// </summary>
    internal unsafe static uint GetElementCount(std.StdContainerA* self)
    {
        return (UInt32)((*(int*)((nint)self + 4) - *(int*)self) / 12);
    }
    internal unsafe static void ReleaseFuelPumpValue(GkTypes.FuelTankLink* self)
    {
    }
    internal unsafe static void ReleaseFuelTankBits(GkTypes.FuelTankIdBits* self)
    {
    }
    internal unsafe static void ReleaseFuelTankInstance(GkTypes.CIdFuelTank* self)
    {
    }
    /// <summary>
    /// Frees the record only when bit 0 of flags is set and returns the same address either way;
    /// after a free, the returned pointer no longer refers to live storage.
    /// </summary>
    internal unsafe static void* DeallocateBlock(GkTypes.CIdFuelTank* self, uint flags)
    {
        if ((flags & 1) != 0)
            delete(self);
        return self;
    }
    internal unsafe static void ReleaseFuelTankPtr(GkTypes.CIdFuelTank* _Ptr)
    {
    }

    internal unsafe static void DeallocateFuelTankAlloc(std.NativeCppCopyHelper* allocator, GkTypes.CIdFuelTank* _Ptr)
    {
    }

    internal unsafe static void AllocatorCopy(std.NativeCppCopyHelper* _Alval, GkTypes.CIdFuelTank* _Pdest)
    {
    }
    internal unsafe static void DestroyRange(GkTypes.CIdFuelTank* _First, GkTypes.CIdFuelTank* _Last, std.NativeCppCopyHelper* _Al, std._Nonscalar_ptr_iterator_tag iteratorTag)
    {
    }
    /// <summary>
    /// Returns a default-constructed tag, built without reading either pointer.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag GetIteratorTag(GkTypes.CIdFuelTank* first, GkTypes.CIdFuelTank* last)
    {
        std._Nonscalar_ptr_iterator_tag Result = default(std._Nonscalar_ptr_iterator_tag);
        return Result;
    }
    internal unsafe static void DestroyRange(GkTypes.CIdFuelTank* _First, GkTypes.CIdFuelTank* _Last, std.NativeCppCopyHelper* _Al)
    {
    }
    internal unsafe static void ReleaseRange(std.StdContainerA* container, GkTypes.CIdFuelTank* _First, GkTypes.CIdFuelTank* _Last)
    {
    }
    /// <summary>
    /// Frees the whole block at _Ptr with a single delete call.
    /// </summary>
    internal unsafe static void DeallocateFuelTankPtr(std.NativeCppCopyHelper* allocator, GkTypes.CIdFuelTank* _Ptr, uint count)
    {
        delete(_Ptr);
    }
    /// <summary>
    /// Releases the buffer only when the first word is nonzero, then zeroes all three words.
    /// Because of the zeroing, a second call skips delete and GetElementCount reports 0.
    /// </summary>
    internal unsafe static void ReleaseContainer(std.StdContainerA* self)
    {
        if (*(int*)self != 0)
        {
            // Called on the container before its buffer is freed, while the first word still
            // points at live memory.
            OrphanConfigIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    /// <summary>
    /// Follows the same steps as ReleaseContainer: a guarded release of the buffer, then all three
    /// words zeroed.
    /// </summary>
    internal unsafe static void ReleaseContainerCopy(std.StdContainerA* self)
    {
        if (*(int*)self != 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }
    /// <summary>
    /// Returns target unchanged; neither allocator is modified.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.NativeCppCopyHelper* AssignAllocator(std.NativeCppCopyHelper* target, std.NativeCppCopyHelper* source)
    {
        return target;
    }
    /// <summary>
    /// Zeroes the three words so the container starts empty and GetElementCount returns 0.
    /// </summary>
    internal unsafe static std.StdContainerB* InitContainerAlloc(std.StdContainerB* self, std.NativeCppCopyHelper* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    internal unsafe static std.NativeCppCopyHelper* InitAllocator(std.NativeCppCopyHelper* self)
    {
        return self;
    }
    internal unsafe static void ReleaseContainerB(std.StdContainerB* self)
    {
    }
    /// <summary>
    /// Zeroes all three words, the same state ReleaseContainer leaves, so GetElementCount returns 0
    /// and ReleaseContainer skips delete.
    /// </summary>
    internal unsafe static std.StdContainerA* InitContainer(std.StdContainerA* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    internal unsafe static void ReleaseVolumeUnit(GkTypes.CFuelVolumeUnit* self)
    {
    }

    /// <summary>
    /// Performs the same address store as SetValidatedRefA, for an error-source object.
    /// </summary>
    internal unsafe static Configurator.Validated.ValidatedRefE* SetValidatedRefF(Configurator.Validated.ValidatedRefE* self, Configurator.Validated.ValidatedErrorSourceA* Obj)
    {
        *(int*)self = (int)Obj;
        return self;
    }
    internal unsafe static void ReleaseNumFuelNozzle(GkTypes.CNumFuelNozzle* self)
    {
    }
}
