internal partial class Module1 {
    /// <summary>
    /// Copies an eight-byte id as two consecutive 32-bit words from a into h and returns h, so the
    /// call can be used inside a larger expression. Neither pointer is checked for null. When h and
    /// a are the same address the copy leaves the value unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdDBase* CopyDBaseId(Selsavio.GkTypes.CIdDBase* h, Selsavio.GkTypes.CIdDBase* a) {
        *(int*)h = *(int*)a;
        // The second word sits 4 bytes after the first. The destination's second word is addressed
        // the same way, so both sides are expected to share the same two-int layout.
        Selsavio.GkTypes.CIdDBase* s = (Selsavio.GkTypes.CIdDBase*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        // The destination pointer is returned rather than the source, so a caller that chains
        // calls keeps working on the copy.
        return h;
    }
    /// <summary>
    /// Has an empty body, so calling it after a copy changes neither word. The id holds only plain
    /// ints and owns nothing that would need freeing.
    /// </summary>
    internal static unsafe void ReleaseDBaseId(Selsavio.GkTypes.CIdDBase* a) {
    }
    /// <summary>
    /// Same two-word copy as CopyDBaseId, applied to gate ids. The whole eight bytes move,
    /// including whatever bits the second word carries besides the value.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdGkGate* CopyGkGateId(Selsavio.GkTypes.CIdGkGate* h, Selsavio.GkTypes.CIdGkGate* a) {
        *(int*)h = *(int*)a;
        // Offset 4 reaches the second int of the source, which is copied unchanged into the second
        // int of h.
        Selsavio.GkTypes.CIdGkGate* s = (Selsavio.GkTypes.CIdGkGate*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    /// <summary>
    /// Empty body, so releasing a gate id has no effect on its memory.
    /// </summary>
    internal static unsafe void ReleaseGkGateId(Selsavio.GkTypes.CIdGkGate* a) {
    }
    /// <summary>
    /// Resets both words of a computer id, puts the header into the second word, then stores Val.
    /// Trace: word 1 starts at 0, and with nothing set the AND with -13383 leaves it at 0, so the
    /// OR yields 3000, which is 1500 shifted left by one bit (1500 is what GetComputerMeasureKind
    /// returns). The AND with -134201345 clears bits 14 to 26 and leaves 3000 alone, because 3000
    /// fits below bit 14. Word 0 is zeroed again and bit 0 of word 1 is cleared, so the final words
    /// are 0 and 3000.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdComputer* InitComputerId(Selsavio.GkTypes.CIdComputer* a, uint Val) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13383 | 3000;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        // Runs after all the resets, so none of the clearing steps above can overwrite what
        // SetRawValue8 writes. The pointer is reinterpreted as FlaggedCellY, so that helper
        // decides where Val lands within the eight bytes.
        SetRawValue8((Selsavio.GkTypes.FlaggedCellY*)a, Val);
        return a;
    }
    /// <summary>
    /// Whole-value copy of a computer id: both words, header bits included, go from a to h. It
    /// works without consulting AssignIfValid8, unlike AssignComputerBase.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdComputer* CopyComputerId(Selsavio.GkTypes.CIdComputer* h, Selsavio.GkTypes.CIdComputer* a) {
        *(int*)h = *(int*)a;
        Selsavio.GkTypes.CIdComputer* s = (Selsavio.GkTypes.CIdComputer*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    /// <summary>
    /// Empty body, so nothing is reset or freed.
    /// </summary>
    internal static unsafe void ReleaseComputerId(Selsavio.GkTypes.CIdComputer* a) {
    }
    /// <summary>
    /// Reinterprets both ids as FlaggedCellZ and delegates to AssignIfValid8. It does not copy the
    /// words itself, so whether h changes, and how much of it, depends on that helper. h is
    /// returned either way.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdComputer* AssignComputerBase(Selsavio.GkTypes.CIdComputer* h, Selsavio.GkTypes.CIdComputer* a) {
        AssignIfValid8((Selsavio.GkTypes.FlaggedCellZ*)h, (Selsavio.GkTypes.FlaggedCellZ*)a);
        return h;
    }
    /// <summary>
    /// Routes through the same helper as InitComputerId but skips the header reset, so the bits
    /// already in word 1 stay as they were. The id should have gone through InitComputerId first.
    /// </summary>
    internal static unsafe void SetComputerValue(Selsavio.GkTypes.CIdComputer* a, uint Val) {
        SetRawValue8((Selsavio.GkTypes.FlaggedCellY*)a, Val);
    }
    /// <summary>
    /// The value 1500 appears in the id header only in shifted form: InitComputerId writes 1500
    /// &lt;&lt; 1 = 3000 into word 1.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetComputerMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1500;
    }
    /// <summary>
    /// Empty body, so "clearing" a computer id leaves both words untouched.
    /// </summary>
    internal static unsafe void ClearComputerId(Selsavio.GkTypes.CIdComputer* a) {
    }
    /// <summary>
    /// Same reset sequence as InitComputerId with a different header. Word 1 ends as 3006, which is
    /// 1503 &lt;&lt; 1 and matches GetGkTerminalMeasureKind. The AND with -13377 runs on a zeroed
    /// word, so it clears nothing before the OR.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdGkTerminal* InitGkTerminalId(Selsavio.GkTypes.CIdGkTerminal* a, uint Val) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13377 | 3006;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        // Val is written last, through the FlaggedCellAA view, so the header and flag resets above
        // cannot undo it.
        SetRawValue9((Selsavio.GkTypes.FlaggedCellAA*)a, Val);
        return a;
    }
    /// <summary>
    /// Two-word copy for terminal ids, identical in shape to the other id copies. The source is
    /// only read.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdGkTerminal* CopyGkTerminalId(Selsavio.GkTypes.CIdGkTerminal* h, Selsavio.GkTypes.CIdGkTerminal* a) {
        *(int*)h = *(int*)a;
        // Offset 4 selects the header-and-flags word, which is copied as a whole.
        Selsavio.GkTypes.CIdGkTerminal* s = (Selsavio.GkTypes.CIdGkTerminal*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    /// <summary>
    /// Empty body, so releasing has no effect.
    /// </summary>
    internal static unsafe void ReleaseGkTerminalId(Selsavio.GkTypes.CIdGkTerminal* a) {
    }
    /// <summary>
    /// Delegates to AssignIfValid9 through the FlaggedCellAB view of both pointers. The result on h
    /// is whatever that helper decides; this method only returns h.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdGkTerminal* AssignGkTerminalBase(Selsavio.GkTypes.CIdGkTerminal* h, Selsavio.GkTypes.CIdGkTerminal* a) {
        AssignIfValid9((Selsavio.GkTypes.FlaggedCellAB*)h, (Selsavio.GkTypes.FlaggedCellAB*)a);
        return h;
    }
    /// <summary>
    /// Stores Val without rewriting the header, so it depends on InitGkTerminalId having been run
    /// on the same memory.
    /// </summary>
    internal static unsafe void SetGkTerminalValue(Selsavio.GkTypes.CIdGkTerminal* a, uint Val) {
        SetRawValue9((Selsavio.GkTypes.FlaggedCellAA*)a, Val);
    }
    /// <summary>
    /// InitGkTerminalId embeds this value doubled, as 3006, in the id's second word.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGkTerminalMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1503;
    }
    /// <summary>
    /// Empty body; the id keeps its contents.
    /// </summary>
    internal static unsafe void ClearGkTerminalId(Selsavio.GkTypes.CIdGkTerminal* a) {
    }
    /// <summary>
    /// Same initialisation pattern for access-role ids. Word 1 ends as 3008 = 1504 &lt;&lt; 1,
    /// matching GetAccessRoleMeasureKind, with word 0 and bit 0 of word 1 left at zero.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdAccessRole* InitAccessRoleId(Selsavio.GkTypes.CIdAccessRole* a, uint Val) {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13375 | 3008;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        // SetRawValue10 runs after the resets, so its write survives. The FlaggedCellAC cast
        // selects which helper layout applies.
        SetRawValue10((Selsavio.GkTypes.FlaggedCellAC*)a, Val);
        return a;
    }
    /// <summary>
    /// Plain eight-byte copy for access-role ids. It differs from AssignAccessRoleBase in that it
    /// always overwrites h.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdAccessRole* CopyAccessRoleId(Selsavio.GkTypes.CIdAccessRole* h, Selsavio.GkTypes.CIdAccessRole* a) {
        *(int*)h = *(int*)a;
        Selsavio.GkTypes.CIdAccessRole* s = (Selsavio.GkTypes.CIdAccessRole*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    /// <summary>
    /// Empty body, so calling it is harmless and changes nothing.
    /// </summary>
    internal static unsafe void ReleaseAccessRoleId(Selsavio.GkTypes.CIdAccessRole* a) {
    }
    /// <summary>
    /// Delegates to AssignIfValid10 via the FlaggedCellAD view and returns h. Any condition on
    /// whether h is updated lives in that helper.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CIdAccessRole* AssignAccessRoleBase(Selsavio.GkTypes.CIdAccessRole* h, Selsavio.GkTypes.CIdAccessRole* a) {
        AssignIfValid10((Selsavio.GkTypes.FlaggedCellAD*)h, (Selsavio.GkTypes.FlaggedCellAD*)a);
        return h;
    }
    /// <summary>
    /// No header reset here: word 1 keeps its prior bits and only what SetRawValue10 writes
    /// changes.
    /// </summary>
    internal static unsafe void SetAccessRoleValue(Selsavio.GkTypes.CIdAccessRole* a, uint Val) {
        SetRawValue10((Selsavio.GkTypes.FlaggedCellAC*)a, Val);
    }
    /// <summary>
    /// Stored by InitAccessRoleId as 1504 &lt;&lt; 1 = 3008.
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAccessRoleMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1504;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ClearAccessRoleId(Selsavio.GkTypes.CIdAccessRole* a) {
    }
    /// <summary>
    /// Two-word copy for test-device ids, matching the other id copies: word 0, then the word at
    /// offset 4.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdTestDevice* CopyTestDeviceId(Selsavio.GkTypes.CIdTestDevice* h, Selsavio.GkTypes.CIdTestDevice* a) {
        *(int*)h = *(int*)a;
        Selsavio.GkTypes.CIdTestDevice* s = (Selsavio.GkTypes.CIdTestDevice*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)s;
        return h;
    }
    /// <summary>
    /// Empty body, so a test-device id needs no cleanup.
    /// </summary>
    internal static unsafe void ReleaseTestDeviceId(Selsavio.GkTypes.CIdTestDevice* a) {
    }
    /// <summary>
    /// Copies a single 32-bit word, unlike the id copies, which move two. Number types in this
    /// class occupy one int, and each init below writes only that int.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumAny* CopyNumAny(Selsavio.GkTypes.CNumAny* h, Selsavio.GkTypes.CNumAny* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ReleaseNumAny(Selsavio.GkTypes.CNumAny* a) {
    }
    /// <summary>
    /// Writes the header and clears the value in one store. 655360 is 10 &lt;&lt; 16 (0x000A0000),
    /// so the upper 16 bits hold 10, the same value GetFuelKindMeasureKind2 returns, and the lower
    /// 16 bits are zero.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelKind* InitFuelKind(Selsavio.GkTypes.CNumFuelKind* a) {
        *(int*)a = 655360;
        return a;
    }
    /// <summary>
    /// Sets the same 0x000A0000 header first, then lets SetValueA store Val. Reversing the order
    /// would let the full-word store wipe out what SetValueA wrote.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelKind* InitFuelKind(Selsavio.GkTypes.CNumFuelKind* a, uint Val) {
        *(int*)a = 655360;
        SetValueA((Selsavio.GkTypes.ItemSlot*)a, Val);
        return a;
    }
    /// <summary>
    /// Masking with -65536 (0xFFFF0000) keeps the upper half and zeroes the lower half. For
    /// example, 0x000A0007 becomes 0x000A0000, so the kind survives while the rest is reset.
    /// </summary>
    internal static unsafe void ResetFuelKindFlags(Selsavio.GkTypes.CNumFuelKind* a) {
        *(int*)a = *(int*)a & -65536;
    }
    /// <summary>
    /// Writes Val without touching the header, so the word should already have been set by
    /// InitFuelKind.
    /// </summary>
    internal static unsafe void SetFuelKindValue(Selsavio.GkTypes.CNumFuelKind* a, uint Val) {
        SetValueA((Selsavio.GkTypes.ItemSlot*)a, Val);
    }
    /// <summary>
    /// Matches the upper half that InitFuelKind writes (10 &lt;&lt; 16).
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelKindMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)10;
    }
    /// <summary>
    /// 720896 is 11 &lt;&lt; 16: kind 11 in the upper half, zero below. This matches
    /// GetFuelTankMeasureKind2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelTank* InitFuelTank(Selsavio.GkTypes.CNumFuelTank* a) {
        *(int*)a = 720896;
        return a;
    }
    /// <summary>
    /// The header is stored before SetValueB, so Val is not overwritten by the full-word
    /// assignment.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelTank* InitFuelTank(Selsavio.GkTypes.CNumFuelTank* a, uint Val) {
        *(int*)a = 720896;
        SetValueB((Selsavio.GkTypes.KindSlot*)a, Val);
        return a;
    }
    /// <summary>
    /// Keeps bits 16 to 31 and zeroes bits 0 to 15, so 0x000B0005 becomes 0x000B0000.
    /// </summary>
    internal static unsafe void ResetFuelTankFlags(Selsavio.GkTypes.CNumFuelTank* a) {
        *(int*)a = *(int*)a & -65536;
    }
    /// <summary>
    /// Val only; the upper-half kind written by InitFuelTank is expected to be in place already.
    /// </summary>
    internal static unsafe void SetFuelTankValue(Selsavio.GkTypes.CNumFuelTank* a, uint Val) {
        SetValueB((Selsavio.GkTypes.KindSlot*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelTankMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)11;
    }
    /// <summary>
    /// 786432 is 12 &lt;&lt; 16, which agrees with GetFuelLevelMeterMeasureKind2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelLevelMeter* InitFuelLevelMeter(Selsavio.GkTypes.CNumFuelLevelMeter* a) {
        *(int*)a = 786432;
        return a;
    }
    /// <summary>
    /// Header first, then SetValueC through the MeasureCellC view.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelLevelMeter* InitFuelLevelMeter(Selsavio.GkTypes.CNumFuelLevelMeter* a, uint Val) {
        *(int*)a = 786432;
        SetValueC((Selsavio.GkTypes.MeasureCellC*)a, Val);
        return a;
    }
    /// <summary>
    /// Same upper-half-preserving reset as the other number types.
    /// </summary>
    internal static unsafe void ResetFuelLevelMeterFlags(Selsavio.GkTypes.CNumFuelLevelMeter* a) {
        *(int*)a = *(int*)a & -65536;
    }
    /// <summary>
    /// No header write; it relies on an earlier InitFuelLevelMeter.
    /// </summary>
    internal static unsafe void SetFuelLevelMeterValue(Selsavio.GkTypes.CNumFuelLevelMeter* a, uint Val) {
        SetValueC((Selsavio.GkTypes.MeasureCellC*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelLevelMeterMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)12;
    }
    /// <summary>
    /// 917504 is 14 &lt;&lt; 16, matching GetFuelPumpMeasureKind.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelPump* InitFuelPump(Selsavio.GkTypes.CNumFuelPump* a) {
        *(int*)a = 917504;
        return a;
    }
    /// <summary>
    /// Full-word header store, then SetValueD writes Val through the FuelDataInfo view.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelPump* InitFuelPump(Selsavio.GkTypes.CNumFuelPump* a, uint Val) {
        *(int*)a = 917504;
        SetValueD((Selsavio.GkTypes.FuelDataInfo*)a, Val);
        return a;
    }
    /// <summary>
    /// AND with 0xFFFF0000: the pump kind in the upper half stays and the lower half goes to zero.
    /// </summary>
    internal static unsafe void ResetFuelPumpFlags(Selsavio.GkTypes.CNumFuelPump* a) {
        *(int*)a = *(int*)a & -65536;
    }
    /// <summary>
    /// Updates only through SetValueD; the header is not rewritten.
    /// </summary>
    internal static unsafe void SetFuelPumpValue(Selsavio.GkTypes.CNumFuelPump* a, uint Val) {
        SetValueD((Selsavio.GkTypes.FuelDataInfo*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelPumpMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)14;
    }
    /// <summary>
    /// 983040 is 15 &lt;&lt; 16, the same kind GetFuelNozzleMeasureKind2 reports.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelNozzle* InitFuelNozzle(Selsavio.GkTypes.CNumFuelNozzle* a) {
        *(int*)a = 983040;
        return a;
    }
    /// <summary>
    /// Header before value, so SetValueE's result is the last write.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFuelNozzle* InitFuelNozzle(Selsavio.GkTypes.CNumFuelNozzle* a, uint Val) {
        *(int*)a = 983040;
        SetValueE((Selsavio.GkTypes.MeasureCellE*)a, Val);
        return a;
    }
    /// <summary>
    /// Zeroes the lower 16 bits only.
    /// </summary>
    internal static unsafe void ResetFuelNozzleFlags(Selsavio.GkTypes.CNumFuelNozzle* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFuelNozzleValue(Selsavio.GkTypes.CNumFuelNozzle* a, uint Val) {
        SetValueE((Selsavio.GkTypes.MeasureCellE*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFuelNozzleMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)15;
    }
    /// <summary>
    /// 1048576 is 16 &lt;&lt; 16 (0x00100000), matching GetFiscalRegMeasureKind.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFiscalReg* InitFiscalReg(Selsavio.GkTypes.CNumFiscalReg* a) {
        *(int*)a = 1048576;
        return a;
    }
    /// <summary>
    /// Stores the header, then Val via SetValueF.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFiscalReg* InitFiscalReg(Selsavio.GkTypes.CNumFiscalReg* a, uint Val) {
        *(int*)a = 1048576;
        SetValueF((Selsavio.GkTypes.MeasureCellF*)a, Val);
        return a;
    }
    /// <summary>
    /// Keeps the upper half, which holds 16 after InitFiscalReg.
    /// </summary>
    internal static unsafe void ResetFiscalRegFlags(Selsavio.GkTypes.CNumFiscalReg* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFiscalRegValue(Selsavio.GkTypes.CNumFiscalReg* a, uint Val) {
        SetValueF((Selsavio.GkTypes.MeasureCellF*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFiscalRegMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)16;
    }
    /// <summary>
    /// Only a value-taking initialiser exists for this type. 1114112 is 17 &lt;&lt; 16, and
    /// SetRawValueA then stores Val on top of that header.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFiscalRegPayType* InitFiscalRegPayType(Selsavio.GkTypes.CNumFiscalRegPayType* a, uint Val) {
        *(int*)a = 1114112;
        SetRawValueA((Selsavio.GkTypes.WordBlockE*)a, Val);
        return a;
    }
    /// <summary>
    /// Writes Val through SetRawValueA without restoring the 17 &lt;&lt; 16 header.
    /// </summary>
    internal static unsafe void SetFiscalRegPayTypeValue(Selsavio.GkTypes.CNumFiscalRegPayType* a, uint Val) {
        SetRawValueA((Selsavio.GkTypes.WordBlockE*)a, Val);
    }
    /// <summary>
    /// 1179648 is 18 &lt;&lt; 16. The header is written before SetRawValueB adds Val.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFiscalRegTaxSection* InitFiscalRegTaxSection(Selsavio.GkTypes.CNumFiscalRegTaxSection* a, uint Val) {
        *(int*)a = 1179648;
        SetRawValueB((Selsavio.GkTypes.WordBlockB*)a, Val);
        return a;
    }
    /// <summary>
    /// Value-only update; the header stays whatever it was.
    /// </summary>
    internal static unsafe void SetFiscalRegTaxSectionValue(Selsavio.GkTypes.CNumFiscalRegTaxSection* a, uint Val) {
        SetRawValueB((Selsavio.GkTypes.WordBlockB*)a, Val);
    }
    /// <summary>
    /// 1245184 is 19 &lt;&lt; 16, which agrees with GetTradeDisplayMeasureKind2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumTradeDisplay* InitTradeDisplay(Selsavio.GkTypes.CNumTradeDisplay* a) {
        *(int*)a = 1245184;
        return a;
    }
    /// <summary>
    /// Header store first, then SetValueG through the IntValueB view.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumTradeDisplay* InitTradeDisplay(Selsavio.GkTypes.CNumTradeDisplay* a, uint Val) {
        *(int*)a = 1245184;
        SetValueG((Selsavio.GkTypes.IntValueB*)a, Val);
        return a;
    }
    /// <summary>
    /// Copies the one int that makes up a trade-display number, kind and value together.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumTradeDisplay* CopyTradeDisplay(Selsavio.GkTypes.CNumTradeDisplay* h, Selsavio.GkTypes.CNumTradeDisplay* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ReleaseTradeDisplay(Selsavio.GkTypes.CNumTradeDisplay* a) {
    }
    /// <summary>
    /// Zeroes bits 0 to 15, leaving kind 19 in the upper half.
    /// </summary>
    internal static unsafe void ResetTradeDisplayFlags(Selsavio.GkTypes.CNumTradeDisplay* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetTradeDisplayValue(Selsavio.GkTypes.CNumTradeDisplay* a, uint Val) {
        SetValueG((Selsavio.GkTypes.IntValueB*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetTradeDisplayMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)19;
    }
    /// <summary>
    /// Empty body; unlike ResetTradeDisplayFlags, it does not alter the word.
    /// </summary>
    internal static unsafe void ClearTradeDisplay(Selsavio.GkTypes.CNumTradeDisplay* a) {
    }
    /// <summary>
    /// 1310720 is 20 &lt;&lt; 16, matching GetBankCardTerminalMeasureKind2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBankCardTerminal* InitBankCardTerminal(Selsavio.GkTypes.CNumBankCardTerminal* a) {
        *(int*)a = 1310720;
        return a;
    }
    /// <summary>
    /// Header first, then SetValueH through the AteValue view.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBankCardTerminal* InitBankCardTerminal(Selsavio.GkTypes.CNumBankCardTerminal* a, uint Val) {
        *(int*)a = 1310720;
        SetValueH((Selsavio.GkTypes.AteValue*)a, Val);
        return a;
    }
    /// <summary>
    /// Upper half (20) kept, lower half cleared.
    /// </summary>
    internal static unsafe void ResetBankCardTerminalFlags(Selsavio.GkTypes.CNumBankCardTerminal* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetBankCardTerminalValue(Selsavio.GkTypes.CNumBankCardTerminal* a, uint Val) {
        SetValueH((Selsavio.GkTypes.AteValue*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetBankCardTerminalMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)20;
    }
    /// <summary>
    /// One-word copy for card-reader numbers. Only copy and release are provided for this type.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumCardReader* CopyCardReader(Selsavio.GkTypes.CNumCardReader* h, Selsavio.GkTypes.CNumCardReader* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseCardReader(Selsavio.GkTypes.CNumCardReader* a) {
    }
    /// <summary>
    /// 1376256 is 21 &lt;&lt; 16, the kind GetScannerMeasureKind2 returns.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumScanner* InitScanner(Selsavio.GkTypes.CNumScanner* a) {
        *(int*)a = 1376256;
        return a;
    }
    /// <summary>
    /// The full-word header store precedes SetValueI so that Val survives.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumScanner* InitScanner(Selsavio.GkTypes.CNumScanner* a, uint Val) {
        *(int*)a = 1376256;
        SetValueI((Selsavio.GkTypes.IntValueD*)a, Val);
        return a;
    }
    /// <summary>
    /// Copies the single int, header included.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumScanner* CopyScanner(Selsavio.GkTypes.CNumScanner* h, Selsavio.GkTypes.CNumScanner* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseScanner(Selsavio.GkTypes.CNumScanner* a) {
    }
    /// <summary>
    /// Keeps the scanner kind in bits 16 to 31.
    /// </summary>
    internal static unsafe void ResetScannerFlags(Selsavio.GkTypes.CNumScanner* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetScannerValue(Selsavio.GkTypes.CNumScanner* a, uint Val) {
        SetValueI((Selsavio.GkTypes.IntValueD*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetScannerMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)21;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ClearScanner(Selsavio.GkTypes.CNumScanner* a) {
    }
    /// <summary>
    /// 1441792 is 22 &lt;&lt; 16, matching GetPinPadMeasureKind2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumPinPad* InitPinPad(Selsavio.GkTypes.CNumPinPad* a) {
        *(int*)a = 1441792;
        return a;
    }
    /// <summary>
    /// Header, then SetValueJ writes Val.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumPinPad* InitPinPad(Selsavio.GkTypes.CNumPinPad* a, uint Val) {
        *(int*)a = 1441792;
        SetValueJ((Selsavio.GkTypes.IntValueE*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumPinPad* CopyPinPad(Selsavio.GkTypes.CNumPinPad* h, Selsavio.GkTypes.CNumPinPad* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleasePinPad(Selsavio.GkTypes.CNumPinPad* a) {
    }
    /// <summary>
    /// Same mask as the other resets: 0x00160009 would become 0x00160000.
    /// </summary>
    internal static unsafe void ResetPinPadFlags(Selsavio.GkTypes.CNumPinPad* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetPinPadValue(Selsavio.GkTypes.CNumPinPad* a, uint Val) {
        SetValueJ((Selsavio.GkTypes.IntValueE*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetPinPadMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)22;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ClearPinPad(Selsavio.GkTypes.CNumPinPad* a) {
    }
    /// <summary>
    /// 1507328 is 23 &lt;&lt; 16, matching GetPayModeMeasureKind.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumPayMode* InitPayMode(Selsavio.GkTypes.CNumPayMode* a) {
        *(int*)a = 1507328;
        return a;
    }
    /// <summary>
    /// Header before value, as with every overload that takes Val.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumPayMode* InitPayMode(Selsavio.GkTypes.CNumPayMode* a, uint Val) {
        *(int*)a = 1507328;
        SetValueK((Selsavio.GkTypes.MeasureCellK*)a, Val);
        return a;
    }
    internal static unsafe void ResetPayModeFlags(Selsavio.GkTypes.CNumPayMode* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetPayModeValue(Selsavio.GkTypes.CNumPayMode* a, uint Val) {
        SetValueK((Selsavio.GkTypes.MeasureCellK*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetPayModeMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)23;
    }
    /// <summary>
    /// 1572864 is 24 &lt;&lt; 16, matching GetBillAcceptorMeasureKind2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBillAcceptor* InitBillAcceptor(Selsavio.GkTypes.CNumBillAcceptor* a) {
        *(int*)a = 1572864;
        return a;
    }
    /// <summary>
    /// Stores the header, then SetValueL writes Val.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBillAcceptor* InitBillAcceptor(Selsavio.GkTypes.CNumBillAcceptor* a, uint Val) {
        *(int*)a = 1572864;
        SetValueL((Selsavio.GkTypes.IntValueF*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumBillAcceptor* CopyBillAcceptor(Selsavio.GkTypes.CNumBillAcceptor* h, Selsavio.GkTypes.CNumBillAcceptor* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseBillAcceptor(Selsavio.GkTypes.CNumBillAcceptor* a) {
    }
    /// <summary>
    /// Upper half (24) preserved, lower half zeroed.
    /// </summary>
    internal static unsafe void ResetBillAcceptorFlags(Selsavio.GkTypes.CNumBillAcceptor* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetBillAcceptorValue(Selsavio.GkTypes.CNumBillAcceptor* a, uint Val) {
        SetValueL((Selsavio.GkTypes.IntValueF*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetBillAcceptorMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)24;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ClearBillAcceptor(Selsavio.GkTypes.CNumBillAcceptor* a) {
    }
    /// <summary>
    /// 1769472 is 27 &lt;&lt; 16, which agrees with GetBarcodeCollectorMeasureKind2 even though it
    /// appears before the Bill init in this class.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBarcodeCollector* InitBarcodeCollector(Selsavio.GkTypes.CNumBarcodeCollector* a) {
        *(int*)a = 1769472;
        return a;
    }
    /// <summary>
    /// Header, then SetValueM.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBarcodeCollector* InitBarcodeCollector(Selsavio.GkTypes.CNumBarcodeCollector* a, uint Val) {
        *(int*)a = 1769472;
        SetValueM((Selsavio.GkTypes.IntValueG*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumBarcodeCollector* CopyBarcodeCollector(Selsavio.GkTypes.CNumBarcodeCollector* h, Selsavio.GkTypes.CNumBarcodeCollector* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseBarcodeCollector(Selsavio.GkTypes.CNumBarcodeCollector* a) {
    }
    internal static unsafe void ResetBarcodeCollectorFlags(Selsavio.GkTypes.CNumBarcodeCollector* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetBarcodeCollectorValue(Selsavio.GkTypes.CNumBarcodeCollector* a, uint Val) {
        SetValueM((Selsavio.GkTypes.IntValueG*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetBarcodeCollectorMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)27;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ClearBarcodeCollector(Selsavio.GkTypes.CNumBarcodeCollector* a) {
    }
    /// <summary>
    /// 1638400 is 25 &lt;&lt; 16, matching GetBillMeasureKind.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBill* InitBill(Selsavio.GkTypes.CNumBill* a) {
        *(int*)a = 1638400;
        return a;
    }
    /// <summary>
    /// Header first so that SetValueN's write is not overwritten.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumBill* InitBill(Selsavio.GkTypes.CNumBill* a, uint Val) {
        *(int*)a = 1638400;
        SetValueN((Selsavio.GkTypes.IntValueH*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumBill* CopyBill(Selsavio.GkTypes.CNumBill* h, Selsavio.GkTypes.CNumBill* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseBill(Selsavio.GkTypes.CNumBill* a) {
    }
    /// <summary>
    /// Leaves kind 25 in the upper half.
    /// </summary>
    internal static unsafe void ResetBillFlags(Selsavio.GkTypes.CNumBill* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetBillValue(Selsavio.GkTypes.CNumBill* a, uint Val) {
        SetValueN((Selsavio.GkTypes.IntValueH*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetBillMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)25;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ClearBill(Selsavio.GkTypes.CNumBill* a) {
    }
    /// <summary>
    /// 1703936 is 26 &lt;&lt; 16, matching GetNumGkTerminalMeasureKind. This is a one-int number,
    /// unlike the two-word CIdGkTerminal above.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumGkTerminal* InitNumGkTerminal(Selsavio.GkTypes.CNumGkTerminal* a) {
        *(int*)a = 1703936;
        return a;
    }
    /// <summary>
    /// Header, then SetValueO through the IntValueI view.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumGkTerminal* InitNumGkTerminal(Selsavio.GkTypes.CNumGkTerminal* a, uint Val) {
        *(int*)a = 1703936;
        SetValueO((Selsavio.GkTypes.IntValueI*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumGkTerminal* CopyNumGkTerminal(Selsavio.GkTypes.CNumGkTerminal* h, Selsavio.GkTypes.CNumGkTerminal* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseNumGkTerminal(Selsavio.GkTypes.CNumGkTerminal* a) {
    }
    internal static unsafe void ResetNumGkTerminalFlags(Selsavio.GkTypes.CNumGkTerminal* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetNumGkTerminalValue(Selsavio.GkTypes.CNumGkTerminal* a, uint Val) {
        SetValueO((Selsavio.GkTypes.IntValueI*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetNumGkTerminalMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)26;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ClearNumGkTerminal(Selsavio.GkTypes.CNumGkTerminal* a) {
    }
    /// <summary>
    /// 1900544 is 29 &lt;&lt; 16, matching GetFnsTaxSystemMeasureKind.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFnsTaxSystem* InitFnsTaxSystem(Selsavio.GkTypes.CNumFnsTaxSystem* a) {
        *(int*)a = 1900544;
        return a;
    }
    /// <summary>
    /// Header written before SetValueC2 stores Val.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFnsTaxSystem* InitFnsTaxSystem(Selsavio.GkTypes.CNumFnsTaxSystem* a, uint Val) {
        *(int*)a = 1900544;
        SetValueC2((Selsavio.GkTypes.IntRecordD*)a, Val);
        return a;
    }
    internal static unsafe void ResetFnsTaxSystemFlags(Selsavio.GkTypes.CNumFnsTaxSystem* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFnsTaxSystemValue(Selsavio.GkTypes.CNumFnsTaxSystem* a, uint Val) {
        SetValueC2((Selsavio.GkTypes.IntRecordD*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFnsTaxSystemMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)29;
    }
    /// <summary>
    /// 1966080 is 30 &lt;&lt; 16, matching GetFnsItemTypeMeasureKind.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFnsItemType* InitFnsItemType(Selsavio.GkTypes.CNumFnsItemType* a) {
        *(int*)a = 1966080;
        return a;
    }
    /// <summary>
    /// Header first, then SetValueD2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumFnsItemType* InitFnsItemType(Selsavio.GkTypes.CNumFnsItemType* a, uint Val) {
        *(int*)a = 1966080;
        SetValueD2((Selsavio.GkTypes.IntRecordB*)a, Val);
        return a;
    }
    internal static unsafe void ResetFnsItemTypeFlags(Selsavio.GkTypes.CNumFnsItemType* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetFnsItemTypeValue(Selsavio.GkTypes.CNumFnsItemType* a, uint Val) {
        SetValueD2((Selsavio.GkTypes.IntRecordB*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetFnsItemTypeMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)30;
    }
    /// <summary>
    /// 2031616 is 31 &lt;&lt; 16, matching GetTsTerminalMeasureKind2.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumTsTerminal* InitTsTerminal(Selsavio.GkTypes.CNumTsTerminal* a) {
        *(int*)a = 2031616;
        return a;
    }
    /// <summary>
    /// Header, then SetValueP.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CNumTsTerminal* InitTsTerminal(Selsavio.GkTypes.CNumTsTerminal* a, uint Val) {
        *(int*)a = 2031616;
        SetValueP((Selsavio.GkTypes.IntValueJ*)a, Val);
        return a;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe Selsavio.GkTypes.CNumTsTerminal* CopyTsTerminal(Selsavio.GkTypes.CNumTsTerminal* h, Selsavio.GkTypes.CNumTsTerminal* a) {
        *(int*)h = *(int*)a;
        return h;
    }
    internal static unsafe void ReleaseTsTerminal(Selsavio.GkTypes.CNumTsTerminal* a) {
    }
    /// <summary>
    /// Upper half (31) kept, lower 16 bits cleared.
    /// </summary>
    internal static unsafe void ResetTsTerminalFlags(Selsavio.GkTypes.CNumTsTerminal* a) {
        *(int*)a = *(int*)a & -65536;
    }
    internal static unsafe void SetTsTerminalValue(Selsavio.GkTypes.CNumTsTerminal* a, uint Val) {
        SetValueP((Selsavio.GkTypes.IntValueJ*)a, Val);
    }
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind GetTsTerminalMeasureKind2() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForNum.TMeasureKind)31;
    }
    /// <summary>
    /// Empty body.
    /// </summary>
    internal static unsafe void ClearTsTerminal(Selsavio.GkTypes.CNumTsTerminal* a) {
    }
    /// <summary>
    /// Unlike the number setters above, this overwrites the whole first int with Val: no header, no
    /// helper. The uint-to-int cast keeps the bit pattern outside a checked context, so 4294967295
    /// is stored as -1. It returns a for chaining.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CDbLiteIdNode* SetDbLiteIdNodeValue(Selsavio.GkTypes.CDbLiteIdNode* a, uint Val) {
        *(int*)a = (int)Val;
        return a;
    }
    /// <summary>
    /// Same raw store as SetDbLiteIdNodeValue: all 32 bits of the first int become Val.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CDbLiteIdUnit* SetDbLiteIdUnitValue(Selsavio.GkTypes.CDbLiteIdUnit* a, uint Val) {
        *(int*)a = (int)Val;
        return a;
    }
    /// <summary>
    /// Raw 32-bit store of Val into the first int, with the same bit-preserving cast, returning a.
    /// </summary>
    internal static unsafe Selsavio.GkTypes.CDbLiteIdCountry* SetDbLiteIdCountryValue(Selsavio.GkTypes.CDbLiteIdCountry* a, uint Val) {
        *(int*)a = (int)Val;
        return a;
    }
}
