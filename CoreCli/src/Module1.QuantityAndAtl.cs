/*
 * Reads and writes fixed-layout native records through raw pointers, most of them a double at
 * offset 0 followed by a packed 32-bit word (at offset 8, or at offset 0 for hc). In that word bit
 * 0 is a flag, bits 1-4 hold a biased precision, bits 5-17 a primary measure kind and bits 18-30 a
 * secondary kind. The initializers (bdn, bdp, bee, ben) zero a record before packing these fields,
 * the bc* readers unpack them with shift pairs, and beb and bec set the flag. bdu turns a
 * precision between -10 and 10 into a power-of-ten scale. The remaining methods handle BSTRs,
 * VARIANTs, handles, registry keys, buffers and exception objects by direct field copies that move
 * or detach ownership, and several bodies are empty.
 */
using System;
using System.Text;
using Selsavio.File.Log;
using Selsavio.GkTypes;
using ATL;

internal partial class Module1
	{		
		/// <summary>
		/// Reads the packed word at offset 8 and isolates bits 18-30, the secondary kind. Shifting
		/// left by 1 drops bit 31, and the arithmetic shift right by 19 brings bit 18 down to bit
		/// 0, sign-extending from bit 30. A stored kind of 4096 or more therefore reads back
		/// negative, so only kinds 0..4095 compare as they were stored.
		/// </summary>
		internal static unsafe bool bcq(BasicDefinitions.he* a,
                                 BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
		{
		    return (*(int*)((byte*)a + 8) << 1 >> 19 == (int)MeasureKind) ? true : false;
		}
		
		/// <summary>
		/// Same test on bits 5-17, the primary kind: &lt;&lt;14 discards bits 18 and up, and
		/// &gt;&gt;19 moves bit 5 to bit 0 with sign extension from bit 17. Example: word 3232
		/// (bits 5, 7, 10, 11) gives 3232&lt;&lt;14&gt;&gt;19 = 101.
		/// </summary>
		internal static unsafe bool bcr(BasicDefinitions.he* a,
                                 BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
		{
		    return (*(int*)((byte*)a + 8) << 14 >> 19 == (int)MeasureKind) ? true : false;
		}
		
		/// <summary>
		/// Returns bit 0 of the word at offset 0 of an hc; the unsigned shifts keep exactly that
		/// bit, so no sign extension happens here.
		/// </summary>
		internal static unsafe bool bcs(BasicDefinitions.hc* a)
		{
		    return (((uint)*(int*)a << 31) >> 31 != 0U) ? true : false;
		}

		/// <summary>
		/// Kind 0 is what bds returns and what bde, bdg and the other word-clearing initializers
		/// leave in both kind fields.
		/// </summary>
		internal static bool bct(BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind MeasureKind)
		{
		    return (MeasureKind == 0);
		}
		
		/// <summary>
		/// Primary kind from an hc, whose packed word sits at offset 0 rather than 8; same shift
		/// pair and signed 13-bit range as bcr.
		/// </summary>
		internal static unsafe BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind bcu(BasicDefinitions.hc* a)
		{
		    return (BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(((int*)a)[0] << 14 >> 19);
		}
		
		
		/// <summary>
		/// Primary kind from the word at offset 8 of an he.
		/// </summary>
		internal static unsafe BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind bcv(BasicDefinitions.he* a)
		{
		    return (BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)(((int*)((byte*)a + 8))[0] << 14 >> 19);
		}
		
		/// <summary>
		/// 262112 is the mask of bits 5-17, so this is true exactly when the primary kind is 0,
		/// without any shifting; bcx is identical.
		/// </summary>
		internal static unsafe bool bcw(BasicDefinitions.he* a)
		{
		    return ((((int*)((byte*)a + 8))[0] & 262112) == 0) ? true : false;
		}
		
		internal static unsafe bool bcx(BasicDefinitions.he* a)
		{
		    return ((((int*)((byte*)a + 8))[0] & 262112) == 0) ? true : false;
		}
		
		/// <summary>
		/// Returns false only when flag bit 0 is set and the primary kind is nonzero; a clear flag
		/// or a kind of 0 gives true. Example: word 3233 (flag plus kind 101) gives false, while
		/// word 3232 gives true.
		/// </summary>
		internal static unsafe bool bcy(hf* a)
		{
		    return (((((int*)((byte*)a + 8))[0] & 1) != 0) && ((((int*)((byte*)a + 8))[0] & 262112) != 0)) ? false : true;
		}
		
		/// <summary>
		/// bcz, bda and bdb read the double at offset 0 of their record.
		/// </summary>
		internal static unsafe double bcz(BasicDefinitions.hg* a)
		{
		    return ((double*)a)[0];
		}
		
		internal static unsafe double bda(BasicDefinitions.he* a)
		{
		    return ((double*)a)[0];
		}
		
		internal static unsafe double bdb(hf* a)
		{
		    return ((double*)a)[0];
		}
		
		/// <summary>
		/// Empty body: calling it leaves the record untouched.
		/// </summary>
		internal static unsafe void bdc(CJustValue* a)
		{
            ;
		}
		
		/// <summary>
		/// Stores InitVal at offset 0 and returns a; the bytes after the double are not written.
		/// </summary>
		internal static unsafe BasicDefinitions.hg* bdd(BasicDefinitions.hg* a, double InitVal)
		{
		    ((double*)a)[0] = InitVal;
		    return a;
		}
		
		/// <summary>
		/// Clears the whole packed word of an hc, so flag, precision and both kinds become 0.
		/// </summary>
		internal static unsafe BasicDefinitions.hc* bde(BasicDefinitions.hc* a)
		{
		    ((int*)a)[0] = 0;
		    return a;
		}
		
		/// <summary>
		/// bdf, bdg and bdh zero the double and the word at offset 8 and return a; none of them
		/// sets a precision or a kind.
		/// </summary>
		internal static unsafe BasicDefinitions.hh* bdf(BasicDefinitions.hh* a)
		{
		    ((double*)a)[0] = 0.0;
		    ((int*)((byte*)a + 8))[0] = 0;
		    return a;
		}

		internal static unsafe BasicDefinitions.he* bdg(BasicDefinitions.he* a)
		{
		    ((double*)a)[0] = 0.0;
		    ((int*)((byte*)a + 8))[0] = 0;
		    return a;
		}
		
		internal static unsafe BasicDefinitions.hi* bdh(BasicDefinitions.hi* a)
		{
		    ((double*)a)[0] = 0.0;
		    ((int*)((byte*)a + 8))[0] = 0;
		    return a;
		}

		/// <summary>
		/// Writes into bits 1-4 with the xor-mask pattern old ^ ((new ^ old) &amp; mask), leaving
		/// every other bit alone. The stored field is (PrecisionValue - 8) mod 16, because (2P -
		/// 15) &amp; 30 equals (2P - 16) &amp; 30. P = 3 gives -9 &amp; 30 = 22, a field of 11, and
		/// P = 8 gives a field of 0. Precisions 16 apart therefore store the same bits.
		/// </summary>
		internal static unsafe void bdi(BasicDefinitions.hc* a, int PrecisionValue)
		{
		    ((int*)a)[0] = ((int*)a)[0] ^ (((PrecisionValue << 1) - 15 ^ ((int*)a)[0]) & 30);
		}

		/// <summary>
		/// -31 is ~30, so this clears bits 1-4 and nothing else.
		/// </summary>
		internal static unsafe void bdj(BasicDefinitions.hc* a)
		{
		    ((int*)a)[0] = ((int*)a)[0] & -31;
		}

		/// <summary>
		/// Applies bdi's encoding when IsDefPrecExist is true and bdj's clearing otherwise, with
		/// both written inline.
		/// </summary>
		internal static unsafe void bdk(BasicDefinitions.hc* a, int PrecisionValue, bool IsDefPrecExist)
		{
		    if (IsDefPrecExist)
		    {
                ((int*)a)[0] = ((int*)a)[0] ^ (((PrecisionValue << 1) - 15 ^ ((int*)a)[0]) & 30);
		    }
		    else
		    {
                ((int*)a)[0] = ((int*)a)[0] & -31;
		    }
		}

		/// <summary>
		/// Packs Value into bits 5-17 with the same xor-mask pattern. Bits of Value above bit 12
		/// fall outside the mask, so Value 8192 is stored as 0.
		/// </summary>
		internal static unsafe void bdl(BasicDefinitions.hc* a, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind Value)
		{
		    ((int*)a)[0] = ((int*)a)[0] ^ ((((int)Value << 5) ^ ((int*)a)[0]) & 262112);
		}

		/// <summary>
		/// Packs Value into bits 18-30; bit 31 lies outside the mask 2147221504 and is never
		/// changed here.
		/// </summary>
		internal static unsafe void bdm(BasicDefinitions.hc* a, BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind Value)
		{
		    ((int*)a)[0] = ((int*)a)[0] ^ ((((int)Value << 18) ^ ((int*)a)[0]) & 2147221504);
		}
		
		/// <summary>
		/// Zeroes the value and the word, then packs the precision as bdk does and the two kinds as
		/// bdl and bdm do, all on the word at offset 8. The three field writes use disjoint masks,
		/// so only the zeroing must come first. Flag bit 0 stays 0. Example: kinds 101 and 2 with
		/// precision 3 present give 2&lt;&lt;18 + 101&lt;&lt;5 + 22 = 527542.
		/// </summary>
		internal static unsafe hf* bdn(hf* a,
		                               BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind,
		                               BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind,
		                               int DefValPrecision,
		                               bool IsDefPrecisionExist)
		{
		    ((double*)a)[0] = 0.0;
		    ((int*)((byte*)a + 8))[0] = 0;
		    // Without a default precision the field is cleared, which on the freshly zeroed word
		    // changes nothing.
		    if (IsDefPrecisionExist)
		    {
                ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] ^ (((DefValPrecision << 1) - 15 ^ ((int*)((byte*)a + 8))[0]) & 30);
		    }
		    else
		    {
                ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -31;
		    }

            ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] ^ ((((int)PrimaryMeasureKind << 5) ^ ((int*)((byte*)a + 8))[0]) & 262112);

            ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] ^ ((((int)SecondaryMeasureKind << 18) ^ ((int*)((byte*)a + 8))[0]) & 2147221504);

            return a;
		}
		
		/// <summary>
		/// -2 is ~1, so this clears only flag bit 0.
		/// </summary>
		internal static unsafe hf* bdo(hf* a)
		{
		    ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -2;
		    return a;
		}
		
		/// <summary>
		/// Same packing as bdn, applied to an ha, followed by clearing flag bit 0, which the
		/// zeroing has already left clear.
		/// </summary>
		internal static unsafe ha* bdp(ha* a,
		                               BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind PrimaryMeasureKind,
		                               BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind SecondaryMeasureKind,
		                               int DefValPrecision,
		                               bool IsDefPrecisionExist)
		{
             ((double*)a)[0] = 0.0;
             ((int*)((byte*)a + 8))[0] = 0;
             if (IsDefPrecisionExist)
             {
                 ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] ^ (((DefValPrecision << 1) - 15 ^ ((int*)((byte*)a + 8))[0]) & 30);
             }
             else
             {
                 ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -31;
             }

             ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] ^ ((((int)PrimaryMeasureKind << 5) ^ ((int*)((byte*)a + 8))[0]) & 262112);

             ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] ^ ((((int)SecondaryMeasureKind << 18) ^ ((int*)((byte*)a + 8))[0]) & 2147221504);

             ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -2;
             return a;
		}

		/// <summary>
		/// bdq, bdr and bds return the constants false, 0 and kind 0.
		/// </summary>
		internal static unsafe bool bdq()
		{
            return false;
		}

		internal static int bdr()
		{
            return 0;
		}

		internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind bds()
		{
            return 0;
		}

		/// <summary>
		/// 101 is also the primary kind that bee and ben pack into the word (3232 &gt;&gt; 5).
		/// </summary>
		internal static BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind bdt()
		{
            return (BasicDefinitions.CGkTypesMesureKindsDefForQuantity.TMeasureKind)101;
		}
		
		/// <summary>
		/// For Precision from -10 to 10 inclusive, writes 10 raised to Precision through Scale and
		/// returns true; for example, -3 gives 0.001 and 4 gives 10000.0. Any other value writes
		/// 0.0 and returns false.
		/// </summary>
		internal static unsafe bool bdu(int Precision, double* Scale)
		{
		    bool fRes;
			switch (Precision)
			{
                case -10:
			    {
			        *Scale = 0.0000000001;
			        fRes = true;
			        break;
			    }
                case -9:
                {
                    *Scale = 0.000000001;
                    fRes = true;
                    break;
                }
                case -8:
                {
                    *Scale = 0.00000001;
                    fRes = true;
                    break;
                }
                case -7:
                {
                    *Scale = 0.0000001;
                    fRes = true;
                    break;
                }
                case -6:
                {
                    *Scale = 0.000001;
                    fRes = true;
                    break;
                }
                case -5:
                {
                    *Scale = 0.00001;
                    fRes = true;
                    break;
                }
                case -4:
                {
                    *Scale = 0.0001;
                    fRes = true;
                    break;
                }
                case -3:
                {
                    *Scale = 0.001;
                    fRes = true;
                    break;
                }
                case -2:
                {
                    *Scale = 0.01;
                    fRes = true;
                    break;
                }
                case -1:
                {
                    *Scale = 0.1;
                    fRes = true;
                    break;
                }
                case 0:
                {
                    *Scale = 1.0;
                    fRes = true;
                    break;
                }
                case 1:
                {
                    *Scale = 10.0;
                    fRes = true;
                    break;
                }
                case 2:
                {
                    *Scale = 100.0;
                    fRes = true;
                    break;
                }
                case 3:
                {
                    *Scale = 1000.0;
                    fRes = true;
                    break;
                }
                case 4:
                {
                    *Scale = 10000.0;
                    fRes = true;
                    break;
                }
                case 5:
                {
                    *Scale = 100000.0;
                    fRes = true;
                    break;
                }
                case 6:
                {
                    *Scale = 1000000.0;
                    fRes = true;
                    break;
                }
                case 7:
                {
                    *Scale = 10000000.0;
                    fRes = true;
                    break;
                }
                case 8:
                {
                    *Scale = 100000000.0;
                    fRes = true;
                    break;
                }
                case 9:
                {
                    *Scale = 1000000000.0;
                    fRes = true;
                    break;
                }
                case 10:
                {
                    *Scale = 10000000000.0;
                    fRes = true;
                    break;
                }
                default:
                {
                    *Scale = 0.0;
			        fRes = false;
			        break;
			    }
			}

			return fRes;
		}

		/// <summary>
		/// Absolute value by a sign test. -0.0 is not less than 0.0, so it is returned as is, and
		/// NaN passes through unchanged.
		/// </summary>
		internal static unsafe double bdv(double* v)
		{
		    return (*v) < 0.0 ? 0 - (*v) : *v;
		}

		/// <summary>
		/// True when |v1 - v2| is strictly below Threshold; a difference exactly equal to
		/// Threshold, or any NaN, gives false. Example: 1.0 and 1.05 with threshold 0.1 give about
		/// 0.05 &lt; 0.1, so true.
		/// </summary>
		internal static unsafe bool bdw(double* v1, double* v2, double* Threshold)
		{
		    double diff = *v1 - *v2;

		    return (diff < 0.0 ? 0 - diff : diff) < *Threshold ? true : false;
		}

		/// <summary>
		/// bdw against 0.0: true when |v1| is strictly below Threshold.
		/// </summary>
		internal static unsafe bool bdx(double* v1, double* Threshold)
		{
		    double diff = *v1 - 0.0;

		    return (diff < 0.0 ? 0 - diff : diff) < *Threshold ? true : false;
		}

		/// <summary>
		/// bdy, bdz and bea overwrite only the double at offset 0, so the packed word keeps its
		/// flag, precision and kinds.
		/// </summary>
		internal static unsafe void bdy(BasicDefinitions.hg* a, double* Val)
		{
		    ((double*)a)[0] = *Val;
		}

		internal static unsafe void bdz(BasicDefinitions.he* a, double* Val)
		{
		    ((double*)a)[0] = *Val;
		}

		internal static unsafe void bea(hf* a, double* Val)
		{
		    ((double*)a)[0] = *Val;
		}

		/// <summary>
		/// Sets bit 0 of an hc's word to fState. The write is skipped when the bit already matches,
		/// and &amp; -2 keeps every other bit.
		/// </summary>
		internal static unsafe void beb(BasicDefinitions.hc* a, bool fState)
		{
		    int nCurrentState = fState == false ? 0 : 1;

		    if ((((int*)a)[0] & 1) != nCurrentState)
		    {
		        ((int*)a)[0] = (((int*)a)[0] & -2) | nCurrentState;
		    }
		}

		/// <summary>
		/// Same as beb, for the word at offset 8 of an hf.
		/// </summary>
		internal static unsafe void bec(hf* a, bool fState)
		{
		    int nCurrentState = fState == false ? 0 : 1;

		    if ((((int*)((byte*)a + 8))[0] & 1) != nCurrentState)
		    {
		        ((int*)((byte*)a + 8))[0] = (((int*)((byte*)a + 8))[0] & -2) | nCurrentState;
		    }
		}

		/// <summary>
		/// Builds an hb with fixed kinds, then hands Value and ValuePrecision to bed with the
		/// record cast to ha*. After the zeroing, &amp; -258881 followed by | 3232 sets bits 5-17
		/// to 101, since 258880 + 3232 is the full mask 262112. Because the word was just zeroed,
		/// the precision clear and the later clears of the secondary kind and of flag bit 0 change
		/// nothing.
		/// </summary>
		internal static unsafe hb* bee(hb* a,
		                               double Value,
		                               int ValuePrecision)
		{
		    ((double*)a)[0] = 0.0;
		    ((int*)((byte*)a + 8))[0] = 0;
		    ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -31;
		    ((int*)((byte*)a + 8))[0] = (((int*)((byte*)a + 8))[0] & -258881) | 3232;
		    ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -2147221505;
		    ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -2;
		    bed((ha*)a, Value, ValuePrecision);
		    return a;
		}

		internal static unsafe void bef(BasicDefinitions.hg* a)
		{
            ;
		}

		internal static unsafe void beg(BasicDefinitions.hc* a)
		{
            ;
		}

		internal static unsafe void beh(BasicDefinitions.hh* a)
		{
            ;
		}

		internal static unsafe void bei(BasicDefinitions.he* a)
		{
            ;
		}

		internal static unsafe void bej(BasicDefinitions.hi* a)
		{
            ;
		}

		internal static unsafe void bek(hf* a)
		{
            ;
		}

		internal static unsafe void bel(ha* a)
		{
            ;
		}

		internal static unsafe void bem(hb* a)
		{
            ;
		}

		/// <summary>
		/// Same sequence as bee for a CJustValue: zeroed value, primary kind 101, secondary kind 0,
		/// flag clear, then bed with the record cast to ha*.
		/// </summary>
		internal static unsafe CJustValue* ben(CJustValue* a,
		                                       double Value,
		                                       int ValuePrecision)
		{
		    ((double*)a)[0] = 0.0;
		    ((int*)((byte*)a + 8))[0] = 0;
		    ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -31;
		    ((int*)((byte*)a + 8))[0] = (((int*)((byte*)a + 8))[0] & -258881) | 3232;
		    ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -2147221505;
		    ((int*)((byte*)a + 8))[0] = ((int*)((byte*)a + 8))[0] & -2;
		    bed((ha*)a, Value, ValuePrecision);
		    return a;
		}

        /// <summary>
        /// UnicodeEncoding built with no arguments reads the bytes as little-endian UTF-16, two
        /// bytes per char; a null array throws ArgumentNullException.
        /// </summary>
        internal static string beo(byte[] bytes)
        {
            UnicodeEncoding enc = new UnicodeEncoding();
            return enc.GetString(bytes);
        }

        /// <summary>
        /// Zeroes the first 32-bit field of the source id and returns it.
        /// </summary>
        internal static unsafe CLogRawRecord.CSourcerId* bep(CLogRawRecord.CSourcerId* a)
		{
		    ((int*)a)[0] = 0;
		    return a;
		}


		/// <summary>
		/// Runs DestroyLogFile on a, and passes a to delete as well only when bit 0 of fFlags is
		/// set. The same pointer is returned in both cases.
		/// </summary>
		unsafe internal static void* bes(CLogFile* a, UInt32 fFlags)
		{
		    DestroyLogFile(a);
		    if ((fFlags & 1) != 0)
		    {
		        delete(a);
		    }

		    return a;
		}

		/// <summary>
		/// Reinterprets the CStr as a std.cq for WideStringToManaged; ayh and ayp show both types
		/// being reset at the same offsets.
		/// </summary>
		unsafe internal static string beu(Selsavio.CStr* @string)
        {
            return WideStringToManaged((std.cq*)@string);
        }

        /// <summary>
        /// Reads the 32-bit field at offset 16 as unsigned; right after ayh or ayp it is 0.
        /// </summary>
        unsafe internal static UInt32 bew(std.cq* a)
        {
            return (UInt32)((int*)((byte*)a + 16))[0];
        }

        /// <summary>
        /// bey and bez read the double at offset 0 of their date-time record.
        /// </summary>
        unsafe internal static double bey(RenreTixLib.SysDef.Misc.CMyDateTime * a)
        {
            return *((double*)a);
        }

        unsafe internal static double bez(Selsavio.GkMisc.CDateTime* a)
        {
            return *(double*)a;
        }

        /// <summary>
        /// Resets the record: offset 20 gets 7, offset 16 gets 0, and the first 16-bit unit becomes
        /// 0. ayp does the same for a CStr.
        /// </summary>
        unsafe internal static std.cq* ayh(std.cq* a)
		{
		    ((int*)((byte*)a + 20))[0] = 7;
		    ((int*)((byte*)a + 16))[0] = 0;
		    ((short*)a)[0] = 0;
		    return a;
		}

        unsafe internal static Selsavio.CStr* ayp(Selsavio.CStr* a)
		{
		    ((int*)((byte*)a + 20))[0] = 7;
		    ((int*)((byte*)a + 16))[0] = 0;
		    ((short*)a)[0] = 0;
		    return a;
		}

        /// <summary>
        /// bfa and bim return the result of their counter call unchanged.
        /// </summary>
        unsafe internal static int bfa(Int32* Addend)

		{
		    return CounterOperation(Addend);
		}

        /// <summary>
        /// Stores hr as the first 32-bit field and returns a.
        /// </summary>
        unsafe internal static CAtlException* bfc(CAtlException* a, Int32 hr)
		{
		    ((int*)a)[0] = hr;
		    return a;
		}
		
		
		/// <summary>
		/// Releases the Win32 critical section through DeleteCriticalSection; the return value is 0
		/// on every call.
		/// </summary>
		unsafe internal static int bfe(CComCriticalSection* a)
		{
            DeleteCriticalSection((_RTL_CRITICAL_SECTION*)a);
            return 0;
		}

        /// <summary>
        /// Copies the BSTR held by src into a. A null source gives a null copy. Otherwise
        /// SysAllocStringByteLen allocates a new string of SysStringByteLen(src) bytes copied from
        /// src, so embedded nulls survive and a does not share src's buffer. a is written before
        /// the check, so it holds null when ThrowHResult is called after a failed allocation.
        /// </summary>
        unsafe internal static CComBSTR* bfi(CComBSTR* a, CComBSTR* src)
        {
            void* v;

            if (((int*)src)[0] == 0)
            {
                v = null;
            }
            else if (((int*)src)[0] != 0)
            {
                v = SysAllocStringByteLen((sbyte*)((int*)src)[0], SysStringByteLen((char*)((int*)src)[0]));
            }
            else
            {
                v = SysAllocStringByteLen(null, 0U);
            }

            ((void**)a)[0] = v;

            if ((((int*)src)[0] != 0) && (v == null))
            {
                ThrowHResult(-2147024882);
            }

            return a;
        }

        /// <summary>
        /// Returns a newly allocated BSTR copy of a's string, or null when a holds none. a keeps
        /// its own string, and the copy is the caller's to release with SysFreeString.
        /// </summary>
        unsafe internal static char* bfj(CComBSTR* a)
        {
            int pStr = ((int*)a)[0];

            if (pStr == 0)
            {
                return null;
            }

            if (pStr != 0)
            {
                return SysAllocStringByteLen((sbyte*)pStr, SysStringByteLen((char*)pStr));
            }

            return SysAllocStringByteLen(null, 0U);
        }

        /// <summary>
        /// True when a holds no string pointer.
        /// </summary>
        unsafe internal static bool bfk(CComBSTR* a)
        {
            return ((int*)a)[0] == 0;
        }
		
		/// <summary>
		/// The type tag is first set to 0 (VT_EMPTY) because VariantCopy clears the destination
		/// before copying, which requires a valid variant. If the HRESULT is negative, a becomes
		/// type 10 (VT_ERROR) with hRes in its data at offset 8, and ThrowHResult is called.
		/// </summary>
		unsafe internal static CComVariant* bgr(CComVariant* a, CComVariant* varSrc)
		{
		    ((short*)a)[0] = 0;

		    Int32 hRes = VariantCopy((tagVARIANT*)a, (tagVARIANT*)varSrc);

		    if (hRes < 0)
		    {
		        ((short*)a)[0] = 10;
                ((int*)((byte*)a + 8))[0] = hRes;

		        ThrowHResult(hRes);
		    }

		    return a;
		}

        /// <summary>
        /// Plain VariantCopy that returns the HRESULT without throwing. a must already hold a valid
        /// variant, since VariantCopy clears it first.
        /// </summary>
        unsafe internal static Int32 bgs(CComVariant* a, tagVARIANT* pSrc)
        {
            return VariantCopy((tagVARIANT*)a, pSrc);
        }

        /// <summary>
        /// Like bgr but without the initial reset, so a must already be a valid variant. On failure
        /// a is marked VT_ERROR with hRes, and ThrowHResult is called.
        /// </summary>
        unsafe internal static void bgt(CComVariant* a, tagVARIANT* pSrc)
        {
            Int32 hRes = VariantCopy((tagVARIANT*)a, pSrc);

            if (hRes < 0)
            {
                ((short*)a)[0] = 10;
                ((int*)((byte*)a + 8))[0] = hRes;

                ThrowHResult(hRes);
            }
        }

        /// <summary>
        /// Moves the handle: h's value goes to a and h is zeroed, so only a holds it afterwards.
        /// Whatever a held before is overwritten without any call on it.
        /// </summary>
        unsafe internal static CHandle *bgu(CHandle* a, CHandle* h)
        {
            Int32 hT = ((Int32*)h)[0];

            ((Int32*)h)[0] = 0;
            ((Int32*)a)[0] = hT;

            return a;
        }

        /// <summary>
        /// Overwrites a's handle with h; the previous value gets no call.
        /// </summary>
        unsafe internal static void bgv(CHandle* a, void* h)
        {
            ((void**)a)[0] = h;
        }

        /// <summary>
        /// Detaches the handle: returns it and leaves a holding null, so the caller becomes
        /// responsible for it.
        /// </summary>
        unsafe internal static void* bgw(CHandle* a)
        {
            void* h = ((void**)a)[0];
            ((void**)a)[0] = null;
            return h;
        }
		
        /// <summary>
        /// Returns a unchanged and writes nothing.
        /// </summary>
        unsafe internal static CAtlReleaseManagedClassFactories* bgy(CAtlReleaseManagedClassFactories* a)
        {
            return a;
        }
		
		/// <summary>
		/// Passes bhb's address, as an unmanaged function pointer, to _atexit_m for later
		/// execution.
		/// </summary>
		unsafe internal static void bha()
		{
		    delegate* <void> delegates = &bhb;
            _atexit_m(delegates);
		}

		/// <summary>
		/// Moves a key from key to a. key's handle is taken and all three of key's 32-bit fields
		/// (offsets 0, 4, 8) are zeroed, so key no longer refers to it. a receives the handle, with
		/// its offsets 4 and 8 zeroed.
		/// </summary>
		unsafe internal static CRegKey* bhc(CRegKey* a, CRegKey* key)
		{
		    HKEY__ * hKey = ((HKEY__**)key)[0];
		    ((int*)key)[0] = 0;
		    ((int*)((byte*)key + 4))[0] = 0;
		    ((int*)((byte*)key + 8))[0] = 0;
		    ((HKEY__**)a)[0] = hKey;
		    ((int*)((byte*)a + 4))[0] = 0;
		    ((int*)((byte*)a + 8))[0] = 0;

		    return a;
		}

        /// <summary>
        /// Returns the handle and zeroes all three fields, leaving a empty; the handle is not
        /// closed here.
        /// </summary>
        unsafe internal static HKEY__ *bhd(CRegKey* a)
		{
		    HKEY__* hKey = ((HKEY__**)a)[0];
		    ((int*)a)[0] = 0;
		    ((int*)((byte*)a + 4))[0] = 0;
		    ((int*)((byte*)a + 8))[0] = 0;

		    return hKey;
		}

	    /// <summary>
	    /// Stores hKey and zeroes offsets 4 and 8; a handle already held in a is overwritten
	    /// without being closed here.
	    /// </summary>
	    unsafe internal static void bhe(CRegKey* a, HKEY__* hKey)
		{
		    ((HKEY__**)a)[0] = hKey;
		    ((int*)((byte*)a + 4))[0] = 0;
		    ((int*)((byte*)a + 8))[0] = 0;
		}

		unsafe internal static std._Exception_ptr* bhf(std._Exception_ptr* a,
		                                               std._Exception_ptr* _Rhs)
		{
		    __ExceptionPtrCopy(a, _Rhs);
		    return a;
		}

		/// <summary>
		/// Zeroes a's first two 32-bit fields before handing a and _Right to bhh, so bhh starts
		/// from an empty a.
		/// </summary>
		unsafe internal static std._Iterator_base12* bhg(std._Iterator_base12* a,
		                                                 std._Iterator_base12* _Right)
		{
		    ((int*)a)[0] = 0;
		    ((int*)((byte*)a + 4))[0] = 0;
		    bhh(a, _Right);
		    return a;
		}

		unsafe internal static void bhj(std._Iterator_base12* a)
		{
            ;
		}

		/// <summary>
		/// Returns a; h is never read.
		/// </summary>
		unsafe internal static std.lc* bhk(std.lc* a,
		                                   std.lc* h)
		{
		    return a;
		}

		/// <summary>
		/// bhm, bhq and bhs each pass their object to DestroyException as a std.exception.
		/// </summary>
		unsafe internal static void bhm(std.runtime_error* a)
		{
		    DestroyException((std.exception*)a);
		}
		
		/// <summary>
		/// Copies _Right's first pointer into a and passes it to clz; both locales then hold the
		/// same pointer.
		/// </summary>
		unsafe internal static std.locale* bho(std.locale* a, std.locale* _Right)
		{
		    void* pVoid = ((void**)_Right)[0];
		    ((void**)a)[0] = pVoid;
		    clz(pVoid);
		    return a;
		}

		unsafe internal static void bhq(std.system_error* a)
		{
		    DestroyException((std.exception*)a);
		}

		unsafe internal static void bhs(std.ios_base.failure* a)
		{
		    DestroyException((std.exception*)a);
		}
		
		unsafe internal static void bhv(
            Gk_Global.TimerTickEngine.CTicksEngine* a)
		{
            ;
		}

		/// <summary>
		/// Copies buffer a into h. h's first field is pointed at h + 20, h's own embedded storage,
		/// rather than copied from a, so the copy never aliases a's storage. The fields at offsets
		/// 4 to 16 are copied as four 32-bit values, and ByteVectorAssign fills h + 20 from a + 20.
		/// bih, bii, bij, bik and bil repeat this for the other buffer types with the same 20-byte
		/// header.
		/// </summary>
		unsafe internal static Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* bif(
            Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory *h,
            Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory *a)
		{
		    void* pThis = (byte*)h + 20;
		    ((void**)h)[0] = pThis;
		    ((int*)((byte*)h + 4))[0] = ((int*)((byte*)a + 4))[0];
		    ((int*)((byte*)h + 8))[0] = ((int*)((byte*)a + 8))[0];
		    ((int*)((byte*)h + 12))[0] = ((int*)((byte*)a + 12))[0];
		    ((int*)((byte*)h + 16))[0] = ((int*)((byte*)a + 16))[0];
		    ByteVectorAssign((std.dt*)pThis, (std.dt*)((byte*)a + 20));
		    return h;
		}

		/// <summary>
		/// When the first pointer at offset 20 is nonzero, DestroyContainerBase runs and that
		/// pointer is deleted. The three fields are then zeroed in every case, so a second call
		/// finds 0 and deletes nothing.
		/// </summary>
		unsafe internal static void big(Selsavio.GkMisc.MyBuffStuff.CMyBufferMemory* a)
		{
		    void* pVoid = (byte*)a + 20;
		    if (((int*)pVoid)[0] != 0)
		    {
		        DestroyContainerBase((std._Container_base0*)pVoid);
		        delete((void*)((int*)pVoid)[0]);
		    }

            ((int*)pVoid)[0] = 0;
            ((int*)((byte*)pVoid + 4))[0] = 0;
            ((int*)((byte*)pVoid + 8))[0] = 0;
		}

		unsafe internal static Selsavio.GkMisc.CMyMemBufferMin* bih(
            Selsavio.GkMisc.CMyMemBufferMin* h, Selsavio.GkMisc.CMyMemBufferMin* a)
		{
		    void* pThis = (byte*)h + 20;
		    ((void**)h)[0] = pThis;
		    ((int*)((byte*)h + 4))[0] = ((int*)((byte*)a + 4))[0];
		    ((int*)((byte*)h + 8))[0] = ((int*)((byte*)a + 8))[0];
		    ((int*)((byte*)h + 12))[0] = ((int*)((byte*)a + 12))[0];
		    ((int*)((byte*)h + 16))[0] = ((int*)((byte*)a + 16))[0];
		    ByteVectorAssign((std.dt*)pThis, (std.dt*)((byte*)a + 20));
		    return h;
		}

		unsafe internal static Selsavio.GkMisc.CMyMemBufferSmall* bii(
            Selsavio.GkMisc.CMyMemBufferSmall* h, Selsavio.GkMisc.CMyMemBufferSmall* a)
		{
		    void* pThis = (byte*)h + 20;
		    ((void**)h)[0] = pThis;
		    ((int*)((byte*)h + 4))[0] = ((int*)((byte*)a + 4))[0];
		    ((int*)((byte*)h + 8))[0] = ((int*)((byte*)a + 8))[0];
		    ((int*)((byte*)h + 12))[0] = ((int*)((byte*)a + 12))[0];
		    ((int*)((byte*)h + 16))[0] = ((int*)((byte*)a + 16))[0];
		    ByteVectorAssign((std.dt*)pThis, (std.dt*)((byte*)a + 20));
		    return h;
		}

		unsafe internal static Selsavio.GkMisc.CMyMemBufferMedium* bij(
            Selsavio.GkMisc.CMyMemBufferMedium* h, Selsavio.GkMisc.CMyMemBufferMedium* a)
		{
		    void* pThis = (byte*)h + 20;
		    ((void**)h)[0] = pThis;
		    ((int*)((byte*)h + 4))[0] = ((int*)((byte*)a + 4))[0];
		    ((int*)((byte*)h + 8))[0] = ((int*)((byte*)a + 8))[0];
		    ((int*)((byte*)h + 12))[0] = ((int*)((byte*)a + 12))[0];
		    ((int*)((byte*)h + 16))[0] = ((int*)((byte*)a + 16))[0];
		    ByteVectorAssign((std.dt*)pThis, (std.dt*)((byte*)a + 20));
		    return h;
		}

		unsafe internal static Selsavio.GkMisc.CMyMemBufferLarge* bik(
            Selsavio.GkMisc.CMyMemBufferLarge* h, Selsavio.GkMisc.CMyMemBufferLarge* a)
		{
		    void* pThis = (byte*)h + 20;
		    ((void**)h)[0] = pThis;
		    ((int*)((byte*)h + 4))[0] = ((int*)((byte*)a + 4))[0];
		    ((int*)((byte*)h + 8))[0] = ((int*)((byte*)a + 8))[0];
		    ((int*)((byte*)h + 12))[0] = ((int*)((byte*)a + 12))[0];
		    ((int*)((byte*)h + 16))[0] = ((int*)((byte*)a + 16))[0];
		    ByteVectorAssign((std.dt*)pThis, (std.dt*)((byte*)a + 20));
		    return h;
		}

		unsafe internal static Selsavio.GkMisc.CMyMemBufferAuto* bil(
            Selsavio.GkMisc.CMyMemBufferAuto* h, Selsavio.GkMisc.CMyMemBufferAuto* a)
		{
		    void* pThis = (byte*)h + 20;
		    ((void**)h)[0] = pThis;
		    ((int*)((byte*)h + 4))[0] = ((int*)((byte*)a + 4))[0];
		    ((int*)((byte*)h + 8))[0] = ((int*)((byte*)a + 8))[0];
		    ((int*)((byte*)h + 12))[0] = ((int*)((byte*)a + 12))[0];
		    ((int*)((byte*)h + 16))[0] = ((int*)((byte*)a + 16))[0];
		    ByteVectorAssign((std.dt*)pThis, (std.dt*)((byte*)a + 20));
		    return h;
		}

		unsafe internal static Int32 bim(Int32 *Target, Int32 Value)
		{
		    return CounterOperationWithValue(Target, Value);
		}

		/// <summary>
		/// Empty body: the flag is left untouched.
		/// </summary>
		unsafe internal static void bio(Selsavio.CMyInterlockedFlag *a)
		{
            ;
		}

        /// <summary>
        /// Treats the flag as an Int32, applies CounterOperationWithValue with val, and reports
        /// whether the result was nonzero.
        /// </summary>
        unsafe internal static bool bip(Selsavio.CMyInterlockedFlag* a, Int32 val)
		{
            return CounterOperationWithValue((Int32*)a, val) != 0;
        }


		/// <summary>
		/// Copies only the first 32-bit field from a into h.
		/// </summary>
		unsafe internal static Selsavio.CGkSettingsFile* bir(Selsavio.CGkSettingsFile* h,
		                                               Selsavio.CGkSettingsFile* a)
		{
		    ((int*)h)[0] = ((int*)a)[0];
		    return h;
		}

		/// <summary>
		/// Copies the double at offset 0 and the packed word at offset 8 from a into h; pThis
		/// points into the source a, not into h. bix, biy, biz and bja do the same for their types.
		/// </summary>
		unsafe internal static CJustValue* ben(CJustValue* h, CJustValue* a)
		{
		    ((double*)h)[0] = ((double*)a)[0];

		    CJustValue* pThis = (CJustValue*)((byte*)a + 8);
		    ((int*)((byte*)h + 8))[0] = ((int*)pThis)[0];

		    return h;
		}

		unsafe internal static CCounter* bix(CCounter* h, CCounter* a)
		{
		    ((double*)h)[0] = ((double*)a)[0];

		    CCounter* pThis = (CCounter*)((byte*)a + 8);
		    ((int*)((byte*)h + 8))[0] = ((int*)pThis)[0];

		    return h;
		}

		unsafe internal static CLevel* biy(CLevel* h, CLevel* a)
		{
		    ((double*)h)[0] = ((double*)a)[0];

		    CLevel* pThis = (CLevel*)((byte*)a + 8);
		    ((int*)((byte*)h + 8))[0] = ((int*)pThis)[0];

		    return h;
		}

		unsafe internal static CTemperature* biz(CTemperature* h,
		                                         CTemperature* a)
		{
		    ((double*)h)[0] = ((double*)a)[0];

		    CTemperature* pThis = (CTemperature*)((byte*)a + 8);
		    ((int*)((byte*)h + 8))[0] = ((int*)pThis)[0];

		    return h;
		}

		unsafe internal static CPressure* bja(CPressure* h, CPressure* a)
		{
		    ((double*)h)[0] = ((double*)a)[0];

		    CPressure* pThis = (CPressure*)((byte*)a + 8);
		    ((int*)((byte*)h + 8))[0] = ((int*)pThis)[0];

		    return h;
		}
    }
