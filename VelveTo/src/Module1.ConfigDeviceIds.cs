/*
 * Sets up and updates coded identifier records that all share one 8-byte layout: an int value at
 * offset 0, then an int of flags whose bit 0 marks the value as present, bits 1–13 hold a primary
 * measure kind and bits 14–26 a secondary kind. Each identifier type has a constructor that zeroes
 * the record, writes a fixed pattern into the primary-kind bits and then stores the value through
 * a shared assign routine. That routine keeps a nonzero value only when the kind is neither 0 nor
 * 1001. Other helpers store validated-entry pointers, and walk, destroy and free a native
 * keystroke list of 12-byte elements.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Selsavio.GkTypes;
using Selsavio.Cfg.Configurator.Validated;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;
using ConfigKeyStroke = Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke;
using KeyboardKeystroke = Selsavio.Cfg.Keyboard.CKeystroke;

internal partial class Module1
{


  /// <summary>
  /// Destroys one keystroke element in place; the keystroke helpers below call it once per 12-byte
  /// element and call delete separately when the memory itself must go.
  /// </summary>
  [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity()]
  internal static unsafe extern void DestructKeystroke(KeyboardKeystroke* p0);

  /// <summary>
  /// Stores Val as the record's value and sets the present bit, or clears both when the value
  /// cannot be kept; returns self so calls can be chained.
  /// </summary>
  internal static unsafe ScaleMeasureToken* AssignPinPadValue(ScaleMeasureToken* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        // A zero Val, or a kind of 0 or 1001, falls through to the lines below, which zero the
        // value and clear bit 0 while leaving both kind fields untouched.
        if (Val != 0)
        {
            // Shifting left by 18 puts bit 13 in the sign bit, and the arithmetic shift right by
            // 19 brings bit 1 down to bit 0, so kind is bits 1–13 read as a signed 13-bit number;
            // flags 2415 gives kind 1207.
            int kind = *flags << 18 >> 19;
            if (kind != 0 && kind != 1001)
            {
                *value = (int)Val;
                *flags |= 1;
                return self;
            }
        }

        *value = 0;
        *flags &= -2;
        return self;
    }

  /// <summary>
  /// Empty body: calling it changes nothing in the record.
  /// </summary>
  internal static unsafe void ReleasePinPadSlot(CIdPinPad* self)
    {
    }


  /// <summary>
  /// Builds a pin pad identifier from raw memory; the record is fully overwritten, so earlier
  /// contents do not matter.
  /// </summary>
  internal static unsafe CIdPinPad* ConstructPinPad(CIdPinPad* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags = (*flags & -13969) | 2414;
        *flags &= -134201345;
        *value = 0;
        *flags &= -2;
        // With flags starting at 0, the lines above leave flags at 2414: bits 1–13 read as kind
        // 1207, and the secondary field and present bit are clear. Because 1207 is neither 0 nor
        // 1001, a nonzero Val is kept: Val 5 gives value 5 and flags 2415, while Val 0 leaves
        // value 0 and flags 2414.
        AssignPinPadValue((ScaleMeasureToken*)self, Val);
        return self;
    }

  internal static unsafe void ReleasePinPadCell(ScaleMeasureId* self)
    {
    }

  internal static unsafe void ReleasePinPadCore(ScaleMeasureToken* self)
    {
    }


  /// <summary>
  /// Zeroes the record, then merges each kind into its field. Because flags starts at 0, the result
  /// is (Primary &lt;&lt; 1) &amp; 16382 combined with (Secondary &lt;&lt; 14) &amp; 134201344; any
  /// kind above 8191 loses its high bits. The value stays 0 and the present bit stays clear.
  /// </summary>
  internal static unsafe CzoRecord* InitPinPadMeasure(CzoRecord* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        return self;
    }

  /// <summary>
  /// Same field setup as InitPinPadMeasure, followed by a repeat of the value-and-present-bit reset
  /// used by ClearPinPadMeasure.
  /// </summary>
  internal static unsafe CzpRecord* InitPinPadMeasurePair(CzpRecord* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        *value = 0;
        *flags &= -2;
        return self;
    }

  /// <summary>
  /// Returns a fixed kind constant.
  /// </summary>
  internal static TMeasureKind GetPinPadDefaultKind()
    {
        return (TMeasureKind)1208;
    }

  /// <summary>
  /// Copies only the value word; the flags, including the present bit, are left as they were, and
  /// SetPinPadMeasureFlag updates that bit on its own.
  /// </summary>
  internal static unsafe void AssignPinPadMeasureFrom(CzoRecord* self, uint* Val)
    {
        *(int*)self = *(int*)Val;
    }

  /// <summary>
  /// Sets the present bit (bit 0) to fState without touching the kind fields.
  /// </summary>
  internal static unsafe void SetPinPadMeasureFlag(CzoRecord* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }

        // (flags ^ state) & 1 is 1 only when bit 0 differs from state, so the XOR flips exactly
        // that bit; flags 2414 with fState true becomes 2415, and a second call with true leaves
        // it at 2415.
        int* flags = (int*)((byte*)self + 4);
        *flags ^= (*flags ^ state) & 1;
    }

  /// <summary>
  /// Empties the value and clears the present bit but keeps both kind fields, so a later assign
  /// still passes or fails the same kind check.
  /// </summary>
  internal static unsafe CzpRecord* ClearPinPadMeasure(CzpRecord* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) &= -2;
        return self;
    }

  /// <summary>
  /// Same rule as AssignPinPadValue, applied to this record type: Val is kept with bit 0 set only
  /// when it is nonzero and the primary kind is neither 0 nor 1001.
  /// </summary>
  internal static unsafe CzpRecord* AssignPinPadMeasureValue(CzpRecord* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        if (Val != 0)
        {
            int kind = *flags << 18 >> 19;
            if (kind != 0 && kind != 1001)
            {
                *value = (int)Val;
                *flags |= 1;
                return self;
            }
        }

        *value = 0;
        *flags &= -2;
        return self;
    }



  /// <summary>
  /// Same sequence as ConstructPinPad with a different primary-kind pattern.
  /// </summary>
  internal static unsafe CIdUnitController* ConstructUnitController(CIdUnitController* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags = (*flags & -13967) | 2416;
        *flags &= -134201345;
        *value = 0;
        *flags &= -2;
        // Flags are 2416 here, so the kind reads as 1208; that passes the check, and any nonzero
        // Val is stored with bit 0 set.
        AssignPinPadMeasureValue((CzpRecord*)self, Val);
        return self;
    }

  internal static unsafe void ReleaseUnitControllerCell(CzoRecord* self)
    {
    }

  internal static unsafe void ReleaseUnitControllerCore(CzpRecord* self)
    {
    }


  /// <summary>
  /// Zeroes the record and packs both kinds into bits 1–13 and 14–26, leaving no value present.
  /// </summary>
  internal static unsafe BoolFlag* InitUnitControllerMeasure(BoolFlag* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        return self;
    }

  /// <summary>
  /// Packs the kinds as InitUnitControllerMeasure does, then clears the value and present bit once
  /// more.
  /// </summary>
  internal static unsafe BoolFlagSequence* InitUnitControllerMeasurePair(BoolFlagSequence* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        *value = 0;
        *flags &= -2;
        return self;
    }

  /// <summary>
  /// Fixed kind constant for this identifier type.
  /// </summary>
  internal static TMeasureKind GetUnitControllerDefaultKind()
    {
        return (TMeasureKind)1503;
    }

  /// <summary>
  /// Overwrites only the value word; the present bit is unchanged.
  /// </summary>
  internal static unsafe void AssignUnitControllerMeasureFrom(BoolFlag* self, uint* Val)
    {
        *(int*)self = *(int*)Val;
    }

  /// <summary>
  /// Writes fState into bit 0 alone; the kind bits are preserved by the masked XOR.
  /// </summary>
  internal static unsafe void SetUnitControllerMeasureFlag(BoolFlag* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }

        int* flags = (int*)((byte*)self + 4);
        *flags ^= (*flags ^ state) & 1;
    }

  /// <summary>
  /// Resets the value and present bit; the kinds survive.
  /// </summary>
  internal static unsafe BoolFlagSequence* ClearUnitControllerMeasure(BoolFlagSequence* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) &= -2;
        return self;
    }

  /// <summary>
  /// Accepts Val only when it is nonzero and the kind in bits 1–13 is neither 0 nor 1001; otherwise
  /// the value is zeroed and bit 0 cleared.
  /// </summary>
  internal static unsafe BoolFlagSequence* AssignUnitControllerMeasureValue(BoolFlagSequence* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        if (Val != 0)
        {
            int kind = *flags << 18 >> 19;
            if (kind != 0 && kind != 1001)
            {
                *value = (int)Val;
                *flags |= 1;
                return self;
            }
        }

        *value = 0;
        *flags &= -2;
        return self;
    }

  internal static unsafe void ReleaseTerminalSlot(CIdGkTerminal* self)
    {
    }

  /// <summary>
  /// Delegates to the shared assign routine through a layout-compatible cast.
  /// </summary>
  internal static unsafe void SetTerminalValue(CIdGkTerminal* self, uint Val)
    {
        AssignUnitControllerMeasureValue((BoolFlagSequence*)self, Val);
    }

  /// <summary>
  /// Builds a terminal identifier the same way as the other constructors, with its own kind
  /// pattern.
  /// </summary>
  internal static unsafe CIdGkTerminal* ConstructTerminal(CIdGkTerminal* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags = (*flags & -13377) | 3006;
        *flags &= -134201345;
        *value = 0;
        *flags &= -2;
        // Flags are 3006 here, which reads back as kind 1503, so the assign below stores any
        // nonzero Val.
        AssignUnitControllerMeasureValue((BoolFlagSequence*)self, Val);
        return self;
    }

  internal static unsafe void ReleaseTerminalCell(BoolFlag* self)
    {
    }

  internal static unsafe void ReleaseTerminalCore(BoolFlagSequence* self)
    {
    }

  internal static unsafe void DestroyTerminal(CIdGkTerminal* self)
    {
    }

  /// <summary>
  /// Kinds go into their bit fields, and the value and present bit start out cleared.
  /// </summary>
  internal static unsafe WordPair* InitTerminalMeasure(WordPair* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        return self;
    }

  /// <summary>
  /// Same packing, plus a second reset of the value and present bit.
  /// </summary>
  internal static unsafe IndexPair* InitTerminalMeasurePair(IndexPair* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        *value = 0;
        *flags &= -2;
        return self;
    }

  /// <summary>
  /// Fixed kind constant.
  /// </summary>
  internal static TMeasureKind GetTerminalDefaultKind()
    {
        return (TMeasureKind)1502;
    }

  /// <summary>
  /// Only the value word is copied; flags are left alone.
  /// </summary>
  internal static unsafe void AssignTerminalMeasureFrom(WordPair* self, uint* Val)
    {
        *(int*)self = *(int*)Val;
    }

  /// <summary>
  /// Sets only bit 0 from fState.
  /// </summary>
  internal static unsafe void SetTerminalMeasureFlag(WordPair* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }

        int* flags = (int*)((byte*)self + 4);
        *flags ^= (*flags ^ state) & 1;
    }

  /// <summary>
  /// Clears the value and present bit but keeps the kinds.
  /// </summary>
  internal static unsafe IndexPair* ClearTerminalMeasure(IndexPair* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) &= -2;
        return self;
    }

  /// <summary>
  /// Kind check and store identical to the other assign routines.
  /// </summary>
  internal static unsafe IndexPair* AssignTerminalMeasureValue(IndexPair* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        if (Val != 0)
        {
            int kind = *flags << 18 >> 19;
            if (kind != 0 && kind != 1001)
            {
                *value = (int)Val;
                *flags |= 1;
                return self;
            }
        }

        *value = 0;
        *flags &= -2;
        return self;
    }

  internal static unsafe void ReleaseWorkPlaceSlot(CIdWorkPlace* self)
    {
    }


  /// <summary>
  /// Builds a workplace identifier by the same sequence as the other constructors.
  /// </summary>
  internal static unsafe CIdWorkPlace* ConstructWorkPlace(CIdWorkPlace* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags = (*flags & -13379) | 3004;
        *flags &= -134201345;
        *value = 0;
        *flags &= -2;
        // Flags are 3004 here (kind 1502), so a nonzero Val is stored and flagged present.
        AssignTerminalMeasureValue((IndexPair*)self, Val);
        return self;
    }

  internal static unsafe void ReleaseWorkPlaceCell(WordPair* self)
    {
    }

  internal static unsafe void ReleaseWorkPlaceCore(IndexPair* self)
    {
    }


  /// <summary>
  /// Packs both kinds into the flags word with no value present.
  /// </summary>
  internal static unsafe TaggedBlock* InitWorkPlaceMeasure(TaggedBlock* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        return self;
    }

  /// <summary>
  /// Packs the kinds, then repeats the value reset.
  /// </summary>
  internal static unsafe TaggedBlockAlt* InitWorkPlaceMeasurePair(TaggedBlockAlt* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        *value = 0;
        *flags &= -2;
        return self;
    }

  /// <summary>
  /// Fixed kind constant.
  /// </summary>
  internal static TMeasureKind GetWorkPlaceDefaultKind()
    {
        return (TMeasureKind)1202;
    }

  /// <summary>
  /// Copies the raw value only.
  /// </summary>
  internal static unsafe void AssignWorkPlaceMeasureFrom(TaggedBlock* self, uint* Val)
    {
        *(int*)self = *(int*)Val;
    }

  /// <summary>
  /// Updates bit 0 alone.
  /// </summary>
  internal static unsafe void SetWorkPlaceMeasureFlag(TaggedBlock* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }

        int* flags = (int*)((byte*)self + 4);
        *flags ^= (*flags ^ state) & 1;
    }

  /// <summary>
  /// Value and present bit reset; kinds kept.
  /// </summary>
  internal static unsafe TaggedBlockAlt* ClearWorkPlaceMeasure(TaggedBlockAlt* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) &= -2;
        return self;
    }

  /// <summary>
  /// Same acceptance rule: nonzero Val and a kind other than 0 or 1001.
  /// </summary>
  internal static unsafe TaggedBlockAlt* AssignWorkPlaceMeasureValue(TaggedBlockAlt* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        if (Val != 0)
        {
            int kind = *flags << 18 >> 19;
            if (kind != 0 && kind != 1001)
            {
                *value = (int)Val;
                *flags |= 1;
                return self;
            }
        }

        *value = 0;
        *flags &= -2;
        return self;
    }

  internal static unsafe void ReleaseScannerSlot(CIdScanner* self)
    {
    }


  /// <summary>
  /// Builds a scanner identifier with its own kind pattern.
  /// </summary>
  internal static unsafe CIdScanner* ConstructScanner(CIdScanner* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags = (*flags & -13979) | 2404;
        *flags &= -134201345;
        *value = 0;
        *flags &= -2;
        // Flags are 2404 here (kind 1202), so the assign keeps a nonzero Val.
        AssignWorkPlaceMeasureValue((TaggedBlockAlt*)self, Val);
        return self;
    }

  internal static unsafe void ReleaseScannerCell(TaggedBlock* self)
    {
    }

  internal static unsafe void ReleaseScannerCore(TaggedBlockAlt* self)
    {
    }


  /// <summary>
  /// Stores the entry pointer in the holder's first word and returns the holder; the entry itself
  /// is not copied.
  /// </summary>
  internal static unsafe ValidatedHolderA* SetValidatedHolderA(ValidatedHolderA* self, ValidatedDadEntry* Obj)
    {
        *(ValidatedDadEntry**)self = Obj;
        return self;
    }

  /// <summary>
  /// Same single-pointer store as SetValidatedHolderA, for the other entry type.
  /// </summary>
  internal static unsafe ValidatedHolderB* SetValidatedHolderB(ValidatedHolderB* self, ValidatedDagEntry* Obj)
    {
        *(ValidatedDagEntry**)self = Obj;
        return self;
    }

  /// <summary>
  /// The header's first word points at the element array, and elements are 12 bytes apart, so _Pos
  /// 2 lands 24 bytes past the start; _Pos must stay below GetKeyStrokeCount for the result to
  /// point at a live element.
  /// </summary>
  internal static unsafe ConfigKeyStroke* GetKeyStrokeAt(std.VectorHeader* _Vector, uint _Pos)
    {
        return (ConfigKeyStroke*)(*(byte**)_Vector + _Pos * 12);
    }

  /// <summary>
  /// Count is (last - first) / 12 from the header's first two words; a 36-byte span gives 3, and an
  /// empty list (both words 0) gives 0.
  /// </summary>
  internal static unsafe uint GetKeyStrokeCount(std.VectorHeader* self)
    {
        return (uint)((*(int*)((byte*)self + 4) - *(int*)self) / 12);
    }

  /// <summary>
  /// Always destroys the element; bit 0 of options decides whether its memory is also freed. The
  /// pointer is returned either way.
  /// </summary>
  internal static unsafe void* DeleteKeyStroke(ConfigKeyStroke* keyStroke, uint options)
    {
        DestructKeystroke((KeyboardKeystroke*)keyStroke);
        if ((options & 1u) != 0)
        {
            delete(keyStroke);
        }

        return keyStroke;
    }

  /// <summary>
  /// Destroys in place without freeing memory.
  /// </summary>
  internal static unsafe void DestroyKeyStroke(ConfigKeyStroke* _Ptr)
    {
        DestructKeystroke((KeyboardKeystroke*)_Ptr);
    }

  /// <summary>
  /// The allocator argument is not read; only the element is destroyed.
  /// </summary>
  internal static unsafe void DestroyKeyStrokeAlloc(std.NativeValueClass* _Al, ConfigKeyStroke* _Ptr)
    {
        DestructKeystroke((KeyboardKeystroke*)_Ptr);
    }

  /// <summary>
  /// Destroys the element at _Pdest and leaves its storage allocated.
  /// </summary>
  internal static unsafe void DestroyKeyStrokeAt(std.NativeValueClass* _Alval, ConfigKeyStroke* _Pdest)
    {
        DestructKeystroke((KeyboardKeystroke*)_Pdest);
    }

  /// <summary>
  /// Destroys every element in [_First, _Last) stepping 12 bytes; equal pointers do nothing. _Last
  /// must be reachable from _First in 12-byte steps, or the loop does not stop there.
  /// </summary>
  internal static unsafe void DestroyKeyStrokeRange(ConfigKeyStroke* _First, ConfigKeyStroke* _Last, std.NativeValueClass* _Al, std._Nonscalar_ptr_iterator_tag tag)
    {
        if (_First != _Last)
        {
            do
            {
                DestructKeystroke((KeyboardKeystroke*)_First);
                _First = (ConfigKeyStroke*)((byte*)_First + 12);
            }
            while (_First != _Last);
        }
    }

  /// <summary>
  /// Returns a default tag value; it only selects the tagged overload of DestroyKeyStrokeRange.
  /// </summary>
  internal static unsafe std._Nonscalar_ptr_iterator_tag GetKeyStrokeIteratorTag(ConfigKeyStroke* first, ConfigKeyStroke* last)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

  /// <summary>
  /// Same walk as the tagged overload, destroying elements in [_First, _Last) without freeing
  /// storage.
  /// </summary>
  internal static unsafe void DestroyKeyStrokeRange(ConfigKeyStroke* _First, ConfigKeyStroke* _Last, std.NativeValueClass* _Al)
    {
        ConfigKeyStroke* current = _First;
        if (_First != _Last)
        {
            do
            {
                DestructKeystroke((KeyboardKeystroke*)current);
                current = (ConfigKeyStroke*)((byte*)current + 12);
            }
            while (current != _Last);
        }
    }

  /// <summary>
  /// Destroys the elements between the two pointers. The header is neither read nor written, so its
  /// last pointer still covers those slots afterwards.
  /// </summary>
  internal static unsafe void ClearKeyStrokeRange(std.VectorHeader* self, ConfigKeyStroke* _First, ConfigKeyStroke* _Last)
    {
        ConfigKeyStroke* current = _First;
        if (_First != _Last)
        {
            do
            {
                DestructKeystroke((KeyboardKeystroke*)current);
                current = (ConfigKeyStroke*)((byte*)current + 12);
            }
            while (current != _Last);
        }
    }

  /// <summary>
  /// Frees the block with delete without destroying its elements, so any live keystrokes in it must
  /// be destroyed first.
  /// </summary>
  internal static unsafe void DeallocateKeyStroke(std.NativeValueClass* _Al, ConfigKeyStroke* _Ptr, uint count)
    {
        delete(_Ptr);
    }

  /// <summary>
  /// Empties the list completely. When an array exists, every element from first to last is
  /// destroyed before the block is freed, and then all three header words are zeroed.
  /// </summary>
  internal static unsafe void ClearKeyStrokes(std.VectorHeader* self)
    {
        if (*(int*)self != 0)
        {
            // This runs before first and last are read, so the walk below uses the pointers as
            // they stand after the call.
            OrphanConfigIterators((std._Container_base0*)self);
            ConfigKeyStroke* last = *(ConfigKeyStroke**)((byte*)self + 4);
            ConfigKeyStroke* current = *(ConfigKeyStroke**)self;
            if (current != last)
            {
                do
                {
                    DestructKeystroke((KeyboardKeystroke*)current);
                    current = (ConfigKeyStroke*)((byte*)current + 12);
                }
                while (current != last);
            }

            // The block is freed only after the loop, because the destructors still read the
            // elements.
            delete(*(void**)self);
        }

        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }

  /// <summary>
  /// Simply forwards to ClearKeyStrokes, so the header ends up as three zero words.
  /// </summary>
  internal static unsafe void ReleaseKeyStrokes(std.VectorHeader* self)
    {
        ClearKeyStrokes(self);
    }

  /// <summary>
  /// Returns the target unchanged; nothing is copied from other.
  /// </summary>
  [SpecialName()]
  internal static unsafe std.NativeValueClass* AssignAllocator(std.NativeValueClass* allocator, std.NativeValueClass* other)
    {
        return allocator;
    }

  /// <summary>
  /// Sets first, last and end to zero, giving an empty list whose count is 0; the allocator is not
  /// read.
  /// </summary>
  internal static unsafe std.KeyStrokeVectorStorage* ConstructKeyStrokeVector(std.KeyStrokeVectorStorage* self, std.NativeValueClass* _Al)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

  /// <summary>
  /// Returns the pointer it receives.
  /// </summary>
  internal static unsafe std.NativeValueClass* GetAllocator(std.NativeValueClass* allocator)
    {
        return allocator;
    }

  /// <summary>
  /// Empty body; freeing is done through ClearKeyStrokes.
  /// </summary>
  internal static unsafe void DestroyKeyStrokeVector(std.KeyStrokeVectorStorage* self)
    {
    }

  /// <summary>
  /// Starts an empty list: all three words are zero, which ClearKeyStrokes treats as nothing to
  /// free.
  /// </summary>
  internal static unsafe std.VectorHeader* ConstructKeyStrokeList(std.VectorHeader* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

  /// <summary>
  /// Stores the entry pointer in the holder's first word and returns the holder.
  /// </summary>
  internal static unsafe ValidatedHolderC* SetValidatedHolderC(ValidatedHolderC* self, ValidatedDakEntry* Obj)
    {
        *(ValidatedDakEntry**)self = Obj;
        return self;
    }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsEditorEmpty(CValidatedUsbScannerParamsConfigEditor* self)
    {
        // The editor counts as empty exactly when the int at offset 4 is zero.
        return *(int*)((byte*)self + 4) == 0;
    }

  /// <summary>
  /// Packs both kinds into the flags word, leaving value 0 and the present bit clear.
  /// </summary>
  internal static unsafe MeasureId2* InitUserActualMeasure(MeasureId2* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        return self;
    }

  /// <summary>
  /// Packs the kinds, then clears the value and present bit again.
  /// </summary>
  internal static unsafe OptionalMeasureId* InitUserActualMeasurePair(OptionalMeasureId* self, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags ^= (((int)PrimaryMeasureKind << 1) ^ *flags) & 16382;
        *flags ^= (((int)SecondaryMeasureKind << 14) ^ *flags) & 134201344;
        *value = 0;
        *flags &= -2;
        return self;
    }

  /// <summary>
  /// Fixed kind constant.
  /// </summary>
  internal static TMeasureKind GetUserActualDefaultKind()
    {
        return (TMeasureKind)1505;
    }

  /// <summary>
  /// Overwrites the value word only; the present bit keeps its state.
  /// </summary>
  internal static unsafe void AssignUserActualMeasureFrom(MeasureId2* self, uint* Val)
    {
        *(int*)self = *(int*)Val;
    }

  /// <summary>
  /// Writes fState into bit 0 only.
  /// </summary>
  internal static unsafe void SetUserActualMeasureFlag(MeasureId2* self, [MarshalAs(UnmanagedType.U1)] bool fState)
    {
        int state;
        if (!fState)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }

        int* flags = (int*)((byte*)self + 4);
        *flags ^= (*flags ^ state) & 1;
    }

  /// <summary>
  /// Resets value and present bit; kinds unchanged.
  /// </summary>
  internal static unsafe OptionalMeasureId* ClearUserActualMeasure(OptionalMeasureId* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) &= -2;
        return self;
    }

  /// <summary>
  /// Stores Val with bit 0 set only if it is nonzero and the primary kind is neither 0 nor 1001;
  /// otherwise clears both.
  /// </summary>
  internal static unsafe OptionalMeasureId* AssignUserActualMeasureValue(OptionalMeasureId* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        if (Val != 0)
        {
            int kind = *flags << 18 >> 19;
            if (kind != 0 && kind != 1001)
            {
                *value = (int)Val;
                *flags |= 1;
                return self;
            }
        }

        *value = 0;
        *flags &= -2;
        return self;
    }

  internal static unsafe void ReleaseUserActualSlot(CIdUserActual* self)
    {
    }


  /// <summary>
  /// Builds a user identifier with its own kind pattern, following the same sequence as the other
  /// constructors.
  /// </summary>
  internal static unsafe CIdUserActual* ConstructUserActual(CIdUserActual* self, uint Val)
    {
        int* value = (int*)self;
        int* flags = (int*)((byte*)self + 4);
        *value = 0;
        *flags = 0;
        *flags = (*flags & -13373) | 3010;
        *flags &= -134201345;
        *value = 0;
        *flags &= -2;
        // Flags are 3010 here (kind 1505), so a nonzero Val is kept and flagged present, and Val 0
        // leaves the record empty.
        AssignUserActualMeasureValue((OptionalMeasureId*)self, Val);
        return self;
    }

  internal static unsafe void ReleaseUserActualCell(MeasureId2* self)
    {
    }

  internal static unsafe void ReleaseUserActualCore(OptionalMeasureId* self)
    {
    }

  /// <summary>
  /// Empty body; no state is changed.
  /// </summary>
  internal static unsafe void DestroyUserActual(CIdUserActual* self)
    {
    }
}
