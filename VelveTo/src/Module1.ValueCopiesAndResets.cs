/*
 * Fills, copies and clears native structures in place through raw pointers and fixed byte offsets.
 * Most Copy* methods take the destination first and the source second, copy one, two or three
 * 32-bit words (or a double plus an int), and return the destination so calls can be chained. The
 * *Linked methods and several other Copy* methods instead cast both pointers to another type and
 * pass them to an Assign* or CopyMeasure* routine. Of the Reset* methods only ResetTransBuffer,
 * ResetBankCardData and ResetUsbKeystroke have bodies; the rest leave memory untouched.
 * FillKeystroke and ResetUsbKeystroke bracket a keystroke built and torn down by the native
 * ConstructKeystroke and DestroyKeystroke. Pointers are stored and read back as 32-bit int fields
 * throughout.
 */
using Selsavio;
using Selsavio.GkTypes;
using std;

internal partial class Module1 {
    /// <summary>
    /// Imported from VelveTo.dll by entry point with the thiscall convention, so p0 travels as the
    /// native this pointer; SetLastError lets managed code read the Win32 error after the call.
    /// ResetBankCardData calls it on the container header before its element block is freed.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VelveTo.dll", EntryPoint = "aogi", SetLastError=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal unsafe static extern void OrphanAllIterators(_Container_base0* p0);
    
    
    /// <summary>
    /// Declared extern with Unmanaged and PreserveSig, so the native return value comes back as-is
    /// rather than being turned into an exception. FillKeystroke passes its VK, Keyup and Extended
    /// arguments as p1, p2 and p3; the bools marshal as one byte each (U1).
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal unsafe static extern Selsavio.Cfg.Keyboard.CKeystroke* ConstructKeystroke(Selsavio.Cfg.Keyboard.CKeystroke* p0, ushort p1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool p3);
    
    /// <summary>
    /// Counterpart of ConstructKeystroke; ResetUsbKeystroke calls it on the same memory that
    /// FillKeystroke initialises.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurityAttribute()]
    internal unsafe static extern void DestroyKeystroke(Selsavio.Cfg.Keyboard.CKeystroke* p0);
    
    /// <summary>
    /// Empties a string held in place at offset 64 of the transaction record. The string block
    /// holds an inline buffer or a heap pointer at offset 0, a length at offset 16 and a capacity
    /// at offset 20. After the call the capacity is 7, the length 0 and the first 16-bit unit 0, so
    /// the string reads as empty and inline whatever its earlier state.
    /// </summary>
    internal unsafe static void ResetTransBuffer(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans* a) {
        CStr* _Bx;
        CStr* _Big_allocation_threshold;
        // _Bx addresses the string block inside the record; _Big_allocation_threshold addresses
        // its capacity word 20 bytes further on.
        _Bx = ((CStr*)(((byte*)a+64)));
        _Big_allocation_threshold = ((CStr*)(((byte*)_Bx+20)));
        // A capacity of 8 or more means the first 4 bytes hold a heap pointer rather than inline
        // characters. With capacity 15 the pointer is freed; with capacity 7 nothing is freed. The
        // test must run before the capacity is reset to 7, or the pointer would be read as inline
        // text and never released.
        if (8u <= *((uint*)(_Big_allocation_threshold))) {
            // The heap address is stored as a 32-bit int and cast back to a pointer for delete.
            delete(((byte*)(*((int*)(_Bx)))));
        }
        *((int*)(_Big_allocation_threshold)) = 7;
        *((int*)((((byte*)_Bx)+16))) = 0;
        *((short*)(_Bx)) = 0;
    }
    
    /// <summary>
    /// Empty body: calling it leaves the CExtraGoodsData at a unchanged, so it can be called any
    /// number of times.
    /// </summary>
    internal unsafe static void ResetExtraGoodsData(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.CExtraGoodsData* a) {
    }
    
    /// <summary>
    /// Empty body, like the other flag and property resets here; the pointed-to bits stay as they
    /// were.
    /// </summary>
    internal unsafe static void ResetPaymentFlags(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CPayment.CPaymentFlags* a) {
    }
    
    internal unsafe static void ResetTransFlags(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans.CTransFlags* a) {
    }
    
    /// <summary>
    /// No-op; the goods properties need no separate teardown in this code.
    /// </summary>
    internal unsafe static void ResetGoodsProperties(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CGoodsData.CProperties* a) {
    }
    
    internal unsafe static void ResetOldItemProperties(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CSaleData.COldData.CItemData.CProperties* a) {
    }
    
    internal unsafe static void ResetFreeReturnItemProperties(Selsavio.DBaseAgent.CReportsDef.CDbGoodsFreeReturnData.CGoodsItem.CProperties* a) {
    }
    
    /// <summary>
    /// Tears down a block described by three pointer words: start at offset 0, end of used elements
    /// at offset 4, and a third word at offset 8. When the start is non-zero, it orphans iterators,
    /// clears each element in [start, end), then deletes the block. All three words are then set to
    /// 0 in every case, so a second call finds a null start and only re-zeroes.
    /// </summary>
    internal unsafe static void ResetBankCardData(Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData* a) {
        // A null start means no block was allocated, so no cleanup runs and only the zeroing below
        // happens.
        if (0 != *((int*)(a))) {
            // Iterators are orphaned while the block is still allocated, before any element is
            // touched or freed.
            OrphanAllIterators(((_Container_base0*)(a)));
            // The tag carries no data; it is built only so the call below matches
            // ClearTransSpecCopyStrings's parameter list.
            _Nonscalar_ptr_iterator_tag _AnonymousParameter_0;
            _AnonymousParameter_0 = new _Nonscalar_ptr_iterator_tag();
            // Passes the start and end addresses as CTrans_SpecCopy pointers, so
            // ClearTransSpecCopyStrings covers the half-open range of used elements; the object at
            // offset 12 of the header goes along as its third argument.
            ClearTransSpecCopyStrings(((Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans_SpecCopy*)(*((int*)(a)))), ((Selsavio.DBaseAgent.CReportsDef.CDbGoodsReturnByChequeData.CChequeData.CBankCardData.CTrans_SpecCopy*)(*((int*)(((byte*)a+4))))), ((NativeRecord34*)(((byte*)a+12))), _AnonymousParameter_0);
            // Frees the element block through the start pointer only after its elements have been
            // cleared.
            delete(((byte*)(*((int*)(a)))));
        }
        *((int*)(a)) = 0;
        *((int*)(((byte*)a+4))) = 0;
        *((int*)(((byte*)a+8))) = 0;
    }
    
    /// <summary>
    /// Empty body; the import item properties are left as they are.
    /// </summary>
    internal unsafe static void ResetImportItemProperties(Selsavio.DBaseAgentGoods.CGoodsDef.CDBaseGoodsDictsImportDataStruct.CItem.CProperties* a) {
    }
    
    /// <summary>
    /// Builds a keyboard keystroke in place at a and returns a for chaining. The USB-scanner
    /// keystroke pointer is cast to the keyboard keystroke type, so both must share the layout
    /// ConstructKeystroke writes. Pair the result with ResetUsbKeystroke, which destroys the same
    /// memory.
    /// </summary>
    internal unsafe static Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* FillKeystroke(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* a, ushort VK, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool Keyup, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool Extended) {
        // ConstructKeystroke's own return value is ignored; the caller always gets back the
        // pointer it passed in.
        ConstructKeystroke(((Selsavio.Cfg.Keyboard.CKeystroke*)(a)), VK, Keyup, Extended);
        return a;
    }
    
    /// <summary>
    /// Copies a keystroke as three 32-bit words at offsets 0, 4 and 8 (12 bytes) without calling
    /// any native code; a and b may be the same address, since each word is read before it is
    /// written.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static Selsavio.Cfg.Keyboard.CKeystroke* AssignKeystroke(Selsavio.Cfg.Keyboard.CKeystroke* a, Selsavio.Cfg.Keyboard.CKeystroke* b) {
        *((int*)(a)) = (*((int*)(b)));
        *((int*)(((byte*)a+4))) = (*((int*)(((byte*)b+4))));
        *((uint*)(((byte*)a+8))) = (*((uint*)(((byte*)b+8))));
        return a;
    }
    
    /// <summary>
    /// The flags occupy a single 32-bit word, copied whole.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* CopyKeystrokeFlags(Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* a, Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* b) {
        *((uint*)(a)) = (*((uint*)(b)));
        return a;
    }
    
    /// <summary>
    /// Empty body; the flags word is not cleared.
    /// </summary>
    internal unsafe static void ResetKeystrokeFlags(Selsavio.Cfg.Keyboard.CKeystroke.CDataFlags* a) {
    }
    
    /// <summary>
    /// Releases a keystroke set up by FillKeystroke through the same pointer cast; do not call it
    /// twice on the same memory unless it was filled again in between.
    /// </summary>
    internal unsafe static void ResetUsbKeystroke(Selsavio.Cfg.CConfigUsbScannerParams.CKeyStroke* a) {
        DestroyKeystroke(((Selsavio.Cfg.Keyboard.CKeystroke*)(a)));
    }
    
    /// <summary>
    /// Unlike the other copies, the destination comes first, a tick-engine pointer second and the
    /// source last. Offset 0 of the destination receives the Ticks address itself as a 32-bit int,
    /// not the source's first word; only offsets 4 and 8 are copied from a. If Ticks is 0x1000 and
    /// a holds {X, 5, 9}, b becomes {0x1000, 5, 9}.
    /// </summary>
    internal unsafe static Gk_Global.TimerIntervalEngine.jey* CopyTimerInterval(Gk_Global.TimerIntervalEngine.jey* b, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimerIntervalEngine.jey* a) {
        *((int*)(b)) = (int)Ticks;
        *((uint*)(((byte*)b+4))) = (*((uint*)(((byte*)a+4))));
        *((uint*)(((byte*)b+8))) = (*((uint*)(((byte*)a+8))));
        return b;
    }
    
    /// <summary>
    /// Empty body; the interval keeps its fields and its tick-engine link.
    /// </summary>
    internal unsafe static void ResetTimerInterval(Gk_Global.TimerIntervalEngine.jey* a) {
    }
    
    /// <summary>
    /// Same scheme as CopyTimerInterval: the first word comes from the Ticks argument and the next
    /// two signed words from a.
    /// </summary>
    internal unsafe static Gk_Global.TimeCounterEngine.jez* CopyTimeCounter(Gk_Global.TimeCounterEngine.jez* b, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimeCounterEngine.jez* a) {
        *((int*)(b)) = (int)Ticks;
        *((int*)(((byte*)b+4))) = (*((int*)(((byte*)a+4))));
        *((int*)(((byte*)b+8))) = (*((int*)(((byte*)a+8))));
        return b;
    }
    
    /// <summary>
    /// Empty body; the counter is left as it is.
    /// </summary>
    internal unsafe static void ResetTimeCounter(Gk_Global.TimeCounterEngine.jez* a) {
    }
    
    internal unsafe static void ResetMiscItem(RenreTixLib.Misc.jfb* a) {
    }
    
    /// <summary>
    /// Copies 12 bytes: an 8-byte double at offset 0 and a 32-bit int at offset 8. Source {2.5, 3}
    /// makes the destination {2.5, 3}.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static FuelQuantity* CopyDoubleIntPair(FuelQuantity* b, FuelQuantity* a) {
        *((double*)(b)) = (*((double*)(a)));
        // _Right only marks the address of the int field 8 bytes in; it is read as int, not as a
        // FuelQuantity.
        FuelQuantity* _Right = ((FuelQuantity*)(((byte*)a+8)));
        *((int*)(((byte*)b+8))) = (*((int*)(_Right)));
        return b;
    }
    
    /// <summary>
    /// Same double-then-int layout and copy as CopyDoubleIntPair, applied to FuelFlagWord.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static FuelFlagWord* CopyFmwValue(FuelFlagWord* b, FuelFlagWord* a) {
        *((double*)(b)) = (*((double*)(a)));
        FuelFlagWord* _First = ((FuelFlagWord*)(((byte*)a+8)));
        *((int*)(((byte*)b+8))) = (*((int*)(_First)));
        return b;
    }
    
    /// <summary>
    /// Copies two 32-bit ints at offsets 0 and 4; nothing past 8 bytes is touched.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static NativeAnyDeviceId* CopyIntPairValue(NativeAnyDeviceId* b, NativeAnyDeviceId* a) {
        *((int*)(b)) = (*((int*)(a)));
        NativeAnyDeviceId* _Second = ((NativeAnyDeviceId*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    /// <summary>
    /// Copies by casting both pointers to FlagRecordAlpha and letting AssignAvj do the work, so
    /// IdValue must begin with that layout; returns the destination.
    /// </summary>
    internal unsafe static IdValue* CopyAvkValue(IdValue* b, IdValue* a) {
        AssignAvj(((FlagRecordAlpha*)(b)), ((FlagRecordAlpha*)(a)));
        return b;
    }
    
    /// <summary>
    /// The most common pattern here: two 32-bit words at offsets 0 and 4 are copied one after the
    /// other. Source {7, 42} gives destination {7, 42}; bytes beyond offset 8 in either struct are
    /// not read or written.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jff* CopyJffValue(jff* b, jff* a) {
        *((int*)(b)) = (*((int*)(a)));
        jff* _Second = ((jff*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    /// <summary>
    /// Empty body, like every Reset*Value paired with a two-word copy in this file.
    /// </summary>
    internal unsafe static void ResetJffValue(jff* a) {
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static FlagRecordBeta* CopyJfgValue(FlagRecordBeta* b, FlagRecordBeta* a) {
        *((int*)(b)) = (*((int*)(a)));
        FlagRecordBeta* _Second = ((FlagRecordBeta*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfgValue(FlagRecordBeta* a) {
    }
    
    /// <summary>
    /// Second copy path for FlagRecordBeta: CopyJfgValue copies two words directly, while this one
    /// goes through AssignJlu on a FlagRecordGamma view, so whatever AssignJlu does applies only on
    /// this path.
    /// </summary>
    internal unsafe static FlagRecordBeta* CopyJfgLinked(FlagRecordBeta* b, FlagRecordBeta* a) {
        AssignJlu(((FlagRecordGamma*)(b)), ((FlagRecordGamma*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static FlagRecordDelta* CopyHjzValue(FlagRecordDelta* b, FlagRecordDelta* a) {
        *((int*)(b)) = (*((int*)(a)));
        FlagRecordDelta* _Second = ((FlagRecordDelta*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    /// <summary>
    /// Delegates to AssignHjy through a FlagRecordEpsilon view; CopyHjzValue is the plain two-word
    /// copy of the same type.
    /// </summary>
    internal unsafe static FlagRecordDelta* CopyHjzLinked(FlagRecordDelta* b, FlagRecordDelta* a) {
        AssignHjy(((FlagRecordEpsilon*)(b)), ((FlagRecordEpsilon*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static FlagRecordZeta* CopyJfhValue(FlagRecordZeta* b, FlagRecordZeta* a) {
        *((int*)(b)) = (*((int*)(a)));
        FlagRecordZeta* _Second = ((FlagRecordZeta*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfhValue(FlagRecordZeta* a) {
    }
    
    /// <summary>
    /// Copy path through AssignJlv; CopyJfhValue above copies the same type word by word.
    /// </summary>
    internal unsafe static FlagRecordZeta* CopyJfhLinked(FlagRecordZeta* b, FlagRecordZeta* a) {
        AssignJlv(((FlagRecordEta*)(b)), ((FlagRecordEta*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static FlagRecordTheta* CopyJfiValue(FlagRecordTheta* b, FlagRecordTheta* a) {
        *((int*)(b)) = (*((int*)(a)));
        FlagRecordTheta* _Second = ((FlagRecordTheta*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfiValue(FlagRecordTheta* a) {
    }
    
    /// <summary>
    /// Copy path through AssignJlw on a FlagRecordIota view of both arguments.
    /// </summary>
    internal unsafe static FlagRecordTheta* CopyJfiLinked(FlagRecordTheta* b, FlagRecordTheta* a) {
        AssignJlw(((FlagRecordIota*)(b)), ((FlagRecordIota*)(a)));
        return b;
    }
    
    /// <summary>
    /// The copy is left entirely to AssignDds; DdtValue is only reinterpreted as DdsValue.
    /// </summary>
    internal unsafe static DdtValue* CopyDdtValue(DdtValue* b, DdtValue* a) {
        AssignDds(((DdsValue*)(b)), ((DdsValue*)(a)));
        return b;
    }
    
    internal unsafe static FlagRecordLambda* CopyDcxValue(FlagRecordLambda* b, FlagRecordLambda* a) {
        AssignDcw(((CountRecord*)(b)), ((CountRecord*)(a)));
        return b;
    }
    
    /// <summary>
    /// Delegates to CopyMeasureTwo on FlagRecordXi views and discards its return value, returning b
    /// instead.
    /// </summary>
    internal unsafe static FlagRecordNu* CopyDakValue(FlagRecordNu* b, FlagRecordNu* a) {
        CopyMeasureTwo(((FlagRecordXi*)(b)), ((FlagRecordXi*)(a)));
        return b;
    }
    
    /// <summary>
    /// Delegates to CopyMeasureFour, treating both pairs as BarcodeCollectorBase.
    /// </summary>
    internal unsafe static GkDfsPair* CopyDfsValue(GkDfsPair* b, GkDfsPair* a) {
        CopyMeasureFour(((BarcodeCollectorBase*)(b)), ((BarcodeCollectorBase*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jfj* CopyJfjValue(jfj* b, jfj* a) {
        *((int*)(b)) = (*((int*)(a)));
        jfj* _Second = ((jfj*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfjValue(jfj* a) {
    }
    
    /// <summary>
    /// Delegates to CopyMeasureSix on BillAcceptorBase views; no field is copied here directly.
    /// </summary>
    internal unsafe static BillAcceptorSettings* CopyDagValue(BillAcceptorSettings* b, BillAcceptorSettings* a) {
        CopyMeasureSix(((BillAcceptorBase*)(b)), ((BillAcceptorBase*)(a)));
        return b;
    }
    
    internal unsafe static DacValue* CopyDacValue(DacValue* b, DacValue* a) {
        CopyMeasureEight(((DabValue*)(b)), ((DabValue*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static FlagRecordTau* CopyJfkValue(FlagRecordTau* b, FlagRecordTau* a) {
        *((int*)(b)) = (*((int*)(a)));
        FlagRecordTau* _Second = ((FlagRecordTau*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfkValue(FlagRecordTau* a) {
    }
    
    /// <summary>
    /// Alternative to CopyJfkValue that routes through CopyMeasureTen.
    /// </summary>
    internal unsafe static FlagRecordTau* CopyJfkLinked(FlagRecordTau* b, FlagRecordTau* a) {
        CopyMeasureTen(((FlagRecordUpsilon*)(b)), ((FlagRecordUpsilon*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jfl* CopyJflValue(jfl* b, jfl* a) {
        *((int*)(b)) = (*((int*)(a)));
        jfl* _Second = ((jfl*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJflValue(jfl* a) {
    }
    
    /// <summary>
    /// Delegates to CopyMeasureThirteen on FlagRecordChi views.
    /// </summary>
    internal unsafe static FlagRecordPhi* CopyCzyValue(FlagRecordPhi* b, FlagRecordPhi* a) {
        CopyMeasureThirteen(((FlagRecordChi*)(b)), ((FlagRecordChi*)(a)));
        return b;
    }
    
    internal unsafe static NativePayModeId* CopyDseValue(NativePayModeId* b, NativePayModeId* a) {
        CopyMeasureFifteen(((FlagRecordPsi*)(b)), ((FlagRecordPsi*)(a)));
        return b;
    }
    
    /// <summary>
    /// Delegates to CopyMeasureSixteen, viewing both ids as FirstSlot.
    /// </summary>
    internal unsafe static NativePayModeTokenId* CopyDlrValue(NativePayModeTokenId* b, NativePayModeTokenId* a) {
        CopyMeasureSixteen(((FirstSlot*)(b)), ((FirstSlot*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static DiscountSettings* CopyJfmValue(DiscountSettings* b, DiscountSettings* a) {
        *((int*)(b)) = (*((int*)(a)));
        DiscountSettings* _Second = ((DiscountSettings*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfmValue(DiscountSettings* a) {
    }
    
    /// <summary>
    /// Alternative to CopyJfmValue that routes through CopyMeasureSeventeen on DiscountBase views.
    /// </summary>
    internal unsafe static DiscountSettings* CopyJfmLinked(DiscountSettings* b, DiscountSettings* a) {
        CopyMeasureSeventeen(((DiscountBase*)(b)), ((DiscountBase*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static DepartmentObjSettings* CopyJfnValue(DepartmentObjSettings* b, DepartmentObjSettings* a) {
        *((int*)(b)) = (*((int*)(a)));
        DepartmentObjSettings* _Second = ((DepartmentObjSettings*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfnValue(DepartmentObjSettings* a) {
    }
    
    /// <summary>
    /// Alternative to CopyJfnValue that routes through CopyMeasureNineteen.
    /// </summary>
    internal unsafe static DepartmentObjSettings* CopyJfnLinked(DepartmentObjSettings* b, DepartmentObjSettings* a) {
        CopyMeasureNineteen(((DepartmentObjBase*)(b)), ((DepartmentObjBase*)(a)));
        return b;
    }
    
    /// <summary>
    /// Two-word copy with no matching Reset method in this file.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static GkAuxState* CopyGgnValue(GkAuxState* b, GkAuxState* a) {
        *((int*)(b)) = (*((int*)(a)));
        GkAuxState* _Second = ((GkAuxState*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static MeasureValueB* CopyDlnValue(MeasureValueB* b, MeasureValueB* a) {
        CopyMeasureTwentyTwo(((BlockHeader*)(b)), ((BlockHeader*)(a)));
        return b;
    }
    
    internal unsafe static NativePaymentSourceId* CopyEyiValue(NativePaymentSourceId* b, NativePaymentSourceId* a) {
        CopyMeasureTwentyThree(((MeasureKinds*)(b)), ((MeasureKinds*)(a)));
        return b;
    }
    
    /// <summary>
    /// Delegates to CopyMeasureTwentyFour on ActivePaymentBase views from the GkTypes namespace.
    /// </summary>
    internal unsafe static Descriptor* CopyDscValue(Descriptor* b, Descriptor* a) {
        CopyMeasureTwentyFour(((Selsavio.GkTypes.ActivePaymentBase*)(b)), ((Selsavio.GkTypes.ActivePaymentBase*)(a)));
        return b;
    }
    
    internal unsafe static MeasureValueC* CopyDlpValue(MeasureValueC* b, MeasureValueC* a) {
        CopyMeasureTwentyFive(((ChequeBase*)(b)), ((ChequeBase*)(a)));
        return b;
    }
    
    internal unsafe static ErbValue* CopyErbValue(ErbValue* b, ErbValue* a) {
        CopyMeasureTwentySix(((EraValue*)(b)), ((EraValue*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static LeaseState* CopyJfoValue(LeaseState* b, LeaseState* a) {
        *((int*)(b)) = (*((int*)(a)));
        LeaseState* _Second = ((LeaseState*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfoValue(LeaseState* a) {
    }
    
    /// <summary>
    /// Alternative to CopyJfoValue that routes through CopyMeasureTwentySeven on CodeRecord views.
    /// </summary>
    internal unsafe static LeaseState* CopyJfoLinked(LeaseState* b, LeaseState* a) {
        CopyMeasureTwentySeven(((CodeRecord*)(b)), ((CodeRecord*)(a)));
        return b;
    }
    
    internal unsafe static BitFlagsG* CopyHsgValue(BitFlagsG* b, BitFlagsG* a) {
        CopyMeasureTwentyNine(((BitFlagsF*)(b)), ((BitFlagsF*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jfp* CopyJfpValue(jfp* b, jfp* a) {
        *((int*)(b)) = (*((int*)(a)));
        jfp* _Second = ((jfp*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfpValue(jfp* a) {
    }
    
    /// <summary>
    /// Copies through AssignCam, reinterpreting the ids as CamHandle.
    /// </summary>
    internal unsafe static MeasureKindId* CopyCanValue(MeasureKindId* b, MeasureKindId* a) {
        AssignCam(((CamHandle*)(b)), ((CamHandle*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static GkArchiveSettings* CopyJfqValue(GkArchiveSettings* b, GkArchiveSettings* a) {
        *((int*)(b)) = (*((int*)(a)));
        GkArchiveSettings* _Second = ((GkArchiveSettings*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfqValue(GkArchiveSettings* a) {
    }
    
    /// <summary>
    /// Alternative to CopyJfqValue that routes through AssignJme.
    /// </summary>
    internal unsafe static GkArchiveSettings* CopyJfqLinked(GkArchiveSettings* b, GkArchiveSettings* a) {
        AssignJme(((GkArchiveBase*)(b)), ((GkArchiveBase*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jfr* CopyJfrValue(jfr* b, jfr* a) {
        *((int*)(b)) = (*((int*)(a)));
        jfr* _Second = ((jfr*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfrValue(jfr* a) {
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jfs* CopyJfsValue(jfs* b, jfs* a) {
        *((int*)(b)) = (*((int*)(a)));
        jfs* _Second = ((jfs*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfsValue(jfs* a) {
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static AccessManagerSettings* CopyJftValue(AccessManagerSettings* b, AccessManagerSettings* a) {
        *((int*)(b)) = (*((int*)(a)));
        AccessManagerSettings* _Second = ((AccessManagerSettings*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJftValue(AccessManagerSettings* a) {
    }
    
    /// <summary>
    /// Alternative to CopyJftValue that routes through AssignJmh on AccessManagerBase views.
    /// </summary>
    internal unsafe static AccessManagerSettings* CopyJftLinked(AccessManagerSettings* b, AccessManagerSettings* a) {
        AssignJmh(((AccessManagerBase*)(b)), ((AccessManagerBase*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static JfuHandle* CopyJfuValue(JfuHandle* b, JfuHandle* a) {
        *((int*)(b)) = (*((int*)(a)));
        JfuHandle* _Second = ((JfuHandle*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfuValue(JfuHandle* a) {
    }
    
    internal unsafe static JfuHandle* CopyJfuLinked(JfuHandle* b, JfuHandle* a) {
        AssignJmi(((BitsRecord*)(b)), ((BitsRecord*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jfv* CopyJfvValue(jfv* b, jfv* a) {
        *((int*)(b)) = (*((int*)(a)));
        jfv* _Second = ((jfv*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfvValue(jfv* a) {
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jfw* CopyJfwValue(jfw* b, jfw* a) {
        *((int*)(b)) = (*((int*)(a)));
        jfw* _Second = ((jfw*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfwValue(jfw* a) {
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static ComputerSettings* CopyJfxValue(ComputerSettings* b, ComputerSettings* a) {
        *((int*)(b)) = (*((int*)(a)));
        ComputerSettings* _Second = ((ComputerSettings*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfxValue(ComputerSettings* a) {
    }
    
    /// <summary>
    /// Alternative to CopyJfxValue that routes through AssignJml on ComputerBase views.
    /// </summary>
    internal unsafe static ComputerSettings* CopyJfxLinked(ComputerSettings* b, ComputerSettings* a) {
        AssignJml(((ComputerBase*)(b)), ((ComputerBase*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static JfyHandle* CopyJfyValue(JfyHandle* b, JfyHandle* a) {
        *((int*)(b)) = (*((int*)(a)));
        JfyHandle* _Second = ((JfyHandle*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfyValue(JfyHandle* a) {
    }
    
    internal unsafe static JfyHandle* CopyJfyLinked(JfyHandle* b, JfyHandle* a) {
        AssignJmm(((ChunkHeader*)(b)), ((ChunkHeader*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static GkTerminalSettings* CopyJfzValue(GkTerminalSettings* b, GkTerminalSettings* a) {
        *((int*)(b)) = (*((int*)(a)));
        GkTerminalSettings* _Second = ((GkTerminalSettings*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJfzValue(GkTerminalSettings* a) {
    }
    
    internal unsafe static GkTerminalSettings* CopyJfzLinked(GkTerminalSettings* b, GkTerminalSettings* a) {
        AssignJmn(((FrameHeader*)(b)), ((FrameHeader*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static IdAccessRoleCore* CopyJgaValue(IdAccessRoleCore* b, IdAccessRoleCore* a) {
        *((int*)(b)) = (*((int*)(a)));
        IdAccessRoleCore* _Second = ((IdAccessRoleCore*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJgaValue(IdAccessRoleCore* a) {
    }
    
    internal unsafe static IdAccessRoleCore* CopyJgaLinked(IdAccessRoleCore* b, IdAccessRoleCore* a) {
        AssignJmo(((BufferHeader*)(b)), ((BufferHeader*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static NativeUserTokenId* CopyAkcValue(NativeUserTokenId* b, NativeUserTokenId* a) {
        *((int*)(b)) = (*((int*)(a)));
        NativeUserTokenId* _Second = ((NativeUserTokenId*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    /// <summary>
    /// Alternative to CopyAkcValue through AssignAkb; no Reset exists for this type in this file.
    /// </summary>
    internal unsafe static NativeUserTokenId* CopyAkcLinked(NativeUserTokenId* b, NativeUserTokenId* a) {
        AssignAkb(((AkbRef*)(b)), ((AkbRef*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jgb* CopyJgbValue(jgb* b, jgb* a) {
        *((int*)(b)) = (*((int*)(a)));
        jgb* _Second = ((jgb*)(((byte*)a+4)));
        *((int*)(((byte*)b+4))) = (*((int*)(_Second)));
        return b;
    }
    
    internal unsafe static void ResetJgbValue(jgb* a) {
    }
    
    /// <summary>
    /// Single-word variant: only the 32-bit value at offset 0 is copied.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jgc* CopyJgcValue(jgc* b, jgc* a) {
        *((int*)(b)) = (*((int*)(a)));
        return b;
    }
    
    internal unsafe static void ResetJgcValue(jgc* a) {
    }
    
    /// <summary>
    /// Single-word copy with no matching Reset in this file.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static FuelLevelMeterCore* CopyHkbValue(FuelLevelMeterCore* b, FuelLevelMeterCore* a) {
        *((int*)(b)) = (*((int*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static hke* CopyHkeValue(hke* b, hke* a) {
        *((int*)(b)) = (*((int*)(a)));
        return b;
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static jge* CopyJgeValue(jge* b, jge* a) {
        *((int*)(b)) = (*((int*)(a)));
        return b;
    }
    
    internal unsafe static void ResetJgeValue(jge* a) {
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static BillCore* CopyJgfValue(BillCore* b, BillCore* a) {
        *((int*)(b)) = (*((int*)(a)));
        return b;
    }
    
    internal unsafe static void ResetJgfValue(BillCore* a) {
    }
    
    [System.Runtime.CompilerServices.SpecialNameAttribute()]
    internal unsafe static GkTerminalCore* CopyJggValue(GkTerminalCore* b, GkTerminalCore* a) {
        *((int*)(b)) = (*((int*)(a)));
        return b;
    }
    
    internal unsafe static void ResetJggValue(GkTerminalCore* a) {
    }
    
    /// <summary>
    /// Sets the three header words at offsets 0, 4 and 8 to 0, which is the same state
    /// ResetBankCardData leaves behind, and returns a.
    /// </summary>
    internal unsafe static ByteVectorBase* ClearStdValue(ByteVectorBase* a) {
        *((int*)(a)) = 0;
        *((int*)(((byte*)a+4))) = 0;
        *((int*)(((byte*)a+8))) = 0;
        return a;
    }
    
    /// <summary>
    /// Zeroes the destination's three words, then hands both headers to MoveAssignWorkPlaces, so
    /// that call starts from the same all-zero destination ClearStdValue produces.
    /// </summary>
    internal unsafe static ByteVectorBase* AssignStdValue(ByteVectorBase* a, ByteVectorBase* _Right) {
        *((int*)(a)) = 0;
        *((int*)(((byte*)a+4))) = 0;
        *((int*)(((byte*)a+8))) = 0;
        // Runs after the zeroing; whatever values a held before this call are no longer in its
        // header when MoveAssignWorkPlaces reads it.
        MoveAssignWorkPlaces(a, _Right);
        return a;
    }
}
