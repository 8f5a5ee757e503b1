//---------------------------------------------------------------------------
using System;
using System.Runtime.Versioning;
using Selsavio.GkTypes;
using std;
using Microsoft.VisualC;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
//---------------------------------------------------------------------------
unsafe partial class Module1
{
/// <summary>
/// Reads, writes and range-checks packed 32-bit words, and copies small fixed-size records between
/// raw pointers. In every packed word, bit 0 is a flag and bits 1–15 hold a 15-bit value. The
/// free-slot tests also look at bits 16–22. Each record type gets the same set of helpers, and the
/// count checks accept exactly the values that fit the 15-bit field. The copy helpers copy 8 or 12
/// bytes from _Val into _Ptr when _Ptr is non-null. The Begin/End/Count helpers read a begin/end
/// pair stored at offsets 0 and 4 of a block and derive an element count from it.
/// </summary>
internal static Boolean IsPositiveCount(UInt32* Val)
{return (*Val > 0 && *Val <= 32767);
}
/// <summary>
/// Returns false only when bit 0 is set and at least one of bits 16–22 is also set. Examples:
/// 0x00010001 gives false, 0x00000001 gives true (no high bits), and 0x00010000 gives true (flag
/// clear).
/// </summary>
internal static Boolean IsSlotFree(GkDadRecord* a)
{ return !((*(UInt32*)a & 0x00000001) != 0 && (*(UInt32*)a & 0x007F0000) != 0);
}
/// <summary>
/// Shifts out the flag bit and masks to 15 bits. For example, a word of 0x0000000B yields 5 and
/// leaves the flag bit (1) behind.
/// </summary>
internal static UInt32 GetSlotValue(GkDadRecord* a)
{ return (*(UInt32*)a >> 1) & 0x00007FFF;
}
/// <summary>
/// Uses the xor-merge form a ^ ((x ^ a) &amp; mask), which replaces only bits 1–15 and keeps the
/// flag and bits 16–31. For example, with a=0x00010001 and Val=5: 5&lt;&lt;1=0xA,
/// 0xA^0x10001=0x1000B, masked gives 0xA, and a^0xA=0x1000B. Bits of Val above bit 14 are dropped,
/// so Val=0x8000 stores 0.
/// </summary>
internal static void SetSlotValue(GkDadRecord* a, UInt32* Val)
{ *(UInt32*)a = *(UInt32*)a ^ ((*Val << 1 ^ *(UInt32*)a) & 0x0000FFFE);
}
/// <summary>
/// Converts the Boolean to 0 or 1, then applies the same xor-merge restricted to bit 0. Every other
/// bit of the word stays as it was.
/// </summary>
internal static void SetSlotFlag(GkDadRecord* a, Boolean fState)
{UInt32 u; u = fState ? 1u : 0u; *(UInt32*)a = *(UInt32*)a ^ ((*(UInt32*)a ^ u) & 0x00000001);
}
/// <summary>
/// Same test as IsPositiveCount. 32767 is the largest value the 15-bit field holds, so any Val that
/// passes reads back unchanged through the get helpers after a set. Zero is rejected even though
/// the field can store it.
/// </summary>
internal static Boolean IsBoundedCount(UInt32* Val)
{return (*Val > 0 && *Val <= 32767);
}
/// <summary>
/// Same bits 1–15 merge as SetSlotValue, applied to the first word of a GkDasRecord.
/// </summary>
internal static void SetCellValue(GkDasRecord* a, UInt32* Val)
{ *(UInt32*)a = *(UInt32*)a ^ ((*Val << 1 ^ *(UInt32*)a) & 0x0000FFFE);
}
/// <summary>
/// Same bit 0 merge as SetSlotFlag, for GkDasRecord.
/// </summary>
internal static void SetCellFlag(GkDasRecord* a, Boolean fState)
{UInt32 u; u = fState ? 1u : 0u; *(UInt32*)a = *(UInt32*)a ^ ((*(UInt32*)a ^ u) & 0x00000001);
}
/// <summary>
/// Another copy of the 1..32767 check, matching the 15-bit field width.
/// </summary>
internal static Boolean IsLimitedCount(UInt32* Val)
{return (*Val > 0 && *Val <= 32767);
}
/// <summary>
/// BufferRecord variant of IsSlotFree. It is free unless bit 0 and some bit in 16–22 are both set.
/// </summary>
internal static Boolean IsSlotFreeRecord(BufferRecord* a)
{ return !((*(UInt32*)a & 0x00000001) != 0 && (*(UInt32*)a & 0x007F0000) != 0);
}
/// <summary>
/// Extracts bits 1–15 of a BufferRecord's first word. The result is always between 0 and 32767.
/// </summary>
internal static UInt32 GetSlotValueRecord(BufferRecord* a)
{ return (*(UInt32*)a >> 1) & 0x00007FFF;
}
/// <summary>
/// Replaces bits 1–15 of a BufferRecord's first word with the low 15 bits of Val.
/// </summary>
internal static void SetSlotValueRecord(BufferRecord* a, UInt32* Val)
{ *(UInt32*)a = *(UInt32*)a ^ ((*Val << 1 ^ *(UInt32*)a) & 0x0000FFFE);
}
/// <summary>
/// Sets or clears only bit 0 of a BufferRecord's first word.
/// </summary>
internal static void SetSlotFlagRecord(BufferRecord* a, Boolean fState)
{UInt32 u; u = fState ? 1u : 0u; *(UInt32*)a = *(UInt32*)a ^ ((*(UInt32*)a ^ u) & 0x00000001);
}
internal static Boolean IsSmallCount(UInt32* Val)
{return (*Val > 0 && *Val <= 32767);
}
/// <summary>
/// PackedKindsJms variant of the free-slot test, reading the same bit positions.
/// </summary>
internal static Boolean IsSlotFreeStatus(PackedKindsJms* a)
{ return !((*(UInt32*)a & 0x00000001) != 0 && (*(UInt32*)a & 0x007F0000) != 0);
}
/// <summary>
/// Reads the 15-bit value from a PackedKindsJms word.
/// </summary>
internal static UInt32 GetSlotValueStatus(PackedKindsJms* a)
{ return (*(UInt32*)a >> 1) & 0x00007FFF;
}
/// <summary>
/// Writes the 15-bit value into a PackedKindsJms word without touching bit 0 or bits 16–31.
/// </summary>
internal static void SetSlotValueStatus(PackedKindsJms* a, UInt32* Val)
{ *(UInt32*)a = *(UInt32*)a ^ ((*Val << 1 ^ *(UInt32*)a) & 0x0000FFFE);
}
/// <summary>
/// Writes bit 0 of a PackedKindsJms word.
/// </summary>
internal static void SetSlotFlagStatus(PackedKindsJms* a, Boolean fState)
{UInt32 u; u = fState ? 1u : 0u; *(UInt32*)a = *(UInt32*)a ^ ((*(UInt32*)a ^ u) & 0x00000001);
}
internal static Boolean IsCountWithinRange(UInt32* Val)
{return (*Val > 0 && *Val <= 32767);
}
/// <summary>
/// FrameRecord variant of the free-slot test.
/// </summary>
internal static Boolean IsSlotFreeEntry(FrameRecord* a)
{ return !((*(UInt32*)a & 0x00000001) != 0 && (*(UInt32*)a & 0x007F0000) != 0);
}
/// <summary>
/// Reads the 15-bit value from a FrameRecord word.
/// </summary>
internal static UInt32 GetSlotValueEntry(FrameRecord* a)
{ return (*(UInt32*)a >> 1) & 0x00007FFF;
}
/// <summary>
/// Writes the 15-bit value into a FrameRecord word. Call IsCountWithinRange first to keep Val from
/// being truncated.
/// </summary>
internal static void SetSlotValueEntry(FrameRecord* a, UInt32* Val)
{ *(UInt32*)a = *(UInt32*)a ^ ((*Val << 1 ^ *(UInt32*)a) & 0x0000FFFE);
}
/// <summary>
/// Writes bit 0 of a FrameRecord word.
/// </summary>
internal static void SetSlotFlagEntry(FrameRecord* a, Boolean fState)
{UInt32 u; u = fState ? 1u : 0u; *(UInt32*)a = *(UInt32*)a ^ ((*(UInt32*)a ^ u) & 0x00000001);
}
/// <summary>
/// Copies two Int32 fields (offsets 0 and 4) from _Val to _Ptr. _Ptr2 keeps the original target
/// pointer for the finally block. i1 starts at 0 and becomes 1 only once the copy finishes, so
/// delete(_Ptr2,_Ptr) runs only if an exception leaves the try early. _Val is read without a null
/// check, so it must be valid whenever _Ptr is non-null.
/// </summary>
internal unsafe static void CopyWithGuardWorkPlace(NativeSwapHelperZeta* Val, CIdWorkPlace* _Ptr, CIdWorkPlace* _Val)
{ CIdWorkPlace* _Ptr2 = _Ptr; Int32 i1 = 0; try {
 // A null target means nothing is copied. The flag is set at once, so the finally block never
 // calls delete in this case.
 if (_Ptr == null)
  i1=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 // Reaching this line means no exception occurred, so the finally block skips delete on normal
 // completion.
 i1 = 1; } finally { if (i1==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// Same body as CopyWithGuardWorkPlace, with the target typed as CIdLocalCardGroup. It copies 8
/// bytes and calls delete only on an exception.
/// </summary>
internal unsafe static void CopyWithCleanupLocalCardGroup(NativeRecord* Val, CIdLocalCardGroup* _Ptr, CIdLocalCardGroup* _Val)
{ CIdLocalCardGroup* _Ptr2=_Ptr; Int32 i2 = 0; try {
 if (_Ptr == null)
  i2=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i2 = 1; } finally { if (i2==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// Identical to CopyWithCleanupLocalCardGroup: the same 8-byte copy and the same exception-only
/// delete.
/// </summary>
internal unsafe static void CopyWithGuardLocalCardGroup(NativeRecord* Val, CIdLocalCardGroup* _Ptr, CIdLocalCardGroup* _Val)
{ CIdLocalCardGroup* _Ptr2 = _Ptr; Int32 i3 = 0; try {
 if (_Ptr == null)
  i3=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i3 = 1; } finally { if (i3==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// Unlike the id helpers, this copies a Double at offset 0 and an Int32 at offset 8, so 12 bytes
/// move from _Val to _Ptr.
/// </summary>
internal unsafe static void CopyWithCleanupPriceUnit(NativeValueA* Val, CPriceUnit* _Ptr, CPriceUnit* _Val)
{ CPriceUnit* _Ptr2=_Ptr; Int32 i4 = 0; try {
 if (_Ptr == null)
  i4=1;
  else
 { *(Double*)_Ptr = *(Double*)_Val;
  *(Int32*)((byte*)_Ptr + 8) = *(Int32*)((byte*)_Val + 8);
 }
 i4 = 1; } finally { if (i4==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// Copies the two Int32 fields of a CIdPayMode. A null _Ptr skips the copy and the delete.
/// </summary>
internal unsafe static void CopyWithCleanupPayMode(NativeAssignHelperQ* Val, CIdPayMode* _Ptr, CIdPayMode* _Val)
{ CIdPayMode* _Ptr2=_Ptr; Int32 i5 = 0; try {
 if (_Ptr == null)
  i5=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i5 = 1; } finally { if (i5==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// Same 8-byte copy as CopyWithCleanupPayMode. delete runs only if the try block is left before i6
/// is set.
/// </summary>
internal unsafe static void CopyWithGuardPayMode(NativeAssignHelperQ* Val, CIdPayMode* _Ptr, CIdPayMode* _Val)
{ CIdPayMode* _Ptr2 = _Ptr; Int32 i6 = 0; try {
 if (_Ptr == null)
  i6=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i6 = 1; } finally { if (i6==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// Copies the two Int32 fields of a CIdPurchase under the same flag-guarded finally.
/// </summary>
internal unsafe static void CopyWithCleanupPurchase(NativeAssignHelperF* Val, CIdPurchase* _Ptr, CIdPurchase* _Val)
{ CIdPurchase* _Ptr2=_Ptr; Int32 i7 = 0; try {
 if (_Ptr == null)
  i7=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i7 = 1; } finally { if (i7==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardPurchase(NativeAssignHelperF* Val, CIdPurchase* _Ptr, CIdPurchase* _Val)
{ CIdPurchase* _Ptr2 = _Ptr; Int32 i8 = 0; try {
 if (_Ptr == null)
  i8=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i8 = 1; } finally { if (i8==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdActivePayment copy, 8 bytes from _Val to a non-null _Ptr.
/// </summary>
internal unsafe static void CopyWithCleanupActivePayment(NativeValueC* Val, CIdActivePayment* _Ptr, CIdActivePayment* _Val)
{ CIdActivePayment* _Ptr2=_Ptr; Int32 i9 = 0; try {
 if (_Ptr == null)
  i9=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i9 = 1; } finally { if (i9==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardActivePayment(NativeValueC* Val, CIdActivePayment* _Ptr, CIdActivePayment* _Val)
{ CIdActivePayment* _Ptr2 = _Ptr; Int32 i10 = 0; try {
 if (_Ptr == null)
  i10=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i10 = 1; } finally { if (i10==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdBankCardTerminal copy. i11 stays 0 only if one of the two stores throws.
/// </summary>
internal unsafe static void CopyWithCleanupBankCardTerminal(NativeValueB* Val, CIdBankCardTerminal* _Ptr, CIdBankCardTerminal* _Val)
{ CIdBankCardTerminal* _Ptr2=_Ptr; Int32 i11 = 0; try {
 if (_Ptr == null)
  i11=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i11 = 1; } finally { if (i11==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardBankCardTerminal(NativeValueB* Val, CIdBankCardTerminal* _Ptr, CIdBankCardTerminal* _Val)
{ CIdBankCardTerminal* _Ptr2 = _Ptr; Int32 i12 = 0; try {
 if (_Ptr == null)
  i12=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i12 = 1; } finally { if (i12==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdDepartment copy with the usual null check on _Ptr only.
/// </summary>
internal unsafe static void CopyWithCleanupDepartment(NativeStdBinaryOpD* Val, CIdDepartment* _Ptr, CIdDepartment* _Val)
{ CIdDepartment* _Ptr2=_Ptr; Int32 i13 = 0; try {
 if (_Ptr == null)
  i13=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i13 = 1; } finally { if (i13==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardDepartment(NativeStdBinaryOpD* Val, CIdDepartment* _Ptr, CIdDepartment* _Val)
{ CIdDepartment* _Ptr2 = _Ptr; Int32 i14 = 0; try {
 if (_Ptr == null)
  i14=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i14 = 1; } finally { if (i14==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdFuelKind copy of fields at offsets 0 and 4.
/// </summary>
internal unsafe static void CopyWithCleanupFuelKind(NativeStdBinaryOpC* Val, CIdFuelKind* _Ptr, CIdFuelKind* _Val)
{ CIdFuelKind* _Ptr2=_Ptr; Int32 i15 = 0; try {
 if (_Ptr == null)
  i15=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i15 = 1; } finally { if (i15==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardFuelKind(NativeStdBinaryOpC* Val, CIdFuelKind* _Ptr, CIdFuelKind* _Val)
{ CIdFuelKind* _Ptr2 = _Ptr; Int32 i16 = 0; try {
 if (_Ptr == null)
  i16=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i16 = 1; } finally { if (i16==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// Writes the Int32 at offset 0 of the block (the begin value) into b and returns b, so the call
/// can be used directly in an expression.
/// </summary>
internal unsafe static GradTableEntryRef* GetBeginRecord(GradientTableBlock* Val, GradTableEntryRef* b)
 {*(Int32*)b=*(Int32*)Val; return b;}
/// <summary>
/// Writes the Int32 at offset 4 of the block (the end value) into b and returns b.
/// </summary>
internal unsafe static GradTableEntryRef* GetEndRecord(GradientTableBlock* Val, GradTableEntryRef* b)
 {*(Int32*)b=*(Int32*)((byte*)Val + 4); return b;}
/// <summary>
/// Count is (end - begin) / 24, with integer division truncating. For example, begin 1000 and end
/// 1072 give 72 / 24 = 3. Assumes end is not below begin before the cast to UInt32.
/// </summary>
internal unsafe static UInt32 CountRecords(GradientTableBlock* Val)
 { return  (UInt32)((*(Int32*)((byte*)Val + 4) - *(Int32*)Val)/24);}
/// <summary>
/// Same begin read as GetBeginRecord, for a RecordBufferB.
/// </summary>
internal unsafe static FuelLmSensorRef* GetBeginShortRecord(RecordBufferB* Val, FuelLmSensorRef* b)
 {*(Int32*)b=*(Int32*)Val; return b;}
internal unsafe static FuelLmSensorRef* GetEndShortRecord(RecordBufferB* Val, FuelLmSensorRef* b)
 {*(Int32*)b=*(Int32*)((byte*)Val + 4); return b;}
/// <summary>
/// Elements here are 5 bytes each. For example, begin 200 and end 215 give 3.
/// </summary>
internal unsafe static UInt32 CountShortRecords(RecordBufferB* Val)
 { return  (UInt32)((*(Int32*)((byte*)Val + 4) - *(Int32*)Val)/5);}
internal unsafe static IterRs* GetBeginLongRecord(RecordBufferC* Val, IterRs* b)
 {*(Int32*)b=*(Int32*)Val; return b;}
internal unsafe static IterRs* GetEndLongRecord(RecordBufferC* Val, IterRs* b)
 {*(Int32*)b=*(Int32*)((byte*)Val + 4); return b;}
/// <summary>
/// Elements are 60 bytes each. For example, an end 180 above begin gives 3.
/// </summary>
internal unsafe static UInt32 CountLongRecords(RecordBufferC* Val)
 { return  (UInt32)((*(Int32*)((byte*)Val + 4) - *(Int32*)Val)/60);}
internal unsafe static IterRt* GetBeginWideRecord(RecordBufferD* Val, IterRt* b)
 {*(Int32*)b=*(Int32*)Val; return b;}
internal unsafe static IterRt* GetEndWideRecord(RecordBufferD* Val, IterRt* b)
 {*(Int32*)b=*(Int32*)((byte*)Val + 4); return b;}
/// <summary>
/// Elements are 24 bytes each, the same as in CountRecords.
/// </summary>
internal unsafe static UInt32 CountWideRecords(RecordBufferD* Val)
 { return  (UInt32)((*(Int32*)((byte*)Val + 4) - *(Int32*)Val)/24);}
/// <summary>
/// Begin read for a BufferHandle. This type has only Begin and End helpers, with no count helper.
/// </summary>
internal unsafe static FuelLevelMeterCursor* GetBeginBuffer(BufferHandle* Val, FuelLevelMeterCursor* b)
 {*(Int32*)b=*(Int32*)Val; return b;}
internal unsafe static FuelLevelMeterCursor* GetEndBuffer(BufferHandle* Val, FuelLevelMeterCursor* b)
 {*(Int32*)b=*(Int32*)((byte*)Val + 4); return b;}
/// <summary>
/// CIdFuelLevelMeter copy, 8 bytes, with delete reached only through an exception.
/// </summary>
internal unsafe static void CopyWithCleanupFuelLevelMeter(NativeRecord20* Val, CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
{ CIdFuelLevelMeter* _Ptr2=_Ptr; Int32 i17 = 0; try {
 if (_Ptr == null)
  i17=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i17 = 1; } finally { if (i17==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardFuelLevelMeter(NativeRecord20* Val, CIdFuelLevelMeter* _Ptr, CIdFuelLevelMeter* _Val)
{ CIdFuelLevelMeter* _Ptr2 = _Ptr; Int32 i18 = 0; try {
 if (_Ptr == null)
  i18=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i18 = 1; } finally { if (i18==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdFuelTank copy with the standard null-target skip.
/// </summary>
internal unsafe static void CopyWithCleanupFuelTank(NativeValue01* Val, CIdFuelTank* _Ptr, CIdFuelTank* _Val)
{ CIdFuelTank* _Ptr2=_Ptr; Int32 i19 = 0; try {
 if (_Ptr == null)
  i19=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i19 = 1; } finally { if (i19==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardFuelTank(NativeValue01* Val, CIdFuelTank* _Ptr, CIdFuelTank* _Val)
{ CIdFuelTank* _Ptr2 = _Ptr; Int32 i20 = 0; try {
 if (_Ptr == null)
  i20=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i20 = 1; } finally { if (i20==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdFiscalReg copy of fields at offsets 0 and 4.
/// </summary>
internal unsafe static void CopyWithCleanupFiscalRegister(NativeRecord21* Val, CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
{ CIdFiscalReg* _Ptr2=_Ptr; Int32 i21 = 0; try {
 if (_Ptr == null)
  i21=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i21 = 1; } finally { if (i21==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardFiscalRegister(NativeRecord21* Val, CIdFiscalReg* _Ptr, CIdFiscalReg* _Val)
{ CIdFiscalReg* _Ptr2 = _Ptr; Int32 i22 = 0; try {
 if (_Ptr == null)
  i22=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i22 = 1; } finally { if (i22==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdGkDocument copy. The finally block compares i23 to 0 to decide on delete.
/// </summary>
internal unsafe static void CopyWithCleanupGkDocument(CppSwapHelper28* Val, CIdGkDocument* _Ptr, CIdGkDocument* _Val)
{ CIdGkDocument* _Ptr2=_Ptr; Int32 i23 = 0; try {
 if (_Ptr == null)
  i23=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i23 = 1; } finally { if (i23==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardGkDocument(CppSwapHelper28* Val, CIdGkDocument* _Ptr, CIdGkDocument* _Val)
{ CIdGkDocument* _Ptr2 = _Ptr; Int32 i24 = 0; try {
 if (_Ptr == null)
  i24=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i24 = 1; } finally { if (i24==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdMisc has only this guard variant here, with no matching cleanup helper. The body is the same
/// 8-byte flag-guarded copy.
/// </summary>
internal unsafe static void CopyWithGuardMisc(NativeBagHeap* Val, CIdMisc* _Ptr, CIdMisc* _Val)
{ CIdMisc* _Ptr2 = _Ptr; Int32 i25 = 0; try {
 if (_Ptr == null)
  i25=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i25 = 1; } finally { if (i25==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdFuelPump copy, 8 bytes, skipped when _Ptr is null.
/// </summary>
internal unsafe static void CopyWithCleanupFuelPump(NativeRecord24* Val, CIdFuelPump* _Ptr, CIdFuelPump* _Val)
{ CIdFuelPump* _Ptr2=_Ptr; Int32 i26 = 0; try {
 if (_Ptr == null)
  i26=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i26 = 1; } finally { if (i26==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardFuelPump(NativeRecord24* Val, CIdFuelPump* _Ptr, CIdFuelPump* _Val)
{ CIdFuelPump* _Ptr2 = _Ptr; Int32 i27 = 0; try {
 if (_Ptr == null)
  i27=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i27 = 1; } finally { if (i27==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdLocalCard copy of two Int32 fields under the same exception-only delete.
/// </summary>
internal unsafe static void CopyWithCleanupLocalCard(NativeRecord25* Val, CIdLocalCard* _Ptr, CIdLocalCard* _Val)
{ CIdLocalCard* _Ptr2=_Ptr; Int32 i28 = 0; try {
 if (_Ptr == null)
  i28=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i28 = 1; } finally { if (i28==0) delete(_Ptr2,_Ptr); } }
internal unsafe static void CopyWithGuardLocalCard(NativeRecord25* Val, CIdLocalCard* _Ptr, CIdLocalCard* _Val)
{ CIdLocalCard* _Ptr2 = _Ptr; Int32 i29 = 0; try {
 if (_Ptr == null)
  i29=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i29 = 1; } finally { if (i29==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// CIdGoods copy. A null _Ptr sets i30 at once and nothing is written.
/// </summary>
internal unsafe static void CopyWithCleanupGoods(NativeBagSlot* Val, CIdGoods* _Ptr, CIdGoods* _Val)
{ CIdGoods* _Ptr2=_Ptr; Int32 i30 = 0; try {
 if (_Ptr == null)
  i30=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i30 = 1; } finally { if (i30==0) delete(_Ptr2,_Ptr); } }
/// <summary>
/// Same as CopyWithCleanupGoods. delete(_Ptr2,_Ptr) runs only if the copy throws before i31 becomes
/// 1.
/// </summary>
internal unsafe static void CopyWithGuardGoods(NativeBagSlot* Val, CIdGoods* _Ptr, CIdGoods* _Val)
{ CIdGoods* _Ptr2 = _Ptr; Int32 i31 = 0; try {
 if (_Ptr == null)
  i31=1;
  else
 { *(Int32*)_Ptr = *(Int32*)_Val;
  *(Int32*)((byte*)_Ptr + 4) = *(Int32*)((byte*)_Val + 4);
 }
 i31 = 1; } finally { if (i31==0) delete(_Ptr2,_Ptr); } }
}
//---------------------------------------------------------------------------
//---------------------------------------------------------------------------
