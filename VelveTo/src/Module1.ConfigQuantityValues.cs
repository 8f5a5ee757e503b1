partial class Module1
{
/// <summary>
/// Native routine with no managed body; its one-byte result is marshalled as a bool (nonzero is
/// true), and IsResultValid returns it unchanged.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged|System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)][System.Security.SuppressUnmanagedCodeSecurity()]
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static extern unsafe bool ajjp (Selsavio.TResultStuff.CResultHelper* p0);
/// <summary>
/// Writes 0 to the 8-byte value at offset 0, then rebuilds the int at offset 8, which packs bit 0
/// as a flag, bits 1–4 as precision, bits 5–17 (mask 262112) as the primary kind and bits 18–30
/// (mask 2147221504) as the secondary kind. Each insert reduces to (v &amp; mask) ^ word, which is
/// a plain store only because the word was just zeroed. Kinds keep only their low 13 bits, so 104
/// becomes 104 &lt;&lt; 5 = 3328. The flag stays 0, and the pointer is returned for chaining.
/// </summary>
internal static unsafe Selsavio.GkTypes.QuantityMeasure* InitQuantityWithKinds (Selsavio.GkTypes.QuantityMeasure* @this, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
// With a default precision, bits 1–4 get (DefValPrecision * 2 - 15) & 30, which is
// ((DefValPrecision - 8) & 15) << 1. For example, 2 gives -11 & 30 = 20, a field value of 10. Only
// 16 codes exist, so precisions 16 apart share a code. Without a default precision, the field is
// cleared to 0, the same code that precision 8 produces.
if (IsDefPrecisionExist)
{
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ (DefValPrecision * 2 - 15 ^ *((int*)((nint)@this + 8 )))) & 30) ^ *((int*)((nint)@this + 8 ))));
}
else
{
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -31)));
}
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(PrimaryMeasureKind) << 5 ^ *((int*)((nint)@this + 8 )))) & 262112) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(SecondaryMeasureKind) << 18 ^ *((int*)((nint)@this + 8 )))) & 2147221504) ^ *((int*)((nint)@this + 8 ))));
return @this;
}
/// <summary>
/// Puts fState into bit 0 of the word at offset 8 and keeps every other bit. ((w ^ b) &amp; 1) ^ w
/// leaves w as it is outside bit 0 and yields b inside it. The double at offset 0 is not touched.
/// </summary>
internal static unsafe void SetQuantityFlag (Selsavio.GkTypes.QuantityMeasure* @this, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
{
int h;
// fState is reduced to 0 or 1, so the XOR merge can change only the lowest bit.
if (!fState)
{
h = 0;
}
else
{
h = 1;
}
int b = h;
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ b) & 1) ^ *((int*)((nint)@this + 8 ))));
}
/// <summary>
/// ANDs the word with -2 (all ones except bit 0), which has the same effect as
/// SetQuantityFlag(false), and returns the pointer.
/// </summary>
internal static unsafe Selsavio.GkTypes.QuantityMeasure* ClearQuantityFlag (Selsavio.GkTypes.QuantityMeasure* @this)
{
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
/// <summary>
/// Packs the word exactly as InitQuantityWithKinds does, then ANDs it with -2. After the earlier
/// zeroing this final step changes nothing, but the flag is guaranteed off when the method returns.
/// </summary>
internal static unsafe Selsavio.GkTypes.QuantityMeasureBase* InitQuantityWithKindsNoFlag (Selsavio.GkTypes.QuantityMeasureBase* @this, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
if (IsDefPrecisionExist)
{
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ (DefValPrecision * 2 - 15 ^ *((int*)((nint)@this + 8 )))) & 30) ^ *((int*)((nint)@this + 8 ))));
}
else
{
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -31)));
}
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(PrimaryMeasureKind) << 5 ^ *((int*)((nint)@this + 8 )))) & 262112) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(SecondaryMeasureKind) << 18 ^ *((int*)((nint)@this + 8 )))) & 2147221504) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
/// <summary>
/// IsAlwaysTrue, GetOne, GetDefaultMeasureKind and GetAltMeasureKind return the same values that
/// InitDefaultQuantity and InitTemperature build with fixed masks: precision present, precision 1,
/// and kinds 0 and 104.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool IsAlwaysTrue ()
{
return (true);
}
internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetAltMeasureKind ()
{
return (((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(104)));
}
internal static unsafe Selsavio.GkTypes.QuantityHandle* InitDefaultQuantity (Selsavio.GkTypes.QuantityHandle* @this)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -13) | 18)));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -258785) | 3328)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2147221505)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
/// <summary>
/// Does nothing, so calling it once, many times or never has the same effect on the object.
/// </summary>
internal static unsafe void ReleaseQuantity (Selsavio.GkTypes.QuantityMeasure* @this)
{
return;
}
internal static unsafe void ReleaseQuantityBase (Selsavio.GkTypes.QuantityMeasureBase* @this)
{
return;
}
internal static unsafe void ReleaseQuantityHandle (Selsavio.GkTypes.QuantityHandle* @this)
{
return;
}
internal static unsafe void ReleaseBasicRange (Selsavio.GkTypes.BasicDefinitions.BasicRange* @this)
{
return;
}
internal static unsafe void ReleaseBasicWindow (Selsavio.GkTypes.BasicDefinitions.BasicWindow* @this)
{
return;
}
internal static unsafe void ReleaseUnitSeven (Selsavio.GkTypes.UnitSeven* @this)
{
return;
}
internal static unsafe void ReleaseUnitSix (Selsavio.GkTypes.UnitSix* @this)
{
return;
}
internal static unsafe void ReleaseUnitVariant (Selsavio.GkTypes.UnitVariant* @this)
{
return;
}
/// <summary>
/// Copies only the 8-byte double from Val into offset 0. The packed word at offset 8, holding flag,
/// precision and kinds, is left unchanged.
/// </summary>
internal static unsafe void SetValueQuantity (Selsavio.GkTypes.DoubleFlagValue* @this, double* Val)
{
(*((double*)@this))=(((*(Val))));
}
/// <summary>
/// Presets the packed word with fixed masks. &amp; -11 | 20 gives precision field 10, the code for
/// precision 2. &amp; -258817 | 3296 gives primary kind 3296 &gt;&gt; 5 = 103. The secondary kind
/// and the flag are then cleared. These match GetTwo and GetMeasureKind103.
/// </summary>
internal static unsafe Selsavio.GkTypes.DoubleLevelValue* InitDoubleLevelValue (Selsavio.GkTypes.DoubleLevelValue* @this, double Value, int ValuePrecision)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -11) | 20)));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -258817) | 3296)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2147221505)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
// The packed defaults are complete before this call, so InitValueQuantity receives an initialised object, passed
// as a ValueQuantityBase pointer, together with Value and ValuePrecision.
InitValueQuantity(((Selsavio.GkTypes.ValueQuantityBase*)(@this)),(Value),(ValuePrecision));
return @this;
}
/// <summary>
/// Writes the same packed defaults as InitDoubleLevelValue (precision 2, kinds 103 and 0, flag off)
/// and then hands Value and ValuePrecision to InitValueQuantity in the same order.
/// </summary>
internal static unsafe Selsavio.GkTypes.CLevel* InitLevel (Selsavio.GkTypes.CLevel* @this, double Value, int ValuePrecision)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -11) | 20)));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -258817) | 3296)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2147221505)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
InitValueQuantity(((Selsavio.GkTypes.ValueQuantityBase*)(@this)),(Value),(ValuePrecision));
return @this;
}
/// <summary>
/// Packs value 0, precision and both kinds the same way as InitQuantityWithKinds, here for a
/// DoubleFlagValue. The flag bit is left at 0 only because of the earlier zeroing; there is no
/// explicit clear.
/// </summary>
internal static unsafe Selsavio.GkTypes.DoubleFlagValue* InitValueQuantityWithKinds (Selsavio.GkTypes.DoubleFlagValue* @this, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
if (IsDefPrecisionExist)
{
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ (DefValPrecision * 2 - 15 ^ *((int*)((nint)@this + 8 )))) & 30) ^ *((int*)((nint)@this + 8 ))));
}
else
{
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -31)));
}
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(PrimaryMeasureKind) << 5 ^ *((int*)((nint)@this + 8 )))) & 262112) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(SecondaryMeasureKind) << 18 ^ *((int*)((nint)@this + 8 )))) & 2147221504) ^ *((int*)((nint)@this + 8 ))));
return @this;
}
/// <summary>
/// Sets bit 0 of the word at offset 8 to fState and preserves all other bits, using the same XOR
/// merge as SetQuantityFlag.
/// </summary>
internal static unsafe void SetValueQuantityFlag (Selsavio.GkTypes.DoubleFlagValue* @this, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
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
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ b) & 1) ^ *((int*)((nint)@this + 8 ))));
}
/// <summary>
/// Clears only bit 0 by ANDing with -2 and returns the pointer.
/// </summary>
internal static unsafe Selsavio.GkTypes.DoubleFlagValue* ClearValueQuantityFlag (Selsavio.GkTypes.DoubleFlagValue* @this)
{
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
/// <summary>
/// Same packing as InitValueQuantityWithKinds, followed by an explicit &amp; -2 so the flag is off
/// on return.
/// </summary>
internal static unsafe Selsavio.GkTypes.ValueQuantityBase* InitValueQuantityBaseWithKinds (Selsavio.GkTypes.ValueQuantityBase* @this, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
if (IsDefPrecisionExist)
{
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ (DefValPrecision * 2 - 15 ^ *((int*)((nint)@this + 8 )))) & 30) ^ *((int*)((nint)@this + 8 ))));
}
else
{
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -31)));
}
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(PrimaryMeasureKind) << 5 ^ *((int*)((nint)@this + 8 )))) & 262112) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(SecondaryMeasureKind) << 18 ^ *((int*)((nint)@this + 8 )))) & 2147221504) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
/// <summary>
/// IsAlwaysTrueAlt, GetTwo, GetZeroMeasureKind and GetMeasureKind103 return the values that
/// InitDoubleLevelValue and InitLevel build with masks: precision present, precision 2, and kinds 0
/// and 103.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool IsAlwaysTrueAlt ()
{
return (true);
}
internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetMeasureKind103 ()
{
return (((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(103)));
}
/// <summary>
/// Writes the same packed defaults as the two-argument InitDoubleLevelValue but calls nothing
/// afterward, so the value stays 0.
/// </summary>
internal static unsafe Selsavio.GkTypes.DoubleLevelValue* InitDoubleLevelValue (Selsavio.GkTypes.DoubleLevelValue* @this)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -11) | 20)));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -258817) | 3296)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2147221505)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
internal static unsafe void ReleaseValueQuantity (Selsavio.GkTypes.DoubleFlagValue* @this)
{
return;
}
internal static unsafe void ReleaseValueQuantityBase (Selsavio.GkTypes.ValueQuantityBase* @this)
{
return;
}
internal static unsafe void ReleaseValueQuantityHandle (Selsavio.GkTypes.DoubleLevelValue* @this)
{
return;
}
internal static unsafe Selsavio.GkTypes.CLevel* InitLevel (Selsavio.GkTypes.CLevel* @this)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -11) | 20)));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -258817) | 3296)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2147221505)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
/// <summary>
/// Uses the same table as GetScaleForPrecision: 10 to the power Precision with true for -10 to 10,
/// otherwise 0 with false. For example, Precision 0 reaches case 10 and writes 1.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool GetScaleForPrecisionAlt (int Precision, double* Scale)
{
switch (Precision + 10)
{
case 00:
(*Scale) = ((double)(0.0000000001));
return (true);
case 1:
(*Scale) = ((double)(0.000000001));
return (true);
case 2:
(*Scale) = ((double)(0.00000001));
return (true);
case 3:
(*Scale) = ((double)(0.0000001));
return (true);
case 4:
(*Scale) = ((double)(0.000001));
return (true);
case 5:
(*Scale) = ((double)(0.00001));
return (true);
case 6:
(*Scale) = ((double)(0.0001));
return (true);
case 7:
(*Scale) = ((double)(0.001));
return (true);
case 8:
(*Scale) = ((double)(0.01));
return (true);
case 9:
(*Scale) = ((double)(0.1));
return (true);
case 10:
(*Scale) = ((1));
return (true);
case 11:
(*Scale) = ((10));
return (true);
case 12:
(*Scale) = ((100));
return (true);
case 13:
(*Scale) = ((1000));
return (true);
case 14:
(*Scale) = ((10000));
return (true);
case 15:
(*Scale) = ((100000));
return (true);
case 16:
(*Scale) = ((1000000));
return (true);
case 17:
(*Scale) = ((10000000));
return (true);
case 18:
(*Scale) = ((100000000));
return (true);
case 19:
(*Scale) = ((1000000000));
return (true);
case 20:
(*Scale) = ((10000000000));
return (true);
}
(*Scale) = ((0));
return (false);
}
/// <summary>
/// Reads the double at v and negates it only when it is below zero. -0.0 and NaN fail the &lt; 0
/// test and are returned as they are.
/// </summary>
internal static unsafe double GetAbsoluteValue (double* v)
{
double a;
if (v[0] < 0)
{
a = -v[0];
}
else
{
a = (v[0]);
}
return (a);
}
/// <summary>
/// Applies the same strict test as AreEqualWithinThreshold with v2 fixed at 0. For example, 0.0004
/// with threshold 0.001 gives true.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsZeroWithinThreshold (double* v1, double* Threshold)
{
double a = (v1[0] - 0);
double b;
if (a < 0)
{
b = -a;
}
else
{
b = (a);
}
int h;
if (b < Threshold[0])
{
h = 1;
}
else
{
h = 0;
}
return (unchecked((byte)(h))) != 0;
}
/// <summary>
/// Overwrites only the 8-byte value at offset 0 with *Val.
/// </summary>
internal static unsafe void SetBasicQuantityValue (Selsavio.GkTypes.BasicDefinitions.BasicQuantity* @this, double* Val)
{
(*((double*)@this))=(((*(Val))));
}
/// <summary>
/// Overwrites only the double at offset 0; the int at offset 8 keeps its current value.
/// </summary>
internal static unsafe void SetBasicValue (Selsavio.GkTypes.BasicDefinitions.BasicValue* @this, double* Val)
{
(*((double*)@this))=(((*(Val))));
}
/// <summary>
/// Overwrites the value at offset 0 and leaves the packed precision, kinds and flag at offset 8 as
/// they are.
/// </summary>
internal static unsafe void SetPrecisionQuantityAltValue (Selsavio.GkTypes.DoubleValue* @this, double* Val)
{
(*((double*)@this))=(((*(Val))));
}
/// <summary>
/// &amp; -31 | 0 clears bits 1–4, the same code that the no-default-precision branch leaves. &amp;
/// -258881 | 3232 sets the primary kind to 3232 &gt;&gt; 5 = 101. The secondary kind and the flag
/// are then cleared. After that, niv receives Value and ValuePrecision, with the object passed as a
/// DoubleValueB pointer.
/// </summary>
internal static unsafe Selsavio.GkTypes.AmountInfo* InitAmountInfo (Selsavio.GkTypes.AmountInfo* @this, double Value, int ValuePrecision)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -31) | 0)));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -258881) | 3232)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2147221505)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
// This call runs only after all packed defaults are in place, so niv receives an initialised
// object.
niv(((Selsavio.GkTypes.DoubleValueB*)(@this)),(Value),(ValuePrecision));
return @this;
}
/// <summary>
/// Writes the same bits as InitAmountInfo (precision field 0, primary kind 101, secondary kind 0,
/// flag off) and then passes Value and ValuePrecision to niv.
/// </summary>
internal static unsafe Selsavio.GkTypes.CJustValue* InitJustValue (Selsavio.GkTypes.CJustValue* @this, double Value, int ValuePrecision)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -31) | 0)));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -258881) | 3232)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2147221505)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
niv(((Selsavio.GkTypes.DoubleValueB*)(@this)),(Value),(ValuePrecision));
return @this;
}
/// <summary>
/// Stores InitVal as the 8-byte value at offset 0 and writes nothing else.
/// </summary>
internal static unsafe Selsavio.GkTypes.BasicDefinitions.BasicQuantity* InitBasicQuantityValue (Selsavio.GkTypes.BasicDefinitions.BasicQuantity* @this, double InitVal)
{
(*((double*)@this))=(InitVal);
return @this;
}
/// <summary>
/// BasicPrecision keeps its packed word at offset 0 rather than offset 8. A word of 0 means the
/// flag is off, the precision field is cleared, and both kinds are 0.
/// </summary>
internal static unsafe Selsavio.GkTypes.BasicDefinitions.BasicPrecision* InitBasicPrecisionZero (Selsavio.GkTypes.BasicDefinitions.BasicPrecision* @this)
{
(*((int*)@this)) = ((0));
return @this;
}
/// <summary>
/// Zeroes the 8-byte value at offset 0 and the int at offset 8.
/// </summary>
internal static unsafe Selsavio.GkTypes.BasicDefinitions.BasicAmountPair* InitBasicAmountPairZero (Selsavio.GkTypes.BasicDefinitions.BasicAmountPair* @this)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
return @this;
}
/// <summary>
/// Zeroes the double at offset 0 and the int at offset 8.
/// </summary>
internal static unsafe Selsavio.GkTypes.BasicDefinitions.BasicValue* InitBasicValueZero (Selsavio.GkTypes.BasicDefinitions.BasicValue* @this)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
return @this;
}
/// <summary>
/// Zeroes both parts, the double at offset 0 and the int at offset 8.
/// </summary>
internal static unsafe Selsavio.GkTypes.BasicDefinitions.BasicKey* InitBasicKeyZero (Selsavio.GkTypes.BasicDefinitions.BasicKey* @this)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
return @this;
}
/// <summary>
/// Replaces bits 1–4 with the code for PrecisionValue and keeps every other bit, using w ^ ((v ^ w)
/// &amp; 30). Unlike the Init helpers, this works on a word that already holds data. For example,
/// PrecisionValue 2 leaves 20 in those bits.
/// </summary>
internal static unsafe void SetBasicPrecision (Selsavio.GkTypes.BasicDefinitions.BasicPrecision* @this, int PrecisionValue)
{
(*((int*)@this)) = (((*((int*)@this)) ^ ((PrecisionValue * 2 - 15 ^ *((int*)@this)) & 30)));
}
/// <summary>
/// ANDs with -31 (all ones except bits 1–4), which leaves field 0, the same code that precision 8
/// produces.
/// </summary>
internal static unsafe void ClearBasicPrecision (Selsavio.GkTypes.BasicDefinitions.BasicPrecision* @this)
{
(*((int*)@this)) = ((((*((int*)@this)) & -31)));
}
/// <summary>
/// Stores the precision code when IsDefPrecExist is true and clears the field otherwise, matching
/// the branch in the Init helpers.
/// </summary>
internal static unsafe void SetBasicPrecisionOrClear (Selsavio.GkTypes.BasicDefinitions.BasicPrecision* @this, int PrecisionValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecExist)
{
if (IsDefPrecExist)
{
(*((int*)@this)) = (((*((int*)@this)) ^ ((PrecisionValue * 2 - 15 ^ (*((int*)@this))) & 30)));
}
else
{
(*((int*)@this)) = ((((*((int*)@this)) & -31)));
}
}
/// <summary>
/// Shifts Value left by 5 and merges it into bits 5–17 without touching other bits. Only the low 13
/// bits survive, so a kind above 8191 loses its high bits. For example, 101 becomes 3232.
/// </summary>
internal static unsafe void SetBasicPrimaryKind (Selsavio.GkTypes.BasicDefinitions.BasicPrecision* @this, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind Value)
{
(*((int*)@this)) = (((*((int*)@this)) ^ (((int)(Value) << 5 ^ (*((int*)@this))) & 262112)));
}
/// <summary>
/// Shifts Value left by 18 and merges it into bits 18–30. Bit 31 lies outside the mask and is never
/// written here, so a kind above 8191 is truncated.
/// </summary>
internal static unsafe void SetBasicSecondaryKind (Selsavio.GkTypes.BasicDefinitions.BasicPrecision* @this, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind Value)
{
(*((int*)@this)) = (((*((int*)@this)) ^ (((int)(Value) << 18 ^ (*((int*)@this))) & 2147221504)));
}
/// <summary>
/// Packs a DoubleValue the same way as InitQuantityWithKinds: value 0, precision code or cleared
/// field, and both kinds. The flag remains 0 from the initial zeroing.
/// </summary>
internal static unsafe Selsavio.GkTypes.DoubleValue* InitPrecisionQuantityAltWithKinds (Selsavio.GkTypes.DoubleValue* @this, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
if (IsDefPrecisionExist)
{
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ (DefValPrecision * 2 - 15 ^ *((int*)((nint)@this + 8 )))) & 30) ^ *((int*)((nint)@this + 8 ))));
}
else
{
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -31)));
}
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(PrimaryMeasureKind) << 5 ^ *((int*)((nint)@this + 8 )))) & 262112) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(SecondaryMeasureKind) << 18 ^ *((int*)((nint)@this + 8 )))) & 2147221504) ^ *((int*)((nint)@this + 8 ))));
return @this;
}
/// <summary>
/// Writes fState into bit 0 of the word at offset 0 and keeps the other bits, because ((w ^ b)
/// &amp; 1) ^ w.
/// </summary>
internal static unsafe void SetBasicPrecisionFlag (Selsavio.GkTypes.BasicDefinitions.BasicPrecision* @this, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
{
int a;
if (!fState)
{
a = (0);
}
else
{
a = (1);
}
int b = a;
(*((int*)@this)) = ((((*((int*)@this)) ^ b) & 1 ^ (*((int*)@this))));
}
/// <summary>
/// Writes fState into bit 0 of the word at offset 8 and keeps precision and kinds intact.
/// </summary>
internal static unsafe void SetPrecisionQuantityAltFlag (Selsavio.GkTypes.DoubleValue* @this, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool fState)
{
int a;
if (!fState)
{
a = (0);
}
else
{
a = (1);
}
int b = a;
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ b) & 1 ^ (*((int*)((nint)@this + 8 ))))));
}
/// <summary>
/// Clears only the flag bit (AND with -2) and returns the pointer.
/// </summary>
internal static unsafe Selsavio.GkTypes.DoubleValue* ClearPrecisionQuantityAltFlag (Selsavio.GkTypes.DoubleValue* @this)
{
(*((int*)((nint)@this + 8 ))) = ((((((*((int*)((nint)@this + 8 ))) & (-2))))));
return @this;
}
/// <summary>
/// Same packing as InitPrecisionQuantityAltWithKinds, followed by an explicit flag clear.
/// </summary>
internal static unsafe Selsavio.GkTypes.DoubleValueB* InitPrecisionQuantityWithKinds (Selsavio.GkTypes.DoubleValueB* @this, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind, Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind, int DefValPrecision, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool IsDefPrecisionExist)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
if (IsDefPrecisionExist)
{
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ (DefValPrecision * 2 - 15 ^ *((int*)((nint)@this + 8 )))) & 30) ^ *((int*)((nint)@this + 8 ))));
}
else
{
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -31)));
}
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(PrimaryMeasureKind) << 5 ^ *((int*)((nint)@this + 8 )))) & 262112) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) ^ ((int)(SecondaryMeasureKind) << 18 ^ *((int*)((nint)@this + 8 )))) & 2147221504) ^ *((int*)((nint)@this + 8 ))));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
/// <summary>
/// IsAlwaysFalse, GetZeroInt, GetZeroMeasureKindAlt and GetMeasureKind101 return the values that
/// InitAmountInfo and InitJustValue build: no default precision, precision field 0, and kinds 0 and
/// 101.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static bool IsAlwaysFalse ()
{
return (false);
}
internal static int GetZeroInt ()
{
return ((0));
}
internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetZeroMeasureKindAlt ()
{
return (((0)));
}
internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind GetMeasureKind101 ()
{
return (((Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(101)));
}
/// <summary>
/// Writes the same packed bits as the three-argument InitAmountInfo but skips niv, so the value
/// stays 0.
/// </summary>
internal static unsafe Selsavio.GkTypes.AmountInfo* InitAmountInfo (Selsavio.GkTypes.AmountInfo* @this)
{
(*((double*)@this))=(0);
(*((int*)((nint)@this + 8 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -31) | 0)));
(*((int*)((nint)@this + 8 ))) = ((((*((int*)((nint)@this + 8 )) & -258881) | 3232)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2147221505)));
(*((int*)((nint)@this + 8 ))) = (((*((int*)((nint)@this + 8 )) & -2)));
return @this;
}
/// <summary>
/// Performs no work, so repeated or skipped calls leave the object unchanged.
/// </summary>
internal static unsafe void ReleasePrecisionQuantityAlt (Selsavio.GkTypes.DoubleValue* @this)
{
return;
}
internal static unsafe void ReleasePrecisionQuantity (Selsavio.GkTypes.DoubleValueB* @this)
{
return;
}
internal static unsafe void ReleaseAmountQuantity (Selsavio.GkTypes.AmountInfo* @this)
{
return;
}
internal static unsafe void ReleaseUnitOne (Selsavio.GkTypes.UnitOne* @this)
{
return;
}
internal static unsafe void ReleaseUnitFour (Selsavio.GkTypes.UnitFour* @this)
{
return;
}
internal static unsafe void ReleaseUnitTwenty (Selsavio.GkTypes.UnitTwenty* @this)
{
return;
}
internal static unsafe void ReleaseUnitPercent (Selsavio.GkTypes.UnitPercent* @this)
{
return;
}
internal static unsafe void ReleaseUnitDelta (Selsavio.GkTypes.UnitDelta* @this)
{
return;
}
internal static unsafe void ReleaseUnitUnion (Selsavio.GkTypes.CodeHolder* @this)
{
return;
}
internal static unsafe void ReleaseBasicQuantity (Selsavio.GkTypes.BasicDefinitions.BasicQuantity* @this)
{
return;
}
internal static unsafe void ReleaseBasicPrecision (Selsavio.GkTypes.BasicDefinitions.BasicPrecision* @this)
{
return;
}
internal static unsafe void ReleaseBasicAmountPair (Selsavio.GkTypes.BasicDefinitions.BasicAmountPair* @this)
{
return;
}
internal static unsafe void ReleaseBasicValue (Selsavio.GkTypes.BasicDefinitions.BasicValue* @this)
{
return;
}
internal static unsafe void ReleaseBasicKey (Selsavio.GkTypes.BasicDefinitions.BasicKey* @this)
{
return;
}
internal static unsafe void ReleaseUnitQuota (Selsavio.GkTypes.DoubleIntPairD* @this)
{
return;
}
internal static unsafe void ReleaseUnitEntry (Selsavio.GkTypes.DoubleIntPairE* @this)
{
return;
}
internal static unsafe void ReleaseUnitValue (Selsavio.GkTypes.DoubleIntPairF* @this)
{
return;
}
/// <summary>
/// Returns ajjp's result for the same pointer, with nothing added.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsResultValid (Selsavio.TResultStuff.CResultHelper* @this)
{
return (ajjp(@this));
}
/// <summary>
/// True exactly when the int at offset 8 of the configuration is 0.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
internal static unsafe bool IsEmptyValidated (Selsavio.Cfg.Configurator.Validated.ValidatedConfig* @this)
{
return (((((*((int*)((nint)@this + 8 ))) == (0)) ? (1) : (0))) != 0);
}
/// <summary>
/// Reads the element start as a 32-bit int at offset 0 and adds _Pos * 12, so elements lie 12 bytes
/// apart. For example, start 0x1000 and _Pos 2 give 0x1018. There is no bounds check, and the
/// address is handled as a 32-bit int.
/// </summary>
internal static unsafe Selsavio.GkTypes.CIdModule* GetIdModuleAt (std.VectorView* @this, uint _Pos)
{
return ((Selsavio.GkTypes.CIdModule*)((int)(_Pos * 12) + *(int*)@this));
}
/// <summary>
/// Zeroes three 32-bit words: the element start at offset 0, the end of used elements at offset 4,
/// and a third word at offset 8 that the count does not read.
/// </summary>
internal static unsafe std.SimulationKindVector* InitSimulationKindVector (std.SimulationKindVector* @this)
{
(*((int*)@this)) = ((0));
(*((int*)((nint)@this + 4 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((0));
return @this;
}
/// <summary>
/// Calls OrphanConfigIterators and then delete only when the start word is nonzero. All three words are zeroed
/// afterward in every case, so a second call makes no native calls.
/// </summary>
internal static unsafe void ReleaseSimulationKindVector (std.SimulationKindVector* @this)
{
// A zero start means no buffer, so nothing is passed to OrphanConfigIterators or delete.
if (*((int*)@this) != 0)
{
OrphanConfigIterators(((std._Container_base0*)((nint)@this)));
delete(((void*)(*((int*)((nint)@this)))));
}
(*((int*)@this)) = ((0));
(*((int*)((nint)@this + 4 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((0));
}
/// <summary>
/// Computes (end - start) &gt;&gt; 2, which treats elements as 4 bytes wide. For example, start
/// 0x2000 and end 0x200C give 3. After Init or Release both words are 0, so the count is 0.
/// </summary>
internal static unsafe uint GetSimulationKindCount (std.SimulationKindVector* @this)
{
return ((((uint)(*((int*)((nint)@this + 4 )) - *((int*)@this))) >> 2));
}
/// <summary>
/// Returns start + _Pos * 4 without a bounds check. Only _Pos below GetSimulationKindCount
/// addresses a stored element.
/// </summary>
internal static unsafe Selsavio.Cfg.CConfigDemoBankCardTerminalParams.TSimulationKind* GetSimulationKindAt (std.SimulationKindVector* @this, uint _Pos)
{
return ((Selsavio.Cfg.CConfigDemoBankCardTerminalParams.TSimulationKind*)((int)(_Pos * 4) + *(int*)@this));
}
/// <summary>
/// Frees through OrphanConfigIterators and delete only for a nonzero start, then zeroes all three words, so the
/// vector can be released again safely or reused after InitProtocolVector.
/// </summary>
internal static unsafe void ReleaseProtocolVector (std.ProtocolVector* @this)
{
if (*((int*)@this) != 0)
{
OrphanConfigIterators(((std._Container_base0*)((nint)@this)));
delete(((void*)(*((int*)((nint)@this)))));
}
(*((int*)@this)) = ((0));
(*((int*)((nint)@this + 4 ))) = ((0));
(*((int*)((nint)@this + 8 ))) = ((0));
}
/// <summary>
/// Returns the number of 4-byte protocol entries between start and used-end. For example, a 16-byte
/// span gives 4.
/// </summary>
internal static unsafe uint GetProtocolCount (std.ProtocolVector* @this)
{
return ((((uint)(*((int*)((nint)@this + 4 )) - *((int*)@this))) >> 2));
}
}
