/*
 * Helpers that Module1 uses, through raw pointers, to manage vector-like storage blocks and small
 * two-word identifier records. Storage blocks hold three 32-bit words at offsets 0, 4 and 8. The
 * free routines delete the buffer named by the first word and then zero all three words, and the
 * count routines derive element counts from the gap between the first two words. Identifier
 * records hold a 32-bit value in their first word and an attribute word at offset 4, where bit 0
 * marks a stored value, bits 1 to 13 hold a primary kind and bits 14 to 26 a secondary kind. The
 * initializers write the kinds first, because SetShortIdValue reads the primary kind before it
 * accepts a value.
 */
using SLAVE = Selsavio.GkTypes;
internal unsafe partial class Module1 {
    /// <summary>
    /// Like the other Release and Dispose members here with empty bodies, this does nothing with
    /// its pointer, so calling it has no effect on the pointed-to data.
    /// </summary>
    internal static void ReleaseFiscalReg(SLAVE.CNumFiscalReg *a) {}
    internal static void ReleaseFuelLevelMeter(SLAVE.CNumFuelLevelMeter *a) {}
    internal static void ReleaseFuelTank(SLAVE.CNumFuelTank *a) {}
    internal static void ReleaseFuelPump(SLAVE.CNumFuelPump *a) {}
    internal static void ReleaseFuelKind(SLAVE.CNumFuelKind *a) {}
    /// <summary>
    /// Frees only when the first word, the buffer pointer, is nonzero: it releases the iterator
    /// proxy first and then deletes the buffer. It always zeroes the words at offsets 0, 4 and 8
    /// afterwards, so a second call finds a null first word and only zeroes them again.
    /// </summary>
    internal static void FreeByteBufferStorage(std.BufferBlock *a) { if (*(int*)a!=0) { ReleaseIteratorProxy((std._Container_base0*)(&*a)); delete((void*)(*(int*)a)); } *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; }
    /// <summary>
    /// Same body as FreeByteBufferStorage; either can be called, and the resulting state is
    /// identical.
    /// </summary>
    internal static void FreeByteBufferStorageAlt(std.BufferBlock *a) { if (*(int*)a!=0) { ReleaseIteratorProxy((std._Container_base0*)(&*a)); delete((void*)(*(int*)a)); } *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; }
    /// <summary>
    /// Allocator assignment copies nothing and just returns the destination for chaining.
    /// </summary>
    internal static std.AllocatorTag *AssignByteAllocator(std.AllocatorTag *a, std.AllocatorTag *h) { return a; }
    /// <summary>
    /// Starts the base with all three words zero, which the free and count routines read as an
    /// empty block holding no buffer.
    /// </summary>
    internal static std.ByteVectorBase *InitByteVectorBase(std.ByteVectorBase *a, std.AllocatorTag *_Al) { *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; return a; }
    internal static void ReleaseByteVectorBase(std.ByteVectorBase *a) {}
    /// <summary>
    /// Passes the requested count and a null second argument to exv and returns whatever it yields;
    /// the allocator argument is not consulted.
    /// </summary>
    internal static SLAVE.CIdReportForm *AllocateReportForms(std.ReportFormAllocator *a, uint _Count) { return exv(_Count, null); }
    /// <summary>
    /// A fixed limit that ignores the allocator; it equals 4294967295 divided by 12 and rounded
    /// down, and 12 is the same divisor the count routines use.
    /// </summary>
    internal static uint MaxReportFormCount(std.ReportFormAllocator *a) { return 357913941U; }
    /// <summary>
    /// Same constant as MaxReportFormCount, returned for the list without reading it.
    /// </summary>
    internal static uint MaxReportFormVectorCount(std.ReportFormList *a) { return 357913941U; }
    internal static SLAVE.CIdDepartment *AllocateDepartments(std.DepartmentAllocator *a, uint _Count) { return eya(_Count, null); }
    internal static uint MaxDepartmentCount(std.DepartmentAllocator *a) { return 357913941U; }
    internal static uint MaxDepartmentVectorCount(std.DepartmentVector *a) { return 357913941U; }
    internal static void AssignReportFormIterator(std.ReportFormIter *a, std.ReportFormIter *h) {}
    /// <summary>
    /// Iterators compare equal when their first words, the stored element pointers, match; nothing
    /// else in the iterator is compared.
    /// </summary>
    internal static bool EqualsReportFormIterator(std.ReportFormIter *a, std.ReportFormIter *_Right) { return (*(int*)a==*(int*)_Right); }
    internal static bool NotEqualsReportFormIterator(std.ReportFormIter *a, std.ReportFormIter *_Right) { return !(*(int*)a==*(int*)_Right); }
    /// <summary>
    /// Stores only the element pointer in the first word; the container argument is not recorded,
    /// so two iterators over different containers still compare equal if their pointers match.
    /// </summary>
    internal static std.ReportFormIter *ConstructReportFormIterator(std.ReportFormIter *a, SLAVE.CIdReportForm *_Parg, std._Container_base0 *_Pvector) { *(int*)a=(int)_Parg; return a; }
    internal static void AssignDepartmentIterator(std.DepartmentIter *a, std.DepartmentIter *h) {}
    internal static bool EqualsDepartmentIterator(std.DepartmentIter *a, std.DepartmentIter *_Right) { return (*(int*)a==*(int*)_Right); }
    internal static bool NotEqualsDepartmentIterator(std.DepartmentIter *a, std.DepartmentIter *_Right) { return !(*(int*)a==*(int*)_Right); }
    internal static void ReleaseDepartment(SLAVE.CIdDepartment *a) {}
    internal static std.DepartmentIter *ConstructDepartmentIterator(std.DepartmentIter *a, SLAVE.CIdDepartment *_Parg, std._Container_base0 *_Pvector) { *(int*)a=(int)_Parg; return a; }
    /// <summary>
    /// Count is the byte distance between the word at offset 4 and the word at offset 0, divided by
    /// 12. For example, if the second word is 36 bytes past the first, the count is 3. A freshly
    /// initialized vector has both words zero and yields 0.
    /// </summary>
    internal static uint DepartmentVectorCount(std.DepartmentVector *a) { return (uint)((*(int*)((byte*)a+4)-*(int*)a)/12); }
    internal static std.ReportFormAllocator *AssignReportFormAllocator(std.ReportFormAllocator *a, std.ReportFormAllocator *h) { return a; }
    internal static std.ReportFormVectorBase *InitReportFormVectorBase(std.ReportFormVectorBase *a, std.ReportFormAllocator *_Al) { *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; return a; }
    internal static std.DepartmentAllocator *AssignDepartmentAllocator(std.DepartmentAllocator *a, std.DepartmentAllocator *h) { return a; }
    internal static std.DepartmentVectorBase *InitDepartmentVectorBase(std.DepartmentVectorBase *a, std.DepartmentAllocator *_Al) { *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; return a; }
    internal static void ReleaseMiscRecord(Selsavio.GkMisc.BitField *a) {}
    /// <summary>
    /// Deletes the pointer it is given; the size argument is ignored.
    /// </summary>
    internal static void DeallocateBytes(std.AllocatorTag *a, byte *_Ptr, uint __unnamed001) { delete(_Ptr); }
    /// <summary>
    /// uint.MaxValue, returned without reading the allocator.
    /// </summary>
    internal static uint MaxByteAllocatorSize(std.AllocatorTag *a) { return 4294967295U; }
    internal static uint MaxByteBufferSize(std.BufferBlock *a) { return 4294967295U; }
    internal static void AssignByteIterator(std.IteratorOffset *a, std.IteratorOffset *h) {}
    internal static bool EqualsByteIterator(std.IteratorOffset *a, std.IteratorOffset *_Right) { return (*(int*)a==*(int*)_Right); }
    internal static bool NotEqualsByteIterator(std.IteratorOffset *a, std.IteratorOffset *_Right) { return !(*(int*)a==*(int*)_Right); }
    /// <summary>
    /// This overload and CopyBytesRange below have empty bodies and copy no bytes.
    /// </summary>
    internal static void CopyBytesRangeWithTag(byte *_First, byte *_Last, std.AllocatorTag *_Al, std._Scalar_ptr_iterator_tag __unnamed003) {}
    /// <summary>
    /// Returns a default-constructed tag; both pointer arguments are only there to select this
    /// overload.
    /// </summary>
    internal static std._Scalar_ptr_iterator_tag ScalarIteratorTagOf(byte *a, byte *h) { std._Scalar_ptr_iterator_tag s = new std._Scalar_ptr_iterator_tag(); return s; }
    internal static void CopyBytesRange(byte *_First, byte *_Last, std.AllocatorTag *_Al) {}
    internal static void AssignBytesRange(std.BufferBlock *a, byte *_First, byte *_Last) {}
    /// <summary>
    /// Same pattern as the other iterator constructors: the byte pointer goes in the first word and
    /// the container is ignored.
    /// </summary>
    internal static std.IteratorOffset *ConstructByteIterator(std.IteratorOffset *a, byte *_Parg, std._Container_base0 *_Pvector) { *(int*)a=(int)_Parg; return a; }
    internal static std.Allocator *AssignByteIteratorProxy(std.Allocator *a, std.Allocator *h) { return a; }
    internal static void ReleaseFiscalDeviceInfo(SLAVE.FieldBlock11 *a) {}
    internal static void ReleaseReceiptInfo(SLAVE.MeasureCellK *a) {}
    internal static void ReleasePaymentMode(SLAVE.CNumPayMode *a) {}
    internal static void ReleaseShiftInfo(SLAVE.FieldBlock06 *a) {}
    internal static void ReleaseSaleInfo(SLAVE.MeasureCellF *a) {}
    internal static void DisposeFiscalReg(SLAVE.CNumFiscalReg *a) {}
    internal static void ReleaseFuelInfo(SLAVE.FieldBlock03 *a) {}
    internal static void ReleaseTankInfo(SLAVE.MeasureCellC *a) {}
    internal static void DisposeFuelLevelMeter(SLAVE.CNumFuelLevelMeter *a) {}
    internal static void ReleaseMeterInfo(SLAVE.FieldBlock02 *a) {}
    internal static void ReleasePumpInfo(SLAVE.KindSlot *a) {}
    internal static void DisposeFuelTank(SLAVE.CNumFuelTank *a) {}
    internal static void ReleaseNozzleInfo(SLAVE.FieldBlock04 *a) {}
    internal static void ReleaseFuelDataInfo(SLAVE.FuelDataInfo *a) {}
    internal static void DisposeFuelPump(SLAVE.CNumFuelPump *a) {}
    internal static void ReleaseCounterInfo(SLAVE.BasicDefinitions.StoredValue *a) {}
    internal static void ReleaseLimitInfo(SLAVE.BasicDefinitions.DataStructRef *a) {}
    internal static void ReleaseExtraInfo(SLAVE.BasicDefinitions.DefSlotC *a) {}
    internal static void ReleaseParamInfo(SLAVE.ConnSlot *a) {}
    internal static void ReleaseStatusInfo(SLAVE.ItemSlot *a) {}
    internal static void DisposeFuelKind(SLAVE.CNumFuelKind *a) {}
    /// <summary>
    /// Placement form: the size is ignored and the caller's address is returned unchanged, so the
    /// caller owns that memory.
    /// </summary>
    internal static void *PlacementAllocate(uint __unnamed000, void *_Where) { return _Where; }
    /// <summary>
    /// Assignment is handed to CopyAssignResultHelper through the shared CResultHelper base, so
    /// whatever that helper copies is what this copies.
    /// </summary>
    internal static Selsavio.Thread.CThreadStopException *AssignThreadStopException(Selsavio.Thread.CThreadStopException *a, Selsavio.Thread.CThreadStopException *h) { CopyAssignResultHelper((Selsavio.TResultStuff.CResultHelper*)a, (Selsavio.TResultStuff.CResultHelper*)h); return a; }
    internal static void ReleaseIteratorBase(std._Iterator_base0 *a, void *h) {}
    /// <summary>
    /// Same derivation as DepartmentVectorCount: (word at offset 4 minus word at offset 0) / 12.
    /// </summary>
    internal static uint ReportFormVectorCount(std.ReportFormList *a) { return (uint)((*(int*)((byte*)a+4)-*(int*)a)/12); }
    internal static void ReleaseReportFormVectorBase(std.ReportFormVectorBase *a) {}
    /// <summary>
    /// Deletes the record only when bit 0 of h is set; either way it returns the original pointer,
    /// which no longer refers to live memory if the delete ran.
    /// </summary>
    internal static void *DeallocateReportFormId(SLAVE.CIdReportForm *a, uint h) { if ((h&1)!=0) delete(a); return a; }
    internal static void ReleaseReportFormId(SLAVE.CIdReportForm *_Ptr) {}
    internal static void DestroyReportFormAt(std.ReportFormAllocator *a, SLAVE.CIdReportForm *_Ptr) {}
    internal static void ConstructReportFormAt(std.ReportFormAllocator *_Alval, SLAVE.CIdReportForm *_Pdest) {}
    internal static void UninitCopyReportFormsWithTag(SLAVE.CIdReportForm *_First, SLAVE.CIdReportForm *_Last, std.ReportFormAllocator *_Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {}
    internal static std._Nonscalar_ptr_iterator_tag ReportFormIteratorTag(SLAVE.CIdReportForm *a, SLAVE.CIdReportForm *h) { std._Nonscalar_ptr_iterator_tag s = new std._Nonscalar_ptr_iterator_tag(); return s; }
    internal static void CopyReportFormsRange(SLAVE.CIdReportForm *_First, SLAVE.CIdReportForm *_Last, std.ReportFormAllocator *_Al) {}
    internal static void AssignReportFormRange(std.ReportFormList *a, SLAVE.CIdReportForm *_First, SLAVE.CIdReportForm *_Last) {}
    /// <summary>
    /// Deletes the array pointer directly; the element count argument plays no part.
    /// </summary>
    internal static void DeallocateReportFormArray(std.ReportFormAllocator *a, SLAVE.CIdReportForm *_Ptr, uint __unnamed001) { delete(_Ptr); }
    /// <summary>
    /// Same free-then-zero sequence as FreeByteBufferStorage, applied to a report-form list.
    /// </summary>
    internal static void FreeReportFormVectorStorage(std.ReportFormList *a) { if (*(int*)a!=0) { ReleaseIteratorProxy((std._Container_base0*)(&*a)); delete((void*)(*(int*)a)); } *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; }
    internal static void FreeReportFormVectorStorageAlt(std.ReportFormList *a) { if (*(int*)a!=0) { ReleaseIteratorProxy((std._Container_base0*)(&*a)); delete((void*)(*(int*)a)); } *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; }
    internal static void ReleaseDepartmentVectorBase(std.DepartmentVectorBase *a) {}
    internal static void ReleaseConnectorInfo(SLAVE.ConnectorInfo *a) {}
    internal static void ReleaseResultInfo(SLAVE.DepartmentValue *a) {}
    internal static void DisposeDepartment(SLAVE.CIdDepartment *a) {}
    /// <summary>
    /// Same bit-0 rule as DeallocateReportFormId: h = 1 deletes, h = 0 only returns the pointer.
    /// </summary>
    internal static void *DeallocateDepartmentId(SLAVE.CIdDepartment *a, uint h) { if ((h&1)!=0) delete(a); return a; }
    internal static void DestroyDepartment(SLAVE.CIdDepartment *_Ptr) {}
    internal static void DestroyDepartmentAt(std.DepartmentAllocator *a, SLAVE.CIdDepartment *_Ptr) {}
    internal static void ConstructDepartmentAt(std.DepartmentAllocator *_Alval, SLAVE.CIdDepartment *_Pdest) {}
    internal static void UninitCopyDepartmentsWithTag(SLAVE.CIdDepartment *_First, SLAVE.CIdDepartment *_Last, std.DepartmentAllocator *_Al, std._Nonscalar_ptr_iterator_tag __unnamed003) {}
    internal static std._Nonscalar_ptr_iterator_tag DepartmentIteratorTag(SLAVE.CIdDepartment *a, SLAVE.CIdDepartment *h) { std._Nonscalar_ptr_iterator_tag s = new std._Nonscalar_ptr_iterator_tag(); return s; }
    internal static void CopyDepartmentsRange(SLAVE.CIdDepartment *_First, SLAVE.CIdDepartment *_Last, std.DepartmentAllocator *_Al) {}
    internal static void AssignDepartmentRange(std.DepartmentVector *a, SLAVE.CIdDepartment *_First, SLAVE.CIdDepartment *_Last) {}
    internal static void DeallocateDepartmentArray(std.DepartmentAllocator *a, SLAVE.CIdDepartment *_Ptr, uint __unnamed001) { delete(_Ptr); }
    /// <summary>
    /// Releases the proxy and deletes the buffer only when the first word is nonzero, then zeroes
    /// all three words in every case.
    /// </summary>
    internal static void FreeDepartmentVectorStorage(std.DepartmentVector *a) { if (*(int*)a!=0) { ReleaseIteratorProxy((std._Container_base0*)(&*a)); delete((void*)(*(int*)a)); } *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; }
    internal static void FreeDepartmentVectorStorageAlt(std.DepartmentVector *a) { if (*(int*)a!=0) { ReleaseIteratorProxy((std._Container_base0*)(&*a)); delete((void*)(*(int*)a)); } *(int*)a=0; *(int*)((byte*)a+4)=0; *(int*)((byte*)a+8)=0; }
    /// <summary>
    /// Reads the attribute word at offset 4 and returns false only when bit 0 is set and some
    /// primary-kind bit (1 to 13, mask 16382) is set; every other combination returns true.
    /// </summary>
    internal static bool HasFlaggedMeasure(SLAVE.RawMeasureDefinition *a) { int attr=*(int*)((byte*)a+4); return ((attr&1)!=0&&(attr&16382)!=0)?false:true; }
    /// <summary>
    /// Exact complement of HasFlaggedMeasure: true only when bit 0 and at least one primary-kind
    /// bit are both set. For example, attribute 3005 (kind 1502 shifted left one, plus bit 0) gives
    /// true, and 3004 gives false.
    /// </summary>
    internal static bool HasNoFlaggedMeasure(SLAVE.RawMeasureValue *a) { int attr=*(int*)((byte*)a+4); return ((attr&1)!=0&&(attr&16382)!=0)?true:false; }
    /// <summary>
    /// The four getters here return the first word reinterpreted as unsigned, without checking any
    /// flag.
    /// </summary>
    internal static uint GetMeasureCodeValue(SLAVE.BasicDefinitions.MeasureCode *a) { return (uint)(*(int*)a); }
    internal static uint GetPrecisionCodeValue(SLAVE.BasicDefinitions.BitWordBase *a) { return (uint)(*(int*)a); }
    internal static uint GetMeasureValue(SLAVE.RawMeasureDefinition *a) { return (uint)(*(int*)a); }
    internal static uint GetRawMeasureValue(SLAVE.RawMeasureDefinition *a) { return (uint)(*(int*)a); }
    /// <summary>
    /// Returns the stored value only when HasNoFlaggedMeasure reports both a set bit 0 and a
    /// nonzero primary kind; otherwise it returns 0, so a stored zero and an absent value look the
    /// same.
    /// </summary>
    internal static uint GetOptionalMeasureValueOrZero(SLAVE.RawMeasureValue *a) { uint result; result=HasNoFlaggedMeasure(a)?(uint)(*(int*)a):0; return result; }
    /// <summary>
    /// The two-word assignments copy the value word and the attribute word and return the
    /// destination; here h is the destination and a the source, the reverse of the usual parameter
    /// order.
    /// </summary>
    internal static SLAVE.RawMeasureDefinition *AssignMeasureValue(SLAVE.RawMeasureDefinition *h, SLAVE.RawMeasureDefinition *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static SLAVE.RawMeasureValue *AssignOptionalMeasure(SLAVE.RawMeasureValue *h, SLAVE.RawMeasureValue *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static void DisposeReportFormId(SLAVE.CIdReportForm *a) {}
    internal static SLAVE.CIdReportForm *AssignReportFormId(SLAVE.CIdReportForm *h, SLAVE.CIdReportForm *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static void ReleaseMeasureValue(SLAVE.RawMeasureDefinition *a) {}
    internal static void ReleaseOptionalMeasure(SLAVE.RawMeasureValue *a) {}
    internal static void ReleaseReportFormValue(SLAVE.CIdReportForm *a) {}
    /// <summary>
    /// The length is read from the word at offset 16 of the string structure.
    /// </summary>
    internal static uint GetWideStringLength(std.IteratorWf *a) { return (uint)(*(int*)((byte*)a+16)); }
    /// <summary>
    /// Decodes the bytes as UTF-16 little-endian; a null array throws ArgumentNullException.
    /// </summary>
    internal static string UnicodeBytesToString(byte[] bytes) { return System.Text.Encoding.Unicode.GetString(bytes); }
    /// <summary>
    /// Reinterprets the native string as an IteratorWf and lets fbw produce the managed string.
    /// </summary>
    internal static string ConvertNativeStringToString(Selsavio.CStr *@string) { return fbw((std.IteratorWf*)@string); }
    /// <summary>
    /// Zeroes the value and attribute words, then uses x ^ ((v ^ x) &amp; mask) to replace only the
    /// masked bits: the primary kind shifted left 1 into bits 1 to 13, then the secondary kind
    /// shifted left 14 into bits 14 to 26. Kind bits beyond each field are cut off by its mask. Bit
    /// 0 stays clear, so the record starts with no value; the precision arguments are not read.
    /// </summary>
    internal static SLAVE.WorkPlaceBase *InitMeasureDefinitionWithKinds(SLAVE.WorkPlaceBase *a, SLAVE.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, SLAVE.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, bool IsDefPrecisionExist) { *(int*)a=0; int *attr=(int*)((byte*)a+4); *attr=0; *attr=*attr^(((int)PrimaryMeasureKind<<1^*attr)&16382); *attr=*attr^(((int)SecondaryMeasureKind<<14^*attr)&134201344); return a; }
    /// <summary>
    /// Writes both kind fields the same way as InitMeasureDefinitionWithKinds, then clears the
    /// value and bit 0 again, leaving an empty short id whose kinds are ready for SetShortIdValue.
    /// </summary>
    internal static SLAVE.FlagValueHolder *InitShortIdWithKinds(SLAVE.FlagValueHolder *a, SLAVE.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, SLAVE.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind) { *(int*)a=0; int *attr=(int*)((byte*)a+4); *attr=0; *attr=*attr^(((int)PrimaryMeasureKind<<1^*attr)&16382); *attr=*attr^(((int)SecondaryMeasureKind<<14^*attr)&134201344); *(int*)a=0; *attr=*attr&-2; return a; }
    internal static SLAVE.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetDefaultMeasureKind3() { return (SLAVE.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1502; }
    internal static void InitMeasureDefinitionFromValue(SLAVE.WorkPlaceBase *a, uint *Val) { *(int*)a=*(int*)Val; }
    /// <summary>
    /// Sets bit 0 of the attribute word to fState (true gives 1) and leaves every other bit as it
    /// was, through the same XOR-and-mask replacement.
    /// </summary>
    internal static void SetMeasureDefinitionFlag(SLAVE.WorkPlaceBase *a, bool fState) { int state; state=fState?1:0; int *attr=(int*)((byte*)a+4); *attr=*attr^((*attr^state)&1); }
    /// <summary>
    /// Empties the id: the value becomes 0 and bit 0 is cleared with mask -2, while both kind
    /// fields are kept.
    /// </summary>
    internal static SLAVE.FlagValueHolder *ResetShortIdValue(SLAVE.FlagValueHolder *a) { *(int*)a=0; *(int*)((byte*)a+4)=*(int*)((byte*)a+4)&-2; return a; }
    /// <summary>
    /// Extracts the primary kind by shifting the attribute left 18 and then arithmetically right
    /// 19, which isolates bits 1 to 13 as a signed number. A nonzero Val is stored with bit 0 set
    /// only when that kind is neither 0 nor 1001. Every other case, including Val = 0, falls
    /// through to clearing the value and bit 0. For example, with kind 1502 and Val 7, the value
    /// becomes 7 and bit 0 is set.
    /// </summary>
    internal static SLAVE.FlagValueHolder *SetShortIdValue(SLAVE.FlagValueHolder *a, uint Val) { if (Val!=0) { int kind; kind=*(int*)((byte*)a+4)<<18>>19; if (kind!=0&&kind!=1001) { *(int*)a=(int)Val; *(int*)((byte*)a+4)=*(int*)((byte*)a+4)|1; return a; } } *(int*)a=0; *(int*)((byte*)a+4)=*(int*)((byte*)a+4)&-2; return a; }
    /// <summary>
    /// Treats the work-place id as a short id, so the kind check in SetShortIdValue decides whether
    /// Val is kept.
    /// </summary>
    internal static void SetWorkPlaceValue(SLAVE.CIdWorkPlace *a, uint Val) { SetShortIdValue((SLAVE.FlagValueHolder*)a, Val); }
    /// <summary>
    /// After zeroing, the attribute becomes 3004 (the mask -13379 removes nothing from zero), which
    /// puts 1502 in the primary-kind field. The secondary-kind bits and bit 0 are then cleared.
    /// Because 1502 is neither 0 nor 1001, SetShortIdValue stores any nonzero Val and sets bit 0.
    /// </summary>
    internal static SLAVE.CIdWorkPlace *InitWorkPlace(SLAVE.CIdWorkPlace *a, uint Val) { *(int*)a=0; int *attr=(int*)((byte*)a+4); *attr=0; *attr=(*attr&-13379)|3004; *attr=*attr&-134201345; *(int*)a=0; *attr=*attr&-2; SetShortIdValue((SLAVE.FlagValueHolder*)a, Val); return a; }
    internal static void ReleaseUserTokenId(SLAVE.CIdUserToken *a) {}
    /// <summary>
    /// Copies both words from a to h and returns h, like the other two-word assignments.
    /// </summary>
    internal static SLAVE.MeasureHolder *AssignUserTokenRef(SLAVE.MeasureHolder *h, SLAVE.MeasureHolder *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static SLAVE.MeasureHandle *AssignUserTokenHandle(SLAVE.MeasureHandle *h, SLAVE.MeasureHandle *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static void ReleaseUserTokenRef(SLAVE.MeasureHolder *a) {}
    internal static void ReleaseUserTokenHandle(SLAVE.MeasureHandle *a) {}
    internal static void DisposeUserTokenId(SLAVE.CIdUserToken *a) {}
    internal static SLAVE.CIdUserToken *AssignUserTokenId(SLAVE.CIdUserToken *h, SLAVE.CIdUserToken *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static void DisposeWorkPlace(SLAVE.CIdWorkPlace *a) {}
    internal static SLAVE.WorkPlaceBase *AssignMeasureDefinition(SLAVE.WorkPlaceBase *h, SLAVE.WorkPlaceBase *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static SLAVE.FlagValueHolder *AssignShortIdValue(SLAVE.FlagValueHolder *h, SLAVE.FlagValueHolder *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static void ReleaseMeasureDefinition(SLAVE.WorkPlaceBase *a) {}
    internal static void ReleaseShortIdValue(SLAVE.FlagValueHolder *a) {}
    internal static void ReleaseWorkPlace(SLAVE.CIdWorkPlace *a) {}
    internal static SLAVE.CIdWorkPlace *AssignWorkPlaceId(SLAVE.CIdWorkPlace *h, SLAVE.CIdWorkPlace *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static void ReleaseActualUserId(SLAVE.CIdUserActual *a) {}
    /// <summary>
    /// MeasureCode and MeasureKindView are copied as a single 32-bit word, not two.
    /// </summary>
    internal static SLAVE.BasicDefinitions.MeasureCode *AssignMeasureCode(SLAVE.BasicDefinitions.MeasureCode *h, SLAVE.BasicDefinitions.MeasureCode *a) { *(int*)h=*(int*)a; return h; }
    internal static SLAVE.BasicDefinitions.MeasureKindView *AssignPrecisionFlags(SLAVE.BasicDefinitions.MeasureKindView *h, SLAVE.BasicDefinitions.MeasureKindView *a) { *(int*)h=*(int*)a; return h; }
    /// <summary>
    /// The range, code, limit and handle assignments below all copy words 0 and 4 from a into h.
    /// </summary>
    internal static SLAVE.BasicDefinitions.ValueRange *AssignValueRange(SLAVE.BasicDefinitions.ValueRange *h, SLAVE.BasicDefinitions.ValueRange *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static SLAVE.BasicDefinitions.BitWordBase *AssignPrecisionCode(SLAVE.BasicDefinitions.BitWordBase *h, SLAVE.BasicDefinitions.BitWordBase *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static SLAVE.BasicDefinitions.FlagSlot *AssignValueLimits(SLAVE.BasicDefinitions.FlagSlot *h, SLAVE.BasicDefinitions.FlagSlot *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static SLAVE.BitWord *AssignHandleRef(SLAVE.BitWord *h, SLAVE.BitWord *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static SLAVE.BitWordView *AssignHandleList(SLAVE.BitWordView *h, SLAVE.BitWordView *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    internal static void ReleaseHandleRef(SLAVE.BitWord *a) {}
    internal static void ReleaseHandleList(SLAVE.BitWordView *a) {}
    internal static void DisposeActualUserId(SLAVE.CIdUserActual *a) {}
    internal static SLAVE.CIdUserActual *AssignActualUserId(SLAVE.CIdUserActual *h, SLAVE.CIdUserActual *a) { *(int*)h=*(int*)a; *(int*)((byte*)h+4)=*(int*)((byte*)a+4); return h; }
    /// <summary>
    /// Tests bit 0 of the first word, not of an attribute word at offset 4.
    /// </summary>
    internal static bool HasPrecisionFlag(SLAVE.BasicDefinitions.MeasureKindView *a) { return ((*(int*)a&1)!=0)?true:false; }
    /// <summary>
    /// True when bits 1 to 13 of the word at offset 4 are all zero; the word at offset 0 is not
    /// read.
    /// </summary>
    internal static bool IsPrecisionCodeEmpty(SLAVE.BasicDefinitions.BitWordBase *a) { return ((*(int*)((byte*)a+4)&16382)==0)?true:false; }
    internal static void ReleaseMessageConnectorId(SLAVE.CIdMsgConnector *a) {}
    /// <summary>
    /// Stores InitVal's bits unchanged as the first word.
    /// </summary>
    internal static SLAVE.BasicDefinitions.MeasureCode *InitMeasureCode(SLAVE.BasicDefinitions.MeasureCode *a, uint InitVal) { *(int*)a=(int)InitVal; return a; }
    internal static SLAVE.BasicDefinitions.MeasureKindView *ResetPrecisionFlags(SLAVE.BasicDefinitions.MeasureKindView *a) { *(int*)a=0; return a; }
    /// <summary>
    /// The reset helpers here zero both 32-bit words and return the same pointer.
    /// </summary>
    internal static SLAVE.BasicDefinitions.ValueRange *ResetValueRange(SLAVE.BasicDefinitions.ValueRange *a) { *(int*)a=0; *(int*)((byte*)a+4)=0; return a; }
    internal static SLAVE.BasicDefinitions.BitWordBase *ResetPrecisionCode(SLAVE.BasicDefinitions.BitWordBase *a) { *(int*)a=0; *(int*)((byte*)a+4)=0; return a; }
    internal static SLAVE.BasicDefinitions.FlagSlot *ResetValueLimits(SLAVE.BasicDefinitions.FlagSlot *a) { *(int*)a=0; *(int*)((byte*)a+4)=0; return a; }
    /// <summary>
    /// Empty body: neither the precision value nor the flag is written.
    /// </summary>
    internal static void SetPrecisionValue(SLAVE.BasicDefinitions.MeasureKindView *a, int PrecisionValue, bool IsDefPrecExist) {}
    /// <summary>
    /// Replaces bits 1 to 13 of the first word with Value shifted left 1, using the same
    /// XOR-and-mask step as the initializers; bits outside that field stay as they were.
    /// </summary>
    internal static void SetPrimaryMeasureKind(SLAVE.BasicDefinitions.MeasureKindView *a, SLAVE.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind Value) { *(int*)a=*(int*)a^(((int)Value<<1^*(int*)a)&16382); }
    /// <summary>
    /// Replaces bits 14 to 26 of the first word with Value shifted left 14; higher bits of Value
    /// are dropped by the mask 134201344.
    /// </summary>
    internal static void SetSecondaryMeasureKind(SLAVE.BasicDefinitions.MeasureKindView *a, SLAVE.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind Value) { *(int*)a=*(int*)a^(((int)Value<<14^*(int*)a)&134201344); }
    internal static void ReleaseMeasureCode(SLAVE.BasicDefinitions.MeasureCode *a) {}
}
