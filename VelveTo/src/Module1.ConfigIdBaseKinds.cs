/*
 * Packs two measure-kind values into bit fields of fixed-layout identifier and number records, and
 * tests whether two identifier records carry equal kinds. The ConstructId overloads write into the
 * second 32-bit word, and each HasSameMeasureKinds overload reads that same word back with the
 * same two masks. So a record built by ConstructId and one compared with HasSameMeasureKinds must
 * agree on offset 4 and on the bit positions. The ConstructNum overloads use a different, narrower
 * layout in the first word. The remaining helpers guard a word read behind a per-type check,
 * extract a 15-bit field, forward to range-copy routines with an iterator tag, and copy one
 * two-word element into place.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

using Selsavio.GkNetwork;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using std;

internal partial class Module1
{
/// <summary>
/// Initialises the record in place: both leading words are cleared, then the primary kind goes into
/// bits 1–13 and the secondary kind into bits 14–26 of the second word. Each step uses x ^ ((v ^ x)
/// &amp; mask), which replaces only the masked bits of x with those of v. Example: primary 3 and
/// secondary 5 give 3 &lt;&lt; 1 = 6 and 5 &lt;&lt; 14 = 81920, so the word ends as 81926. Bit 0
/// and bits 27–31 stay zero.
/// </summary>
internal static unsafe gkn* ConstructId(gkn* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
// The same pointer is returned, so construction can be used inside an expression; no copy is made.
return a;
}
/// <summary>
/// Two records match when bits 1–13 and bits 14–26 of their second words are equal. XOR leaves a 1
/// wherever the words differ, so a zero result under each mask means the field matches. Bit 0, bits
/// 27–31 and the whole first word are not compared.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gkn* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
// Example: words 81926 and 81927 differ only in bit 0, their XOR is 1, and 1 & 16382 and 1 &
// 134201344 are both 0, so the result is true.
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
/// <summary>
/// Returns the first 32-bit word of the record as unsigned when aehi reports true, and 0 otherwise.
/// A result of 0 can therefore come from either a failed check or a stored zero word.
/// </summary>
internal static unsafe uint aeok(geo* a)
{
uint b;
if (aehi(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
/// <summary>
/// Fields are 13 bits wide, so higher kind bits are cut off. Example: primary 8192 shifts to 16384,
/// which lies outside mask 16382, so the stored field is 0. Secondary 8193 shifts to bits 14 and
/// 27, and only bit 14 survives, giving a stored value of 1.
/// </summary>
internal static unsafe gko* ConstructId(gko* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
/// <summary>
/// The test is symmetric: swapping the two records gives the same answer, because XOR is
/// commutative.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gko* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
/// <summary>
/// Same guarded read as the other single-word readers, with aeho as the check; the check runs
/// before the word is read.
/// </summary>
internal static unsafe uint aeom(gep* a)
{
uint b;
if (aeho(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
/// <summary>
/// A negative kind fills its field: -1 &lt;&lt; 1 is every bit but bit 0, and masking with 16382
/// leaves 8191 in the primary field. The secondary field likewise becomes all ones (8191).
/// </summary>
internal static unsafe gkp* ConstructId(gkp* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
/// <summary>
/// Only the second word of each record is read, so the record at b must have at least eight
/// readable bytes with the same field layout.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gkp* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
/// <summary>
/// The check aehu decides between returning the raw first word and returning 0.
/// </summary>
internal static unsafe uint aeoo(geq* a)
{
uint b;
if (aehu(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
/// <summary>
/// Clearing the first word as well makes two records built with equal kinds identical in both
/// words, not just in the compared fields.
/// </summary>
internal static unsafe gkq* ConstructId(gkq* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gkq* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aeoq(ger* a)
{
uint b;
if (aeia(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
/// <summary>
/// Example: primary 8191 and secondary 8191 give (8191 &lt;&lt; 1) | (8191 &lt;&lt; 14) = 16382 +
/// 134201344 = 134217726. This is the largest value the two fields can hold.
/// </summary>
internal static unsafe gkr* ConstructId(gkr* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
/// <summary>
/// Kinds that differ only above bit 12 compare equal, since both were truncated to 13 bits when
/// stored.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gkr* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aeos(ges* a)
{
uint b;
if (aeig(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
/// <summary>
/// Writing the zeros before masking matters: the masked merge keeps whatever sits outside the mask,
/// so skipping the clear would carry stale bits into bit 0 and bits 27–31.
/// </summary>
internal static unsafe gks* ConstructId(gks* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gks* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aeou(geu* a)
{
uint b;
if (aeim(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gkt* ConstructId(gkt* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gkt* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aeow(gev* a)
{
uint b;
if (aeis(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gku* ConstructId(gku* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gku* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aeoy(gew* a)
{
uint b;
if (aeiy(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gkv* ConstructId(gkv* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gkv* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aepa(gex* a)
{
uint b;
if (aeje(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gkx* ConstructId(gkx* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gkx* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aepc(gez* a)
{
uint b;
if (aejk(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gky* ConstructId(gky* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gky* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aepe(gfa* a)
{
uint b;
if (aejq(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gkz* ConstructId(gkz* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gkz* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aepg(gfb* a)
{
uint b;
if (aejw(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gla* ConstructId(gla* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gla* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aepi(gfc* a)
{
uint b;
if (aekc(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gld* ConstructId(gld* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gld* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aepk(gff* a)
{
uint b;
if (aeki(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
internal static unsafe gle* ConstructId(gle* a, CGkTypesMesureKindsDefForId.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForId.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = 0;
*(int*)((byte*)a + 4) = 0;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)PrimaryMeasureKind << 1 ^ *(int*)((byte*)a + 4)) & 16382;
*(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) ^ ((int)SecondaryMeasureKind << 14 ^ *(int*)((byte*)a + 4)) & 134201344;
return a;
}
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, gle* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
internal static unsafe uint aepm(gfg* a)
{
uint b;
if (aeko(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
/// <summary>
/// Same two-field comparison for czg records, which must place the packed kinds at offset 4 like
/// the identifier records above.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool HasSameMeasureKinds(Selsavio.GkTypes.BasicDefinitions.vl* b, czg* a)
{
int ret;
int res;
res = *(int*)((byte*)a + 4);
int b_res;
b_res = *(int*)((byte*)b + 4);
if (((b_res ^ res) & 16382) == 0 && ((b_res ^ res) & 134201344) == 0)
{
ret = 1;
}
else
{
ret = 0;
}
return ret != 0;
}
/// <summary>
/// The guard aeku gates the read of the first word of a czh record.
/// </summary>
internal static unsafe uint aepo(czh* a)
{
uint b;
if (aeku(a))
{
b = *(uint*)a;
}
else
{
b = 0;
}
return b;
}
/// <summary>
/// Number records use 7-bit fields in a single word: primary in bits 16–22, secondary in bits
/// 23–29, with the low 16 bits and bits 30–31 left zero. Example: primary 3 and secondary 5 give (5
/// &lt;&lt; 7 | 3) = 643, and 643 &lt;&lt; 16 = 42139648. The maximum, both 127, is 1073676288,
/// which still fits in a positive int.
/// </summary>
internal static unsafe glk* ConstructNum(glk* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
return a;
}
/// <summary>
/// Returns bits 1–15 of the first word, a value in 0..32767. Example: a word of 11 (binary 1011)
/// shifts to 5, and masking keeps 5.
/// </summary>
internal static unsafe uint aepp(gfo* a)
{
return (uint)(*(int*)a >> 1 & 32767);
}
/// <summary>
/// Each kind is masked with 127 before shifting, so a value of 130 is stored as 2 and cannot spill
/// into the neighbouring field.
/// </summary>
internal static unsafe gll* ConstructNum(gll* a, CGkTypesMesureKindsDefForNum.TMeasureKind PrimaryMeasureKind, CGkTypesMesureKindsDefForNum.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [MarshalAs(UnmanagedType.U1)] bool IsDefPrecisionExist)
{
*(int*)a = (((int)SecondaryMeasureKind & 127) << 7 | (int)PrimaryMeasureKind & 127) << 16;
return a;
}
/// <summary>
/// The right shift is arithmetic, but the 32767 mask drops the copied sign bits. Example: a word of
/// -1 yields 32767.
/// </summary>
internal static unsafe uint aepq(gfp* a)
{
return (uint)(*(int*)a >> 1 & 32767);
}
/// <summary>
/// Builds a default _Nonscalar_ptr_iterator_tag and passes it to afer, so the copy of [_First,
/// _Last) into _Dest with allocator _Al takes the element-by-element path; the returned pointer
/// comes from afer.
/// </summary>
internal static unsafe byte* aepr(ju _First, ju _Last, byte* _Dest, fct* _Al)
{
_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
return afer(_First, _Last, _Dest, _Al, tag);
}
/// <summary>
/// Neither pointer is read; the function only yields the tag type, so callers can select an
/// overload by its return type.
/// </summary>
internal static unsafe _Nonscalar_ptr_iterator_tag aeps(CNetIp* a, CNetIp* b)
{
_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
return result;
}
/// <summary>
/// Same forwarding as aepr, for CIdLocalCardGroup ranges. It adds a constant 0 argument before the
/// tag and returns whatever afeu returns.
/// </summary>
internal static unsafe CIdLocalCardGroup* aept(CIdLocalCardGroup* _First, CIdLocalCardGroup* _Last, CIdLocalCardGroup* _Dest, ghm* _Al)
{
_Nonscalar_ptr_iterator_tag tag = default(_Nonscalar_ptr_iterator_tag);
return afeu(_First, _Last, _Dest, _Al, 0, tag);
}
/// <summary>
/// Identity: the pointer is returned unchanged.
/// </summary>
internal static unsafe CIdLocalCardGroup* aepu(CIdLocalCardGroup* _Arg)
{
return _Arg;
}
/// <summary>
/// Copies the two 32-bit words of *_Val into *_Ptr. The original pointer is kept in _Ptrin for the
/// delete call in the finally block.
/// </summary>
internal static unsafe void aepv(ghm* a, CIdLocalCardGroup* _Ptr, CIdLocalCardGroup* _Val)
{
CIdLocalCardGroup* _Ptrin = _Ptr;
bool mustUndo = false;
try
{
// A null destination ends the call without writing anything, and the flag is set first so the
// finally block skips the delete.
if (_Ptr == null)
{
mustUndo = true;
return;
}
*(int*)_Ptr = *(int*)_Val;
*(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_Val + 4);
// Both normal exits set the flag to true, so the finally block's delete runs only when one of the
// two word copies throws before this line is reached.
mustUndo = true;
}
finally
{
if (!mustUndo)
{
delete(_Ptrin, _Ptr);
}
}
}
}
