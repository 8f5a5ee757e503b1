/*
 * Packs measure kinds and nozzle numbers into 32-bit words, tests and copies the flag bits of
 * nozzle, pump and validated settings, and reads, walks and frees native vectors through their raw
 * words. Every helper works on memory through pointers cast to int and reads or writes fixed byte
 * offsets, so the pointed-to types must match these offsets exactly. Flag words keep a state bit
 * in bit 0 and further bits above it, and AssignFlagWord relies on AreFlagWordsEqual and
 * IsFlagWordClear to decide what it copies. The vector helpers share a three-word layout: the Init
 * methods zero it, the count and index methods read the words at offsets 0 and 4, and the Release
 * methods free the buffer and zero it again. The aggregation methods pass validated parts on to
 * rdt, rte, rxo, rdr and rxv and return the same aggregator pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{


    /// <summary>
    /// Builds one 32-bit word: each kind is masked to 7 bits, the secondary kind is shifted above
    /// the primary, and the pair is moved into the upper half. Primary ends up in bits 16–22,
    /// secondary in bits 23–29, and bits 0–15 are zero. For primary 3 and secondary 2, (2 &lt;&lt;
    /// 7) | 3 is 259 (0x103), and shifted by 16 the word is 0x01030000. A kind above 127 loses its
    /// high bits, so 130 is stored as 2.
    /// </summary>
    internal static Selsavio.GkTypes.MeasureKinds* InitMeasureKindsWithPrecision(Selsavio.GkTypes.MeasureKinds* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        *((int*)self) = (((((int)SecondaryMeasureKind & 127) << 7) | ((int)PrimaryMeasureKind & 127)) << 16);
        return self;
    }

    /// <summary>
    /// Same packing as InitMeasureKindsWithPrecision, written over the whole first word of a
    /// FuelNozzleField, so any earlier content of that word is replaced.
    /// </summary>
    internal static Selsavio.GkTypes.FuelNozzleField* InitMeasureKinds(Selsavio.GkTypes.FuelNozzleField* self, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind)
    {
        *((int*)self) = (((((int)SecondaryMeasureKind & 127) << 7) | ((int)PrimaryMeasureKind & 127)) << 16);
        return self;
    }


    /// <summary>
    /// Has an empty body, as do the other Reset methods here, so calling them leaves the memory as
    /// it was.
    /// </summary>
    internal static void ResetMeasureKinds(Selsavio.GkTypes.MeasureKinds* self)
    {
    }

    internal static void ResetShortMeasureKinds(Selsavio.GkTypes.FuelNozzleField* self)
    {
    }

    /// <summary>
    /// Replaces bits 1–15 of the word with bits 0–14 of *Val and keeps bit 0 and bits 16–31, since
    /// 65534 masks bits 1–15. The XOR acts as a bit merge: where the shifted value and self already
    /// agree the masked term is 0 and self is unchanged, elsewhere the bit flips to the new value.
    /// For self 0x00010001 and *Val 5, (10 ^ self) &amp; 65534 is 0x000A, and self ^ 0x000A is
    /// 0x0001000B, so bits 1–15 hold 5 and the packed kinds above survive. Bits 15 and up of *Val
    /// are dropped.
    /// </summary>
    internal static void XorSetMeasureBits(Selsavio.GkTypes.MeasureKinds* self, uint* Val)
    {
        *((int*)self) = (*((int*)self) ^ ((*((int*)Val) << 1 ^ *((int*)self)) & 65534));
    }

    /// <summary>
    /// Sets bit 0 to fState and keeps all other bits: (self ^ bit) &amp; 1 is 1 only when bit 0
    /// differs from the wanted value, so the outer XOR flips it just then.
    /// </summary>
    internal static void SetMeasureFlagBit0(Selsavio.GkTypes.MeasureKinds* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state, bit;
        if (fState is false)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bit = state;
        *((int*)self) = (*((int*)self) ^ ((*((int*)self) ^ bit) & 1));
    }

    /// <summary>
    /// Masking with -65536 (0xFFFF0000) zeroes the low 16 bits and keeps the upper half, so kinds
    /// packed by InitMeasureKinds are kept.
    /// </summary>
    internal static Selsavio.GkTypes.FuelNozzleField* ClearShortLowWord(Selsavio.GkTypes.FuelNozzleField* self)
    {
        *((int*)self) = (*((int*)self) & -65536);
        return self;
    }

    /// <summary>
    /// Same clearing of the low 16 bits on a CNumFuelNozzle word, without returning the pointer.
    /// </summary>
    internal static void ClearNozzleLowWord(Selsavio.GkTypes.CNumFuelNozzle* self)
    {
        *((int*)self) = (*((int*)self) & -65536);
    }

    internal static void ResetNumFuelNozzle(Selsavio.GkTypes.CNumFuelNozzle* self)
    {
    }


    /// <summary>
    /// Stores the address of Obj, converted to int, in the first word of self; AssignValidatedObjB
    /// does the same for a ValidatedKey.
    /// </summary>
    internal static Selsavio.Cfg.Configurator.Validated.ValidatedId* AssignValidatedObjA(Selsavio.Cfg.Configurator.Validated.ValidatedId* self, Selsavio.Cfg.Configurator.Validated.ValidatedObjA2* Obj)
    {
        *((int*)self) = (int)Obj;
        return self;
    }

    internal static void ResetNullableFlagHolder(Selsavio.GkMisc.NullableBool* self)
    {
    }

    /// <summary>
    /// Writes 1 into the byte at offset 4 and leaves the first four bytes untouched, so a value
    /// stored there earlier is kept; SetNullableFlagHolderValue does the same for a NullableBool.
    /// </summary>
    internal static Selsavio.GkMisc.MyNullableValueDefs.NullableUint* SetNullableHasValue(Selsavio.GkMisc.MyNullableValueDefs.NullableUint* self)
    {
        *((sbyte*)((nint)self + 4)) = 1;
        return self;
    }

    internal static void ResetNullableValueHeader(Selsavio.GkMisc.MyNullableValueDefs.NullableUint* self)
    {
    }

    internal static Selsavio.GkMisc.NullableBool* SetNullableFlagHolderValue(Selsavio.GkMisc.NullableBool* self)
    {
        *((sbyte*)((nint)self + 4)) = 1;
        return self;
    }

    internal static Selsavio.Cfg.Configurator.Validated.ValidatedKey* AssignValidatedObjB(Selsavio.Cfg.Configurator.Validated.ValidatedKey* self, Selsavio.Cfg.Configurator.Validated.ValidatedObjB2* Obj)
    {
        *((int*)self) = (int)Obj;
        return self;
    }

    internal static uint GetUnitValue4()
    {
        return 1;
    }

    /// <summary>
    /// True when bit 0 of the first word is set; all higher bits are ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagWordSet(Selsavio.GkTypes.ShiftRecord.CFlags* self)
    {
        return ((*((int*)self) & 1) is not 0);
    }

    /// <summary>
    /// Compares the second words (offset 4) of both structures under two masks: 16382 covers bits
    /// 1–13 and 134201344 covers bits 14–26. Bit 0 and bits 27–31 are ignored, so flag words 0x2
    /// and 0x3 count as equal. AssignFlagWord passes its target as other and its source as self;
    /// the test is symmetric, so the order does not change the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AreFlagWordsEqual(Selsavio.GkTypes.BasicDefinitions.MeasureHeader* other, Selsavio.GkTypes.FlagWord2* self)
    {
        int equal;
        var ownBits = *((int*)((nint)self + 4));
        var otherBits = *((int*)((nint)other + 4));
        if (((((otherBits ^ ownBits) & 16382) is 0) && (((otherBits ^ ownBits) & 134201344) is 0)))
        {
            equal = 1;
        }
        else
        {
            equal = 0;
        }
        return (equal is not 0);
    }

    /// <summary>
    /// Mask -2 has every bit but bit 0 set, so only bit 0 of the flag word at offset 4 is cleared.
    /// </summary>
    internal static Selsavio.GkTypes.FlagWord2* ClearFlagWordBit0(Selsavio.GkTypes.FlagWord2* self)
    {
        *((int*)((nint)self + 4)) = (*((int*)((nint)self + 4)) & -2);
        return self;
    }

    /// <summary>
    /// Copies only the first word; the flag word at offset 4 is not touched. GetFlagWordRaw reads
    /// back the same first word.
    /// </summary>
    internal static void SetFlagWordRaw(Selsavio.GkTypes.FlagWord2* self, uint* Val)
    {
        *((int*)self) = *((int*)Val);
    }

    internal static uint GetFlagWordRaw(Selsavio.GkTypes.FlagWord2* self)
    {
        return (uint)(*((int*)self));
    }

    /// <summary>
    /// Sets bit 0 of the flag word at offset 4 to fState with the same merge as SetMeasureFlagBit0,
    /// keeping bits 1–31.
    /// </summary>
    internal static void SetFlagWordBit0(Selsavio.GkTypes.FlagWord2* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state, bit;
        if (fState is false)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bit = state;
        *((int*)((nint)self + 4)) = (*((int*)((nint)self + 4)) ^ ((*((int*)((nint)self + 4)) ^ bit) & 1));
    }

    /// <summary>
    /// Returns false only when bit 0 is set and at least one of bits 1–13 (mask 16382) is set: flag
    /// words 0x3 and 0x5 give false, while 0x1, 0x2 and 0 give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagWordClear(Selsavio.GkTypes.FlagWord2* self)
    {
        int result;
        var bits = *((int*)((nint)self + 4));
        if ((((bits & 1) is not 0) && (((bits & 16382) is 0) is false)))
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    /// <summary>
    /// Copies other into self depending on how their flag words compare; only bit 0 of self's flag
    /// word is ever written here, never bits 1–31.
    /// </summary>
    internal static Selsavio.GkTypes.FlagWord2* AssignFlagWord(Selsavio.GkTypes.FlagWord2* self, Selsavio.GkTypes.FlagWord2* other)
    {
        // Assigning a structure to itself returns at once with nothing changed.
        if ((nint)other != (nint)self)
        {
            // When the flag words differ anywhere in bits 1–26, only bit 0 of self is cleared and
            // the first word is not copied.
            if (AreFlagWordsEqual((Selsavio.GkTypes.BasicDefinitions.MeasureHeader*)self, other) is false)
            {
                *((int*)((nint)self + 4)) = (*((int*)((nint)self + 4)) & -2);
            }
            else
            {
                *((int*)self) = *((int*)other);
                int bit;
                // Bit 0 becomes the negation of IsFlagWordClear(other): with self flags 0x4 and
                // other 0x5, the words match in bits 1–26, other has bit 0 and bit 2 set, so self
                // becomes 0x5; with self 0x0 and other 0x1, bits 1–13 of other are zero, so bit 0
                // stays 0.
                var isSet = ((byte)(IsFlagWordClear(other) is false ? 1 : 0));
                int state;
                if (isSet is 0)
                {
                    state = 0;
                }
                else
                {
                    state = 1;
                }
                bit = state;
                *((int*)((nint)self + 4)) = (*((int*)((nint)self + 4)) ^ ((*((int*)((nint)self + 4)) ^ bit) & 1));
            }
        }
        return self;
    }

    /// <summary>
    /// Reuses AssignFlagWord by reinterpreting both pointers as FlagWord2, so this type must keep
    /// its first word at offset 0 and its flag word at offset 4.
    /// </summary>
    internal static Selsavio.GkTypes.FlagWordRef* AssignFlagWordRef(Selsavio.GkTypes.FlagWordRef* self, Selsavio.GkTypes.FlagWordRef* other)
    {
        AssignFlagWord((Selsavio.GkTypes.FlagWord2*)self, (Selsavio.GkTypes.FlagWord2*)other);
        return self;
    }

    internal static void ResetIdFuelNozzle2(Selsavio.GkTypes.CIdFuelNozzle* self)
    {
    }

    /// <summary>
    /// Same reuse for CIdFuelNozzle, with the same layout requirement.
    /// </summary>
    internal static Selsavio.GkTypes.CIdFuelNozzle* AssignIdFuelNozzle(Selsavio.GkTypes.CIdFuelNozzle* self, Selsavio.GkTypes.CIdFuelNozzle* other)
    {
        AssignFlagWord((Selsavio.GkTypes.FlagWord2*)self, (Selsavio.GkTypes.FlagWord2*)other);
        return self;
    }

    /// <summary>
    /// Hands the value to rdt and returns the same aggregator; the B to E variants below follow
    /// this shape with rte, rxo, rdr and rxv.
    /// </summary>
    internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateValidationErrorsA(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceA* value)
    {
        rdt(self, value);
        return self;
    }

    /// <summary>
    /// Copies the word at offset 0 of the vector into the iterator; CopyIteratorFromB is identical.
    /// </summary>
    internal static std.ContainerIterator* CopyIteratorFrom(std.CgpVector* self, std.ContainerIterator* result)
    {
        *((int*)result) = *((int*)self);
        return result;
    }

    internal static std.ContainerIterator* CopyIteratorFromB(std.CgpVector* self, std.ContainerIterator* result)
    {
        *((int*)result) = *((int*)self);
        return result;
    }

    /// <summary>
    /// Points the iterator at _Parg by storing its address in the iterator's only word.
    /// </summary>
    internal static std.ContainerIterator* SetIteratorTarget(std.ContainerIterator* self, Selsavio.Cfg.Configurator.Validated.ValidatedItem* _Parg, std._Container_base0* _Pvector)
    {
        *((int*)self) = (int)_Parg;
        return self;
    }

    /// <summary>
    /// Copies the word at offset 4 of the vector into the iterator; a loop started with
    /// CopyIteratorFrom stops when IteratorEquals finds this address. CopyIteratorEndB is
    /// identical.
    /// </summary>
    internal static std.ContainerIterator* CopyIteratorEnd(std.CgpVector* self, std.ContainerIterator* result)
    {
        *((int*)result) = *((int*)((nint)self + 4));
        return result;
    }

    internal static std.ContainerIterator* CopyIteratorEndB(std.CgpVector* self, std.ContainerIterator* result)
    {
        *((int*)result) = *((int*)((nint)self + 4));
        return result;
    }

    /// <summary>
    /// Returns the same address typed as a CgpVector, so the iterator helpers read an
    /// IdFlagHolder's words at offsets 0 and 4 as start and end.
    /// </summary>
    internal static std.CgpVector* CastToIteratorBase(Selsavio.GkTypes.IdFlagHolder* self)
    {
        return (std.CgpVector*)self;
    }

    /// <summary>
    /// Moves the stored address forward 52 bytes. Since IteratorEquals compares addresses exactly,
    /// a loop ends only when start and end are a whole number of 52-byte steps apart: 156 bytes
    /// apart takes three steps.
    /// </summary>
    internal static std.ContainerIterator* AdvanceIteratorBy52(std.ContainerIterator* self)
    {
        *((int*)self) = *((int*)self) + 52;
        return self;
    }

    internal static void ResetIteratorPair(std.ContainerIterator* self, std.ContainerIterator* other)
    {
    }

    /// <summary>
    /// Iterators are equal exactly when their stored addresses match; IteratorNotEquals returns the
    /// inverse of the same comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorEquals(std.ContainerIterator* self, std.ContainerIterator* _Right)
    {
        return ((*(int*)(self) == *(int*)(_Right))? 1 : 0) is not 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorNotEquals(std.ContainerIterator* self, std.ContainerIterator* _Right)
    {
        return (((byte)(((*(int*)(self) == *(int*)(_Right))? 1 : 0))) is 0)? true: false;
    }

    /// <summary>
    /// Only reinterprets the stored address, reading no item memory, so using the result is valid
    /// only while the iterator lies before the end address; GetIteratorTargetB is identical.
    /// </summary>
    internal static Selsavio.Cfg.Configurator.Validated.ValidatedItem* GetIteratorTarget(std.ContainerIterator* self)
    {
        return (Selsavio.Cfg.Configurator.Validated.ValidatedItem*)(*((int*)self));
    }

    internal static Selsavio.Cfg.Configurator.Validated.ValidatedItem* GetIteratorTargetB(std.ContainerIterator* self)
    {
        return (Selsavio.Cfg.Configurator.Validated.ValidatedItem*)(*((int*)self));
    }

    internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateValidationErrorsB(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceB2* value)
    {
        rte(self, value);
        return self;
    }

    internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateValidationErrorsC(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Selsavio.Cfg.Configurator.Validated.ValidatedObjB2* value)
    {
        rxo(self, value);
        return self;
    }

    internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateValidationErrorsD(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Selsavio.Cfg.Configurator.Validated.ValidatedObjA2* value)
    {
        rdr(self, value);
        return self;
    }

    /// <summary>
    /// Calls ReserveVectorElements only for a positive request, so a request of 0 does nothing.
    /// </summary>
    internal static void ReserveVectorCapacity2(std.ReservableVector* _Vec, uint Rsrv)
    {
        if (Rsrv > 0)
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    /// <summary>
    /// Raises Rsrv to at least RsrvEx first: Rsrv 2 with RsrvEx 5 reserves 5, Rsrv 7 with RsrvEx 5
    /// reserves 7, and both 0 reserve nothing.
    /// </summary>
    internal static void ReserveVectorCapacityMin(std.ReservableVector* _Vec, uint Rsrv, uint RsrvEx)
    {
        if (Rsrv < RsrvEx)
        {
            Rsrv = RsrvEx;
        }
        if (Rsrv > 0)
        {
            ReserveVectorElements(_Vec, Rsrv);
        }
    }

    internal static Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* AggregateValidationErrorsE(Selsavio.Cfg.Configurator.Validated.ValidatedConfigExtras.CErrorAggregator* self, Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceC2* value)
    {
        rxv(self, value);
        return self;
    }

    internal static uint GetFlagSize8()
    {
        return 8;
    }

    /// <summary>
    /// Shifting right by 3 moves bit 3 to bit 0 and &amp; 1 drops the rest, so flag words 8 and 9
    /// give true and 7 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetInFlags(Selsavio.GkTypes.DisplayFlags.CFlags* self)
    {
        return ((*((int*)self) >>> 3 & 1) is not 0);
    }

    /// <summary>
    /// Same bit 3 test on the word at offset 8; IsBit3SetValidated reads the same offset from a
    /// ValidatedObjA2, so both types keep these flags 8 bytes in.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetAt8(Selsavio.GkTypes.DisplayFlags* self)
    {
        return ((*((int*)((nint)self + 8)) >>> 3 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetValidated(Selsavio.Cfg.Configurator.Validated.ValidatedObjA2* Val)
    {
        return ((*((int*)((nint)Val + 8)) >>> 3 & 1) is not 0);
    }

    internal static uint GetFlagSize8B()
    {
        return 8;
    }

    /// <summary>
    /// The B variants repeat the pattern for ByteIntRecordBzf and ValidatedObjB2, also reading
    /// offset 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetInFlagsB(Selsavio.GkTypes.ByteIntRecordBzf.CFlags* self)
    {
        return ((*((int*)self) >>> 3 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetAt8B(Selsavio.GkTypes.ByteIntRecordBzf* self)
    {
        return ((*((int*)((nint)self + 8)) >>> 3 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetValidatedB(Selsavio.Cfg.Configurator.Validated.ValidatedObjB2* Val)
    {
        return ((*((int*)((nint)Val + 8)) >>> 3 & 1) is not 0);
    }

    internal static uint GetFlagSize8C()
    {
        return 8;
    }

    /// <summary>
    /// The C variants read bit 3 at offset 16 for IdFlagHolder and ValidatedErrorSourceB2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetInFlagsC(Selsavio.GkTypes.IdFlagHolder.CFlags* self)
    {
        return ((*((int*)self) >>> 3 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetAt16(Selsavio.GkTypes.IdFlagHolder* self)
    {
        return ((*((int*)((nint)self + 16)) >>> 3 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetValidatedC(Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceB2* Val)
    {
        return ((*((int*)((nint)Val + 16)) >>> 3 & 1) is not 0);
    }

    internal static uint GetFlagSize8D()
    {
        return 8;
    }

    /// <summary>
    /// The D variants read bit 3 at offset 24 for FlagHolderG and ValidatedErrorSourceA.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetInFlagsD(Selsavio.GkTypes.FlagHolderG.CFlags* self)
    {
        return ((*((int*)self) >>> 3 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetAt24(Selsavio.GkTypes.FlagHolderG* self)
    {
        return ((*((int*)((nint)self + 24)) >>> 3 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsBit3SetValidatedD(Selsavio.Cfg.Configurator.Validated.ValidatedErrorSourceA* Val)
    {
        return ((*((int*)((nint)Val + 24)) >>> 3 & 1) is not 0);
    }

    /// <summary>
    /// True if bit 3 is set in any of the words at offsets 60, 108, 164, 232 and 284. The checks
    /// run in that order and stop at the first hit; the order changes only how many words are read,
    /// not the result. With bit 3 clear in all five, the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasAnyErrorFlag(Selsavio.Cfg.Configurator.Validated.CValidatedNozzleConfig* self)
    {
        if ((*((int*)((nint)self + 60)) >>> 3 & 1) is not 0)
        {
            return true;
        }
        if ((*((int*)((nint)self + 108)) >>> 3 & 1) is not 0)
        {
            return true;
        }
        if ((*((int*)((nint)self + 164)) >>> 3 & 1) is not 0)
        {
            return true;
        }
        if ((*((int*)((nint)self + 232)) >>> 3 & 1) is not 0)
        {
            return true;
        }
        int result;
        // Reached only when the four earlier words had bit 3 clear, so this last word alone
        // decides.
        if ((*((int*)((nint)self + 284)) >>> 3 & 1) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    /// <summary>
    /// True only when the word at offset 8 is zero; any other value, negative ones included, gives
    /// false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEmptyCount(Selsavio.Cfg.Configurator.Validated.ValidatedCountHolder2* self)
    {
        return (((*((int*)((nint)self + 8))) is 0)? 1 : 0) is not 0;
    }

    /// <summary>
    /// Item _Pos lies _Pos × 12 bytes past the start address held in the first word, so item 3 is
    /// 36 bytes in. _Pos is not compared with an end, so callers must keep it below the item count.
    /// </summary>
    internal static Selsavio.GkTypes.CIdPumpChannel* GetPumpChannelAt(std.PumpChannelVector* self, uint _Pos)
    {
        return (Selsavio.GkTypes.CIdPumpChannel*)((int)(_Pos * 12) + (*((int*)self)));
    }

    /// <summary>
    /// Zeroes the words at offsets 0, 4 and 8, giving a vector whose count is 0 and which Release
    /// will not pass to delete.
    /// </summary>
    internal static std.NativeVectorPtrs* InitPumpChannelVector(std.NativeVectorPtrs* self)
    {
        *((int*)self) = 0;
        *((int*)((nint)self + 4)) = 0;
        *((int*)((nint)self + 8)) = 0;
        return self;
    }

    /// <summary>
    /// Frees the buffer only when the first word is non-zero, calling OrphanConfigIterators before delete, and then
    /// zeroes all three words.
    /// </summary>
    internal static void ReleasePumpChannelVector(std.NativeVectorPtrs* self)
    {
        if (*((int*)self) is not 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            // The zeroing that follows the if leaves the vector as InitPumpChannelVector creates
            // it, so a second Release finds a zero first word and frees nothing.
            delete(*((void**)self));
        }
        *((int*)self) = 0;
        *((int*)((nint)self + 4)) = 0;
        *((int*)((nint)self + 8)) = 0;
    }

    /// <summary>
    /// Divides the byte distance between offsets 4 and 0 by 4 with &gt;&gt; 2: addresses 12 bytes
    /// apart give 3, and an initialized or released vector gives 0.
    /// </summary>
    internal static uint GetPumpChannelCount(std.NativeVectorPtrs* self)
    {
        return (uint)((((*((int*)((nint)self + 4))) - (*((int*)self)))) >> 2);
    }

    /// <summary>
    /// Item _Pos lies _Pos × 4 bytes past the first word, matching the 4-byte step of the count
    /// methods; _Pos must stay below GetPumpChannelCount.
    /// </summary>
    internal static Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion* GetProtocolVersionAt(std.NativeVectorPtrs* self, uint _Pos)
    {
        return (Selsavio.Cfg.CConfigLanfengPumpParams.TProtocolVersion*)((int)(_Pos * 4) + (*((int*)self)));
    }

    /// <summary>
    /// The protocol-kind, controller-kind and number-width vectors repeat the init, release, count
    /// and index steps of the pump-channel vector on the same three-word layout, each with 4-byte
    /// items.
    /// </summary>
    internal static std.NativeVectorB* InitProtocolKindVector(std.NativeVectorB* self)
    {
        *((int*)self) = 0;
        *((int*)((nint)self + 4)) = 0;
        *((int*)((nint)self + 8)) = 0;
        return self;
    }

    /// <summary>
    /// Same free-then-zero order as ReleasePumpChannelVector, so repeated calls free the buffer
    /// only once.
    /// </summary>
    internal static void ReleaseProtocolKindVector(std.NativeVectorB* self)
    {
        if (*((int*)self) is not 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete(*((void**)self));
        }
        *((int*)self) = 0;
        *((int*)((nint)self + 4)) = 0;
        *((int*)((nint)self + 8)) = 0;
    }

    /// <summary>
    /// Byte distance &gt;&gt; 2, as in GetPumpChannelCount: 8 bytes give 2 items.
    /// </summary>
    internal static uint GetProtocolKindCount(std.NativeVectorB* self)
    {
        return (uint)((((*((int*)((nint)self + 4))) - (*((int*)self)))) >> 2);
    }

    /// <summary>
    /// Returns the start address plus _Pos × 4 with no range check against the count.
    /// </summary>
    internal static Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds* GetProtocolKindAt(std.NativeVectorB* self, uint _Pos)
    {
        return (Selsavio.Cfg.Configurator.Validated.CValidatedSankiPumpParamsConfig.TProtocolKinds*)((int)(_Pos * 4) + (*((int*)self)));
    }

    internal static std.ControllerKindBuffer* InitControllerKindVector(std.ControllerKindBuffer* self)
    {
        *((int*)self) = 0;
        *((int*)((nint)self + 4)) = 0;
        *((int*)((nint)self + 8)) = 0;
        return self;
    }

    /// <summary>
    /// Frees only a non-zero buffer, then zeroes all three words.
    /// </summary>
    internal static void ReleaseControllerKindVector(std.ControllerKindBuffer* self)
    {
        if (*((int*)self) is not 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete(*((void**)self));
        }
        *((int*)self) = 0;
        *((int*)((nint)self + 4)) = 0;
        *((int*)((nint)self + 8)) = 0;
    }

    /// <summary>
    /// Byte distance divided by 4; an empty vector yields 0.
    /// </summary>
    internal static uint GetControllerKindCount(std.ControllerKindBuffer* self)
    {
        return (uint)((((*((int*)((nint)self + 4))) - (*((int*)self)))) >> 2);
    }

    internal static Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind* GetControllerKindAt(std.ControllerKindBuffer* self, uint _Pos)
    {
        return (Selsavio.Cfg.CConfigUZSGPumpParams.TControllerKind*)((int)(_Pos * 4) + (*((int*)self)));
    }

    internal static std.NativeVectorD* InitNumberWidthVector(std.NativeVectorD* self)
    {
        *((int*)self) = 0;
        *((int*)((nint)self + 4)) = 0;
        *((int*)((nint)self + 8)) = 0;
        return self;
    }

    /// <summary>
    /// Same release sequence; a vector that was only initialized skips OrphanConfigIterators and delete.
    /// </summary>
    internal static void ReleaseNumberWidthVector(std.NativeVectorD* self)
    {
        if (*((int*)self) is not 0)
        {
            OrphanConfigIterators((std._Container_base0*)self);
            delete(*((void**)self));
        }
        *((int*)self) = 0;
        *((int*)((nint)self + 4)) = 0;
        *((int*)((nint)self + 8)) = 0;
    }

    internal static uint GetNumberWidthCount(std.NativeVectorD* self)
    {
        return (uint)((((*((int*)((nint)self + 4))) - (*((int*)self)))) >> 2);
    }

    /// <summary>
    /// Item _Pos is read _Pos × 4 bytes past the first word; _Pos must be below
    /// GetNumberWidthCount.
    /// </summary>
    internal static Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth* GetNumberWidthAt(std.NativeVectorD* self, uint _Pos)
    {
        return (Selsavio.Cfg.Configurator.Validated.CValidatedTatsunoPDEPumpParamsConfig.TNumberWidth*)((int)(_Pos * 4) + (*((int*)self)));
    }

    /// <summary>
    /// Tests bit 0 of the word at offset 4, and IsFlagBit1Set tests bit 1 of the same word; a flag
    /// word of 2 gives false and true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0Set(Selsavio.GkTypes.FlagPairA* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1Set(Selsavio.GkTypes.FlagPairA* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    /// <summary>
    /// The pairs for FlagPairB to FlagPairJ, ConfigBlock, AmountBlock and AggregateBlock read the
    /// same two bits at offset 4, so each of these types keeps its flag word 4 bytes in.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetB(Selsavio.GkTypes.FlagPairB* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetB(Selsavio.GkTypes.FlagPairB* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetC(Selsavio.GkTypes.FlagPairC* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetC(Selsavio.GkTypes.FlagPairC* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetD(Selsavio.GkTypes.FlagPairD* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetD(Selsavio.GkTypes.FlagPairD* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetE(Selsavio.GkTypes.FlagPairE* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetE(Selsavio.GkTypes.FlagPairE* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetF(Selsavio.GkTypes.FlagPairF* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetF(Selsavio.GkTypes.FlagPairF* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetG(Selsavio.GkTypes.FlagPairG* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetG(Selsavio.GkTypes.FlagPairG* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetH(Selsavio.GkTypes.FlagPairH* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetH(Selsavio.GkTypes.FlagPairH* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetI(Selsavio.GkTypes.ConfigBlock* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetI(Selsavio.GkTypes.ConfigBlock* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetJ(Selsavio.GkTypes.FlagPairJ* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetJ(Selsavio.GkTypes.FlagPairJ* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetK(Selsavio.GkTypes.AmountBlock* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetK(Selsavio.GkTypes.AmountBlock* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0SetL(Selsavio.GkTypes.AggregateBlock* self)
    {
        return ((*((int*)((nint)self + 4)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1SetL(Selsavio.GkTypes.AggregateBlock* self)
    {
        return ((*((int*)((nint)self + 4)) >>> 1 & 1) is not 0);
    }

    /// <summary>
    /// These two read the flag word at offset 12 instead of 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0At12(Selsavio.GkTypes.FlagWordAt12* self)
    {
        return ((*((int*)((nint)self + 12)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1At12(Selsavio.GkTypes.FlagWordAt12* self)
    {
        return ((*((int*)((nint)self + 12)) >>> 1 & 1) is not 0);
    }

    /// <summary>
    /// These two read the flag word at offset 8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit0At8(Selsavio.GkTypes.FlagWordAt8* self)
    {
        return ((*((int*)((nint)self + 8)) & 1) is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsFlagBit1At8(Selsavio.GkTypes.FlagWordAt8* self)
    {
        return ((*((int*)((nint)self + 8)) >>> 1 & 1) is not 0);
    }

    /// <summary>
    /// True for any non-zero first word, negative values included; the nine methods after it do the
    /// same for NonZeroHolderB through NonZeroHolderJ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCif(Selsavio.Cfg.Configurator.Validated.NonZeroHolderA* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCig(Selsavio.Cfg.Configurator.Validated.NonZeroHolderB* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCih(Selsavio.Cfg.Configurator.Validated.NonZeroHolderC* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCii(Selsavio.Cfg.Configurator.Validated.NonZeroHolderD* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCij(Selsavio.Cfg.Configurator.Validated.NonZeroHolderE* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCik(Selsavio.Cfg.Configurator.Validated.NonZeroHolderF* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCil(Selsavio.Cfg.Configurator.Validated.NonZeroHolderG* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCim(Selsavio.Cfg.Configurator.Validated.NonZeroHolderH* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCin(Selsavio.Cfg.Configurator.Validated.NonZeroHolderI* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }

    /// <summary>
    /// Last of the non-zero tests: result 1 for any non-zero first word, 0 only for exactly 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNonZeroCio(Selsavio.Cfg.Configurator.Validated.NonZeroHolderJ* self)
    {
        int result;
        if ((*((int*)self)) is 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (result is not 0);
    }
}
