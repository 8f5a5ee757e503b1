/*
 * Initialises, reads and updates small fixed-layout records through raw pointers. Most records
 * hold a double at offset 0 and a packed 32-bit header int at offset 8, while IntRecordG holds the
 * same header at offset 0. The header keeps a flag in bit 0, a precision code in bits 1-4, a
 * primary measure kind in bits 5-17 and a secondary kind in bits 18-30. Each field is written with
 * x ^= (v ^ x) & mask, which replaces only the masked bits. Init methods zero the record before
 * packing fields and return the pointer they got, and every Release method has an empty body. The
 * remaining helpers map precisions to powers of ten, compare doubles against a threshold, and read
 * bits or bytes from key-parameter, bit-field and iterator records.
 */
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.GkTypes;
using Selsavio.Cfg;
using std;
using Selsavio.GkMisc;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the double and the header, then packs precision, primary kind and secondary kind,
    /// leaving bit 0 at 0 from the reset. Example: precision 2 with IsDefPrecisionExist gives (2*2
    /// - 15) &amp; 30 = -11 &amp; 30 = 20 in bits 1-4. Primary kind 104 adds 104 &lt;&lt; 5 = 3328,
    /// so the header is 3348 when the secondary kind is 0.
    /// </summary>
    internal static unsafe DoubleIdRecordG* InitQuantityBagWithKinds(
    DoubleIdRecordG* a,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  PrimaryMeasureKind,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  SecondaryMeasureKind,
    int DefValPrecision,
    [MarshalAs(UnmanagedType.U1)]
    bool IsDefPrecisionExist )
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        // (p*2 - 15) & 30 drops bit 0 and keeps the low four bits of p - 8 shifted left by one, so
        // precisions 16 apart store the same code. Without a precision, bits 1-4 are cleared with
        // -31, which is ~30.
        if (IsDefPrecisionExist)
            *(((int*)a)+2) ^=( DefValPrecision*2 - 15 ^ *(((int*)a)+2)      )  & 30;
        else
            *(((int*)a)+2) &= -31;
        *(((int*)a)+2) ^=( (int)PrimaryMeasureKind<<5 ^ *(((int*)a)+2)      )  & 262112;
        *(((int*)a)+2) ^=( (int)SecondaryMeasureKind<<18 ^ *(((int*)a)+2)  )  &  0x7FFC0000;
        return a;
    }

    /// <summary>
    /// Writes fState into bit 0 only. (x ^ h) &amp; 1 is 1 exactly when bit 0 differs from h, and
    /// XOR-ing that flips it, so the precision and kind bits are kept.
    /// </summary>
    internal static unsafe void SetQuantityBagFlag(
    DoubleIdRecordG* a,
    [MarshalAs(UnmanagedType.U1)]
    bool fState )
    { 
        int s;
        if(!fState)
            s = 0;
        else
            s = 1;
        int h=s;
        *(((int*)a)+2) ^=( *(((int*)a)+2) ^ h  ) & 1;
    }

    /// <summary>
    /// Clears bit 0 with -2, which has every bit set except bit 0. The double and the other header
    /// fields stay as they are.
    /// </summary>
    internal static unsafe DoubleIdRecordG* ClearQuantityBagFlag( DoubleIdRecordG* a )
    { 
        *(((int*)a)+2) &= -2;
        return a;
    }
    /// <summary>
    /// Packs the header exactly as InitQuantityBagWithKinds does, but on a DoubleIdRecordH, and
    /// then clears bit 0 explicitly.
    /// </summary>
    internal static unsafe DoubleIdRecordH* InitQuantityBagPlainWithKinds(
    DoubleIdRecordH* a,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  PrimaryMeasureKind,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  SecondaryMeasureKind,
    int DefValPrecision,
    [MarshalAs(UnmanagedType.U1)]
    bool IsDefPrecisionExist )
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        if (IsDefPrecisionExist)
            *(((int*)a)+2) ^=( DefValPrecision*2 - 15 ^ *(((int*)a)+2)      )  & 30;
        else
            *(((int*)a)+2) &= -31;
        *(((int*)a)+2) ^=( (int)PrimaryMeasureKind<<5 ^ *(((int*)a)+2)      )  & 262112;
        *(((int*)a)+2) ^=( (int)SecondaryMeasureKind<<18 ^ *(((int*)a)+2)  )  &  0x7FFC0000;
        *(((int*)a)+2) &= -2;
        return a;
    }
    /// <summary>
    /// ReturnsTrue, ReturnsOne, ReturnsZeroMeasureKind and ReturnsMeasureKind104 give true, 1, 0
    /// and 104. These equal the precision-present flag, precision, secondary kind and primary kind
    /// that InitBareValue and InitTemperature hard-code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsTrue() 
    { 
        return true;
    }

    internal static int ReturnsOne() 
    { 
        return 1;
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind ReturnsZeroMeasureKind()
    { 
        return 0;
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind ReturnsMeasureKind104()
    { 
        return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)104;
    }
    /// <summary>
    /// &amp; -13 | 18 leaves 18 in bits 1-4, which is (1*2 - 15) &amp; 30, the code for precision
    /// 1. &amp; -258785 | 3328 writes 3328 = 104 &lt;&lt; 5 as the primary kind, &amp; -2147221505
    /// clears bits 18-30, and &amp; -2 clears bit 0. The result, 3346, equals what
    /// InitQuantityBagPlainWithKinds(a, 104, 0, 1, true) writes.
    /// </summary>
    internal static unsafe DoubleIdRecordI* InitBareValue(
    DoubleIdRecordI* a)
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        *(((int*)a)+2) = *(((int*)a)+2) & -13 | 18;
        *(((int*)a)+2) = *(((int*)a)+2) & -258785 | 3328;
        *(((int*)a)+2) &= -2147221505;
        *(((int*)a)+2) &= -2;
        
        return a;
    }
    /// <summary>
    /// Empty body, like every Release method in this class, so calling it leaves the record
    /// unchanged.
    /// </summary>
    internal static unsafe void ReleaseQuantityBag(DoubleIdRecordG* a)
    { 
    }
    
    internal static unsafe void ReleaseQuantityBagPlain(DoubleIdRecordH* a)
    { 
    }
    
    internal static unsafe void ReleaseBareValue(DoubleIdRecordI* a)
    { 
    }
    /// <summary>
    /// Writes the same constant header as InitBareValue, 3346 (precision code for 1, primary kind
    /// 104, secondary kind 0, bit 0 clear), into a CTemperature.
    /// </summary>
    internal static unsafe CTemperature* InitTemperature(
    CTemperature* a)
    { 
            *((double*)a) = 0.0;
            *(((int*)a)+2) = 0;
            *(((int*)a)+2) = *(((int*)a)+2) & -13 | 18;
            *(((int*)a)+2) = *(((int*)a)+2) & -258785 | 3328;
            *(((int*)a)+2) &= -2147221505;
            *(((int*)a)+2) &= -2;
                
        return a;
    }
    
    internal static unsafe void ReleaseBal(
    DoubleIdRecordJ* a)
    { 
    }
    
    internal static unsafe void ReleaseAzv(
    DoubleIdRecordK* a)
    { 
    }
    
    internal static unsafe void ReleaseBam(
    DoubleIdRecordL* a)
    { 
    }
    
    internal static unsafe void ReleaseAzu(
    DoubleIdRecordM* a)
    { 
    }
    
    internal static unsafe void ReleaseBat(
    DoubleIdRecordN* a)
    { 
    }
    
    internal static unsafe void ReleaseDensityUnit(
    CDensityUnit* a)
    { 
    }
    /// <summary>
    /// Maps Precision in -10..10 to 10^Precision by shifting it into switch cases 0..20. For
    /// example, Precision -3 hits case 7 and stores 0.001. Any other value stores 0.0 and returns
    /// false, so *Scale is written on every path.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryGetScaleByPrecision(
    int Precision,
    double* Scale)
    { 
            // In an unchecked context, Precision + 10 wraps negative for values near int.MaxValue,
            // which falls outside 0..20 and takes the failure path.
            switch (Precision+10) {
                case 0:
                    *Scale = 1E-010;
                    return  true;
                case 1:
                    *Scale = 1E-009;
                    return  true;
                case 2:
                    *Scale = 1E-008;
                    return  true;
                case 3:
                    *Scale = 1E-007;
                    return  true;
                case 4:
                    *Scale = 1E-006;
                    return  true;
                case 5:
                    *Scale = 1E-005;
                    return  true;
                case 6:
                    *Scale = 0.0001;
                    return  true;
                case 7:
                    *Scale = 0.001;
                    return  true;
                case 8:
                    *Scale = 0.01;
                    return  true;
                case 9:
                    *Scale = 0.1;
                    return  true;
                case 10:
                    *Scale = 1.0;
                    return  true;
                case 11:
                    *Scale = 10.0;
                    return  true;
                case 12:
                    *Scale = 100.0;
                    return  true;
                case 13:
                    *Scale = 1000.0;
                    return  true;
                case 14:
                    *Scale = 10000.0;
                    return  true;
                case 15:
                    *Scale = 100000.0;
                    return  true;
                case 16:
                    *Scale = 1000000.0;
                    return  true;
                case 17:
                    *Scale = 10000000.0;
                    return  true;
                case 18:
                    *Scale = 100000000.0;
                    return  true;
                case 19:
                    *Scale = 1E+009;
                    return  true;
                case 20:
                    *Scale = 1E+010;
                    return  true;
            }
            *Scale = 0.0;
                    
        return false;
    }
    /// <summary>
    /// Overwrites only the double at offset 0. The header int, and with it the flag, precision and
    /// kinds, is kept.
    /// </summary>
    internal static unsafe void SetQuantityValue(
    DoubleIdRecordO* a, 
    double*Val)
    { 
        *((double*)a) = *Val;
    }
    /// <summary>
    /// &amp; -11 | 20 leaves 20 in bits 1-4, the code (2*2 - 15) &amp; 30 for precision 2, and 3296
    /// = 103 &lt;&lt; 5 becomes the primary kind. The secondary kind and bit 0 are cleared, giving
    /// a header of 3316. Only after that are Value and ValuePrecision passed to
    /// InitDoubleIdRecordP, with the record viewed as a DoubleIdRecordP.
    /// </summary>
    internal static unsafe DoubleIdRecordQ* InitValueWithPrecision(
    DoubleIdRecordQ* a,
    double Value,
    int ValuePrecision)
    { 
        
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        *(((int*)a)+2) = *(((int*)a)+2) & -11 | 20;
        *(((int*)a)+2) = *(((int*)a)+2) & -258817 | 3296;
        *(((int*)a)+2) &= -2147221505;
        *(((int*)a)+2) &= -2;
        InitDoubleIdRecordP((DoubleIdRecordP*)a, Value, ValuePrecision);
                
        return a;
    }
    /// <summary>
    /// Runs the same sequence as InitValueWithPrecision on a CLevel: it writes header 3316
    /// (precision code for 2, primary kind 103), then calls InitDoubleIdRecordP.
    /// </summary>
    internal static unsafe CLevel* InitLevelWithPrecision(
    CLevel* a, 
    double Value, 
    int ValuePrecision)
    { 
    
        
        
            *((double*)a) = 0.0;
            *(((int*)a)+2) = 0;
            *(((int*)a)+2) = *(((int*)a)+2) & -11 | 20;
            *(((int*)a)+2) = *(((int*)a)+2) & -258817 | 3296;
            *(((int*)a)+2) &= -2147221505;
            *(((int*)a)+2) &= -2;
            InitDoubleIdRecordP((DoubleIdRecordP*)a, Value, ValuePrecision);
                    
        return a;
    }
    internal static unsafe void ReleaseLevel(
    CLevel* a)
    { 
    }
    /// <summary>
    /// Uses the same packing as InitQuantityBagWithKinds on a DoubleIdRecordO. A kind above 8191
    /// keeps only its low 13 bits, because 262112 is 8191 &lt;&lt; 5 and 0x7FFC0000 is 8191
    /// &lt;&lt; 18.
    /// </summary>
    internal static unsafe DoubleIdRecordO* InitQuantityWithKinds(
    DoubleIdRecordO* a,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  PrimaryMeasureKind,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  SecondaryMeasureKind,
    int DefValPrecision,
    [MarshalAs(UnmanagedType.U1)]
    bool IsDefPrecisionExist )
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        if (IsDefPrecisionExist)
            *(((int*)a)+2) ^=( DefValPrecision*2 - 15 ^ *(((int*)a)+2)      )  & 30;
        else
            *(((int*)a)+2) &= -31;
        *(((int*)a)+2) ^=( (int)PrimaryMeasureKind<<5 ^ *(((int*)a)+2)      )  & 262112;
        *(((int*)a)+2) ^=( (int)SecondaryMeasureKind<<18 ^ *(((int*)a)+2)  )  &  0x7FFC0000;
        return a;
    }

    /// <summary>
    /// Sets bit 0 of a DoubleIdRecordO header to fState with the XOR-and-mask step, leaving the
    /// other 31 bits as they were.
    /// </summary>
    internal static unsafe void SetQuantityFlag(
    DoubleIdRecordO* a,
    [MarshalAs(UnmanagedType.U1)]
    bool fState )
    { 
        int s;
        if(!fState)
            s = 0;
        else
            s = 1;
        int h=s;
        *(((int*)a)+2) ^=( *(((int*)a)+2) ^ h  ) & 1;
    }

    internal static unsafe DoubleIdRecordO* ClearQuantityFlag( DoubleIdRecordO* a )
    { 
        *(((int*)a)+2) &= -2;
        return a;
    }
    /// <summary>
    /// Packs the header like InitQuantityWithKinds, but on a DoubleIdRecordP, and then clears bit 0
    /// explicitly.
    /// </summary>
    internal static unsafe DoubleIdRecordP* InitPlainQuantityWithKinds(
    DoubleIdRecordP* a,
    
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  PrimaryMeasureKind,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  SecondaryMeasureKind,
    int DefValPrecision,
    [MarshalAs(UnmanagedType.U1)]
    bool IsDefPrecisionExist )
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        if (IsDefPrecisionExist)
            *(((int*)a)+2) ^=( DefValPrecision*2 - 15 ^ *(((int*)a)+2)      )  & 30;
        else
            *(((int*)a)+2) &= -31;
        *(((int*)a)+2) ^=( (int)PrimaryMeasureKind<<5 ^ *(((int*)a)+2)      )  & 262112;
        *(((int*)a)+2) ^=( (int)SecondaryMeasureKind<<18 ^ *(((int*)a)+2)  )  &  0x7FFC0000;
        *(((int*)a)+2) &= -2;
        return a;
    }
    /// <summary>
    /// ReturnsTrueAlt, ReturnsTwo, ReturnsZeroKindAlt and ReturnsMeasureKind103 give true, 2, 0 and
    /// 103. These match the precision-present flag, precision 2, secondary kind 0 and primary kind
    /// 103 that InitValueDefault and InitLevelDefault write.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsTrueAlt() 
    { 
        return true;
    }

    internal static int ReturnsTwo() 
    { 
        return 2;
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind ReturnsZeroKindAlt()
    { 
        return 0;
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind ReturnsMeasureKind103()
    { 
        return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)103;
    }
    /// <summary>
    /// Writes the same header, 3316, as InitValueWithPrecision but stops there: the double stays
    /// 0.0 and InitDoubleIdRecordP is not called.
    /// </summary>
    internal static unsafe DoubleIdRecordQ* InitValueDefault(
    DoubleIdRecordQ* a)
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        *(((int*)a)+2) = *(((int*)a)+2) & -11 | 20;
        *(((int*)a)+2) = *(((int*)a)+2) & -258817 | 3296;
        *(((int*)a)+2) &= -2147221505;
        *(((int*)a)+2) &= -2;
        return a;
    }
    internal static unsafe void ReleaseQuantity(DoubleIdRecordO* a)
    { 
    }
    
    internal static unsafe void ReleasePlainQuantity(DoubleIdRecordP* a)
    { 
    }
    
    internal static unsafe void ReleaseValue(DoubleIdRecordQ* a)
    { 
    }
    /// <summary>
    /// Does for a CLevel what InitValueDefault does: the double becomes 0.0 and the header 3316.
    /// </summary>
    internal static unsafe CLevel* InitLevelDefault(
    CLevel* a)
    { 
            *((double*)a) = 0.0;
            *(((int*)a)+2) = 0;
            *(((int*)a)+2) = *(((int*)a)+2) & -11 | 20;
            *(((int*)a)+2) = *(((int*)a)+2) & -258817 | 3296;
            *(((int*)a)+2) &= -2147221505;
            *(((int*)a)+2) &= -2;
        
        return a;
    }
    /// <summary>
    /// Uses the same table as TryGetScaleByPrecision. For example, 4 hits case 14 and yields
    /// 10000.0 and true, while anything outside -10..10 yields 0.0 and false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TryGetScaleByPrecisionAlt(
    int Precision,
    double* Scale)
    { 
            switch (Precision+10) {
                case 0:
                    *Scale = 1E-010;
                    return  true;
                case 1:
                    *Scale = 1E-009;
                    return  true;
                case 2:
                    *Scale = 1E-008;
                    return  true;
                case 3:
                    *Scale = 1E-007;
                    return  true;
                case 4:
                    *Scale = 1E-006;
                    return  true;
                case 5:
                    *Scale = 1E-005;
                    return  true;
                case 6:
                    *Scale = 0.0001;
                    return  true;
                case 7:
                    *Scale = 0.001;
                    return  true;
                case 8:
                    *Scale = 0.01;
                    return  true;
                case 9:
                    *Scale = 0.1;
                    return  true;
                case 10:
                    *Scale = 1.0;
                    return  true;
                case 11:
                    *Scale = 10.0;
                    return  true;
                case 12:
                    *Scale = 100.0;
                    return  true;
                case 13:
                    *Scale = 1000.0;
                    return  true;
                case 14:
                    *Scale = 10000.0;
                    return  true;
                case 15:
                    *Scale = 100000.0;
                    return  true;
                case 16:
                    *Scale = 1000000.0;
                    return  true;
                case 17:
                    *Scale = 10000000.0;
                    return  true;
                case 18:
                    *Scale = 100000000.0;
                    return  true;
                case 19:
                    *Scale = 1E+009;
                    return  true;
                case 20:
                    *Scale = 1E+010;
                    return  true;
            }
            *Scale = 0.0;
                    
        return false;
    }
    /// <summary>
    /// Negates only when *v &lt; 0.0, so NaN and -0.0 fail the test and come back unchanged. For
    /// example, -2.5 gives 0.0 - (-2.5) = 2.5.
    /// </summary>
    internal static unsafe double AbsoluteValue(
    double* v)
    { 
        double d;
        if (*v<0.0)
            d = 0.0 - *v;
        else
            d = *v;
        return d;
    }
    /// <summary>
    /// True when |*v1 - *v2| is strictly below *Threshold. For example, 1.05 and 1.0 with Threshold
    /// 0.1 give a distance near 0.05 and true, while a distance equal to the threshold gives false.
    /// A threshold of 0 or less, or any NaN, yields false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWithinThreshold(
    double* v1,
    double* v2,
    double* Threshold)
    { 
        double deltaVal = *v1 - *v2;
        double d;
        if (deltaVal<0.0)
            d = 0.0 - deltaVal;
        else
            d = deltaVal;
        int success;
        if (d < *Threshold)
            success = 1;
        else
            success = 0;
        return  success!=0;
    }
    /// <summary>
    /// Runs the IsWithinThreshold test with *v2 fixed at 0.0, so 0.0 itself passes only when the
    /// threshold is positive.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNearZero(
    double* v1,
    double* Threshold)
    { 
        double deltaVal = *v1 - 0.0;
        double d;
        if (deltaVal<0.0)
            d = 0.0 - deltaVal;
        else
            d = deltaVal;
        int success;
        if (d < *Threshold)
            success = 1;
        else
            success = 0;
        return  success != 0;
    }
    
    /// <summary>
    /// SetBaqValue, SetBarValue and SetBasValue each overwrite just the double at offset 0. For the
    /// DoubleIdRecord types, the header at offset 8 is left alone.
    /// </summary>
    internal static unsafe void SetBaqValue(DoubleRecordA* a, double* Val)
    { 
        *((double*)a) = *Val;
    }
    
    internal static unsafe void SetBarValue(DoubleIdRecordY* a, double* Val)
    { 
        *((double*)a) = *Val;
    }
    
    internal static unsafe void SetBasValue(DoubleIdRecordR* a, double* Val)
    { 
        *((double*)a) = *Val;
    }
    /// <summary>
    /// &amp; -31 clears the precision bits, 3232 = 101 &lt;&lt; 5 is written as the primary kind,
    /// and the secondary kind and bit 0 are cleared, giving a header of 3232. Value and
    /// ValuePrecision then go to InitDoubleIdRecordS, with the record viewed as a DoubleIdRecordS.
    /// </summary>
    internal static unsafe DoubleIdRecordT* InitAzsWithPrecision(
    DoubleIdRecordT* a,
    double Value,
    int ValuePrecision)
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        *(((int*)a)+2) = *(((int*)a)+2) & -31;
        *(((int*)a)+2) = *(((int*)a)+2) & -258881 | 3232;
        *(((int*)a)+2) &= -2147221505;
        *(((int*)a)+2) &= -2;
        InitDoubleIdRecordS((DoubleIdRecordS*)a, Value, ValuePrecision);
        return a;
    }
    /// <summary>
    /// Does for a CJustValue what InitAzsWithPrecision does: it writes header 3232 with no
    /// precision code, then calls InitDoubleIdRecordS.
    /// </summary>
    internal static unsafe CJustValue* InitJustValueWithPrecision(
    CJustValue* a,
    double Value, 
    int ValuePrecision)
    { 
            *((double*)a) = 0.0;
            *(((int*)a)+2) = 0;
            *(((int*)a)+2) = *(((int*)a)+2) & -31;
            *(((int*)a)+2) = *(((int*)a)+2) & -258881 | 3232;
            *(((int*)a)+2) &= -2147221505;
            *(((int*)a)+2) &= -2;
            InitDoubleIdRecordS((DoubleIdRecordS*)a, Value, ValuePrecision);
                
        return a;
    }
    internal static unsafe void ReleaseJustValue(
    CJustValue* a)
    { 
    }
    /// <summary>
    /// A DoubleRecordA is set through its double alone, and nothing past its first 8 bytes is
    /// written.
    /// </summary>
    internal static unsafe DoubleRecordA* InitBaqWithValue(
    DoubleRecordA* a, 
    double InitVal)
    { 
        *((double*)a) = InitVal;
        return a;
    }
    /// <summary>
    /// IntRecordG carries the packed header at offset 0 with no double in front. The SetBau methods
    /// below edit this int with the same masks used at offset 8 elsewhere.
    /// </summary>
    internal static unsafe IntRecordG* InitBauZero(
    IntRecordG* a)
    { 
        *((int*)a) = 0;
        return a;
    }
    /// <summary>
    /// InitBaxZero, InitBarZero and InitBawZero zero both the double and the int after it, which
    /// gives flag 0, precision code 0 and kinds 0.
    /// </summary>
    internal static unsafe DoubleIdRecordX* InitBaxZero(
    DoubleIdRecordX* a)
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        return a;
    }
    internal static unsafe DoubleIdRecordY* InitBarZero(
    DoubleIdRecordY* a)
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        return a;
    }
    internal static unsafe DoubleIdRecordZ* InitBawZero(
    DoubleIdRecordZ* a)
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        return a;
    }
    /// <summary>
    /// Replaces bits 1-4 with (PrecisionValue*2 - 15) &amp; 30. For example, 5 gives -5 &amp; 30 =
    /// 26, and 21 stores the same 26.
    /// </summary>
    internal static unsafe void SetBauPrecision(
    IntRecordG* a,
    int PrecisionValue)
    { 
            *((int*)a) ^=( PrecisionValue*2 - 15 ^ *((int*)a) )  & 30;
    }
    
    /// <summary>
    /// Zeroes bits 1-4 through -31 and keeps the flag and kind bits.
    /// </summary>
    internal static unsafe void ClearBauPrecision( IntRecordG* a )
    { 
        *((int*)a) &= -31;
    }
    
    /// <summary>
    /// Writes the precision code when IsDefPrecExist is true and clears the field otherwise, which
    /// is the same branch the WithKinds initialisers take.
    /// </summary>
    internal static unsafe void SetBauPrecisionIfExists(
    IntRecordG* a,
    int PrecisionValue,
    [MarshalAs(UnmanagedType.U1)]
    bool IsDefPrecExist)
    { 
            if (IsDefPrecExist)
                *((int*)a) ^=( PrecisionValue*2 - 15 ^ *((int*)a) )  & 30;
            else
                *((int*)a) &= -31;
        
    }
    
    /// <summary>
    /// Writes Value into bits 5-17. For example, kind 104 becomes 3328, and any value above 8191
    /// loses its high bits.
    /// </summary>
    internal static unsafe void SetBauPrimaryKind(
    IntRecordG* a, 
    CGkTypesMesureKindsDefForQuantity.TMeasureKind Value)
    { 
            *((int*)a) ^=( (int)Value<<5 ^ *((int*)a)   )  & 262112;
        
    }
    
    /// <summary>
    /// Writes Value into bits 18-30. Bit 31 is never changed, and any bits of Value above the 13th
    /// are shifted out or masked off.
    /// </summary>
    internal static unsafe void SetBauSecondaryKind(
    IntRecordG* a, 
    CGkTypesMesureKindsDefForQuantity.TMeasureKind Value)
    { 
            *((int*)a) ^=( (int)Value<<18 ^ *((int*)a)  )  &  0x7FFC0000;
        
    }
    /// <summary>
    /// Runs the same zero-then-pack sequence as InitQuantityWithKinds on a DoubleIdRecordR, leaving
    /// bit 0 at 0.
    /// </summary>
    internal static unsafe DoubleIdRecordR* InitBasWithKinds(
    DoubleIdRecordR* a,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  PrimaryMeasureKind,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind  SecondaryMeasureKind,
    int DefValPrecision,
    [MarshalAs(UnmanagedType.U1)]
    bool IsDefPrecisionExist )
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        if (IsDefPrecisionExist)
            *(((int*)a)+2) ^=( DefValPrecision*2 - 15 ^ *(((int*)a)+2)      )  & 30;
        else
            *(((int*)a)+2) &= -31;
        *(((int*)a)+2) ^=( (int)PrimaryMeasureKind<<5 ^ *(((int*)a)+2)      )  & 262112;
        *(((int*)a)+2) ^=( (int)SecondaryMeasureKind<<18 ^ *(((int*)a)+2)  )  &  0x7FFC0000;
        return a;
    }

    /// <summary>
    /// Puts fState into bit 0 of the IntRecordG int, where the header starts at offset 0.
    /// </summary>
    internal static unsafe void SetBauFlag(
    IntRecordG* a,
    [MarshalAs(UnmanagedType.U1)]
    bool fState )
    { 
        int s;
        if(!fState)
            s = 0;
        else
            s = 1;
        int h=s;
        *((int*)a) ^=( *((int*)a) ^ h  ) & 1;
    }

    internal static unsafe void SetBasFlag(
    DoubleIdRecordR* a,
    [MarshalAs(UnmanagedType.U1)]
    bool fState)
    { 
        int s;
        if(!fState)
            s = 0;
        else
            s = 1;
        int h=s;
        *(((int*)a)+2) ^=( *(((int*)a)+2) ^ h  ) & 1;
    }

    internal static unsafe DoubleIdRecordR* ClearBasFlag(
    DoubleIdRecordR* a)
    { 
        *(((int*)a)+2) &= -2;
        return a;
    }
    /// <summary>
    /// Packs the header like InitBasWithKinds, but on a DoubleIdRecordS, and then clears bit 0.
    /// </summary>
    internal static unsafe DoubleIdRecordS* InitAztWithKinds(
    DoubleIdRecordS* a, 
    CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind,
    CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind,
    int DefValPrecision,
    [MarshalAs(UnmanagedType.U1)]
    bool IsDefPrecisionExist)
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        if (IsDefPrecisionExist)
            *(((int*)a)+2) ^=( DefValPrecision*2 - 15 ^ *(((int*)a)+2)      )  & 30;
        else
            *(((int*)a)+2) &= -31;
        *(((int*)a)+2) ^=( (int)PrimaryMeasureKind<<5 ^ *(((int*)a)+2)      )  & 262112;
        *(((int*)a)+2) ^=( (int)SecondaryMeasureKind<<18 ^ *(((int*)a)+2)  )  &  0x7FFC0000;
        *(((int*)a)+2) &= -2;
        return a;
    }
    /// <summary>
    /// ReturnsFalse, ReturnsZero, ReturnsZeroKindThird and ReturnsMeasureKind101 give false, 0, 0
    /// and 101. With precision absent, packing them yields the header 3232 that InitAzsDefault and
    /// InitJustValueDefault write.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ReturnsFalse() 
    { 
        return false;
    }

    internal static int ReturnsZero() 
    { 
        return 0;
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind ReturnsZeroKindThird()
    { 
        return 0;
    }

    internal static CGkTypesMesureKindsDefForQuantity.TMeasureKind ReturnsMeasureKind101()
    { 
        return (CGkTypesMesureKindsDefForQuantity.TMeasureKind)101;
    }
    /// <summary>
    /// Writes header 3232 (no precision code, primary kind 101) and leaves the double at 0.0,
    /// without calling InitDoubleIdRecordS.
    /// </summary>
    internal static unsafe DoubleIdRecordT* InitAzsDefault(
    DoubleIdRecordT* a)
    { 
        *((double*)a) = 0.0;
        *(((int*)a)+2) = 0;
        *(((int*)a)+2) = *(((int*)a)+2) & -31;
        *(((int*)a)+2) = *(((int*)a)+2) & -258881 | 3232;
        *(((int*)a)+2) &= -2147221505;
        *(((int*)a)+2) &= -2;
        return a;
    }
    internal static unsafe void ReleaseBas(DoubleIdRecordR* a)
    { 
    }
    
    internal static unsafe void ReleaseAzt(DoubleIdRecordS* a)
    { 
    }
    
    internal static unsafe void ReleaseAzs(DoubleIdRecordT* a)
    { 
    }
    internal static unsafe CJustValue* InitJustValueDefault(
    CJustValue* a)
    { 
            *((double*)a) = 0.0;
            *(((int*)a)+2) = 0;
            *(((int*)a)+2) = *(((int*)a)+2) & -31;
            *(((int*)a)+2) = *(((int*)a)+2) & -258881 | 3232;
            *(((int*)a)+2) &= -2147221505;
            *(((int*)a)+2) &= -2;
        
        return a;
    }
    /// <summary>
    /// Every Release method from here down to ReleaseMoneyUnit has an empty body.
    /// </summary>
    internal static unsafe void ReleaseBai(DoubleIdRecordU* a)
    { 
    }
    
    internal static unsafe void ReleaseBae(
    DoubleIdRecordV* a)
    { 
    }
    
    internal static unsafe void ReleaseBan(DoubleIdRecordW* a)
    { 
    }
    
    internal static unsafe void ReleasePriceUnit(CPriceUnit* a)
    { 
    }
    
    internal static unsafe void ReleaseBaj(
    DoubleIdRecordAA* a)
    { 
    }
    
    internal static unsafe void ReleaseBac(
    DoubleIdRecordAB* a)
    { 
    }
    
    internal static unsafe void ReleaseBao(
    DoubleIdRecordAC* a)
    { 
    }
    
    internal static unsafe void ReleaseSalableUnit(CSalableUnit* a)
    { 
    }
    
    internal static unsafe void ReleaseBonus(CBonus* a)
    { 
    }
    
    internal static unsafe void ReleaseBaqDef(
    DoubleRecordA* a)
    { 
    }
    
    internal static unsafe void ReleaseBauDef(IntRecordG* a)
    { 
    }
    
    internal static unsafe void ReleaseBaxDef(
    DoubleIdRecordX* a)
    { 
    }
    
    internal static unsafe void ReleaseBarDef(
    DoubleIdRecordY* a)
    { 
    }
    
    internal static unsafe void ReleaseBawDef(
    DoubleIdRecordZ* a)
    { 
    }
    
    internal static unsafe void ReleaseBak(
    DoubleIdRecordA* a)
    { 
    }
    
    internal static unsafe void ReleaseBad(
    DoubleIdRecordB* a)
    { 
    }
    
    internal static unsafe void ReleaseBap(
    DoubleIdRecordC* a)
    { 
    }
    
    internal static unsafe void ReleaseMoneyUnit(CMoneyUnit* a)
    { 
    }
    /// <summary>
    /// True when any bit set in *Msk is also set in the first int of the BitField, so a mask of 0
    /// gives false. HasFlagMask runs the identical test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMaskedFlag(
    Selsavio.GkMisc.BitField* a, 
    uint* Msk)
    {   
            
        int d;
        if (((uint)(*((int*)Msk) & *((int*)a) )  )  == 0  )
            d = 0;
        else
            d = 1;
        
        return  d != 0;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlagMask(
    Selsavio.GkMisc.BitField* a, 
    uint* FlgMsk)
    {   
            int d;
        
        if (((uint)(*((int*)FlgMsk) & *((int*)a))) == 0)
            d = 0;
        else
            d = 1;
        
        return  d!=0;
    }
    /// <summary>
    /// ReturnsFlagOne, ReturnsFlagTwo, ReturnsFlagFour and ReturnsFlagEight give the single-bit
    /// masks for bits 0-3, which are the bits HasKeyFlagBit0 to HasKeyFlagBit3 test.
    /// </summary>
    internal static uint ReturnsFlagOne()
    { 
        return 1;
    }
    /// <summary>
    /// Tests bit 0 of the first int of the CKeyParams. The next three methods shift right by 1, 2
    /// or 3 before masking with 1, so each returns a single bit.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasKeyFlagBit0(
    CConfigHotKey.CKeyParams* a)
    { 
        return ((int)((uint)(*((int*)a) & 1 )  )> 0);
    }
    internal static uint ReturnsFlagTwo()
    { 
        return 2;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasKeyFlagBit1(
    CConfigHotKey.CKeyParams* a) 
    { 
        return ((int)(( ((uint)(*((int*)a))  >> 1) & 1)  )> 0);
    }
    internal static uint ReturnsFlagFour()
    { 
        return 4;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasKeyFlagBit2(
    CConfigHotKey.CKeyParams* a)
    { 
        return ((int)(( ((uint)(*((int*)a))  >> 2) & 1)  )> 0);
    }
    internal static uint ReturnsFlagEight()
    { 
        return 8;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasKeyFlagBit3(
    CConfigHotKey.CKeyParams* a)
    { 
        return ((int)(( ((uint)(*((int*)a))  >> 3) & 1)  )> 0);
    }
    /// <summary>
    /// Gives 8, the same value as ReturnsFlagEight.
    /// </summary>
    internal static uint ReturnsFlagEightAlt()
    { 
        return 8;
    }
    
    /// <summary>
    /// 255 covers the single byte that GetKeyCode returns.
    /// </summary>
    internal static uint ReturnsByteMask()
    { 
        return 255;
    }
    
    /// <summary>
    /// Reads the byte at offset 1 of the CKeyParams, so the result is always in 0-255. On a
    /// little-endian host these are bits 8-15 of the int whose bits 0-3 the HasKeyFlagBit methods
    /// test.
    /// </summary>
    internal static unsafe uint GetKeyCode(
    CConfigHotKey.CKeyParams* a)
    { 
        return *(((byte*)a)+1);
    }
    
    /// <summary>
    /// Copies the int at offset 0 of the MiscAca into the first int of h and returns h.
    /// </summary>
    internal static unsafe ConfigHotKeyIterator* ReadFirstInt(
    MiscAca* a, 
    ConfigHotKeyIterator* h)
    { 
        *((int*)h) = *((int*)a);
        return h;
    }
    
    /// <summary>
    /// Copies the int at offset 4, the one right after the int that ReadFirstInt reads.
    /// </summary>
    internal static unsafe ConfigHotKeyIterator* ReadSecondInt(
    MiscAca* a,
    ConfigHotKeyIterator* h)
    { 
        *((int*)h) = *(((int*)a)+1);
        return h;
    }
}
