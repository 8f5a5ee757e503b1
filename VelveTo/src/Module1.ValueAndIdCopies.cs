/*
 * Field-by-field copy routines for fixed-layout unmanaged structs. Each reads from a source
 * pointer, writes through a target pointer and returns the target, so a call can be chained or
 * used as an expression. The many measurement, money and price types all share one layout and are
 * copied the same way: a double at offset 0 and an int at offset 8. The Id types copy two ints at
 * offsets 0 and 4, and the settings file copies a single int. The four memory-buffer copies do
 * more: they point the target's first word at the target's own area at offset 20 and pass the two
 * areas to brm, while the Destroy and Release routines have empty bodies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Selsavio;
using Selsavio.GkMisc;
using Selsavio.GkTypes;

internal partial class Module1
{
		/// <summary>
		/// Copies the header of a small memory buffer without copying its first word. That word is
		/// set to the address of the target's own area at offset 20. The ints at offsets 4, 8, 12
		/// and 16 are copied verbatim, and then brm is given the target's and source's areas at
		/// offset 20.
		/// </summary>
		[SpecialName]
		internal unsafe static CMyMemBufferSmall* CopyMemBufferSmall(CMyMemBufferSmall* target, CMyMemBufferSmall* source)
		{
			// The first word is derived rather than copied. Taking the source's word would leave
			// the target's first word addressing the source's area instead of its own. Example: a
			// target at address 0x1000 gets 0x1014 here, whatever the source held.
			CMyMemBufferSmall* ptr = (CMyMemBufferSmall*)((nint)(void*)target + 20);
			*(int*)target = (int)ptr;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			*(int*)((nint)(void*)target + 12) = *(int*)((nint)(void*)source + 12);
			*(int*)((nint)(void*)target + 16) = *(int*)((nint)(void*)source + 16);
			// The target's area goes first and the source's second, matching this method's
			// target-then-source order. No length is passed, so how much of the area is handled
			// depends on brm alone.
			brm((std.mm*)ptr, (std.mm*)((nint)(void*)source + 20));
			// Returning the target lets a caller write the copy and use its result in one
			// expression.
			return target;
		}

		/// <summary>
		/// Same steps as CopyMemBufferSmall: self-address at offset 20, four header ints copied,
		/// then brm on the two areas. Only the pointer type differs.
		/// </summary>
		[SpecialName]
		internal unsafe static CMyMemBufferMedium* CopyMemBufferMedium(CMyMemBufferMedium* target, CMyMemBufferMedium* source)
		{
			// As in the small variant, the target ends up addressing its own area at offset 20,
			// never the source's.
			CMyMemBufferMedium* ptr = (CMyMemBufferMedium*)((nint)(void*)target + 20);
			*(int*)target = (int)ptr;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			*(int*)((nint)(void*)target + 12) = *(int*)((nint)(void*)source + 12);
			*(int*)((nint)(void*)target + 16) = *(int*)((nint)(void*)source + 16);
			brm((std.mm*)ptr, (std.mm*)((nint)(void*)source + 20));
			return target;
		}

		/// <summary>
		/// Identical field handling to the small and medium variants, applied to the large buffer
		/// type.
		/// </summary>
		[SpecialName]
		internal unsafe static CMyMemBufferLarge* CopyMemBufferLarge(CMyMemBufferLarge* target, CMyMemBufferLarge* source)
		{
			CMyMemBufferLarge* ptr = (CMyMemBufferLarge*)((nint)(void*)target + 20);
			*(int*)target = (int)ptr;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			*(int*)((nint)(void*)target + 12) = *(int*)((nint)(void*)source + 12);
			*(int*)((nint)(void*)target + 16) = *(int*)((nint)(void*)source + 16);
			brm((std.mm*)ptr, (std.mm*)((nint)(void*)source + 20));
			return target;
		}

		/// <summary>
		/// Identical field handling to the other buffer copies, applied to the auto buffer type.
		/// </summary>
		[SpecialName]
		internal unsafe static CMyMemBufferAuto* CopyMemBufferAuto(CMyMemBufferAuto* target, CMyMemBufferAuto* source)
		{
			CMyMemBufferAuto* ptr = (CMyMemBufferAuto*)((nint)(void*)target + 20);
			*(int*)target = (int)ptr;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			*(int*)((nint)(void*)target + 12) = *(int*)((nint)(void*)source + 12);
			*(int*)((nint)(void*)target + 16) = *(int*)((nint)(void*)source + 16);
			// As in the other variants, brm runs last, after the first word and header ints of the
			// target are already set.
			brm((std.mm*)ptr, (std.mm*)((nint)(void*)source + 20));
			return target;
		}

		/// <summary>
		/// Passes target and value to cup unchanged and returns its result untouched.
		/// CheckInterlockedFlag reaches cup through this method.
		/// </summary>
		internal unsafe static int CallInterlocked(int* target, int value)
		{
			int result = cup(target, value);
			return result;
		}

		/// <summary>
		/// The body is empty, so calling it changes neither the flag's memory nor its value.
		/// </summary>
		internal unsafe static void DestroyInterlockedFlag(CMyInterlockedFlag* flag)
		{
		}

		/// <summary>
		/// Marshalled as a one-byte boolean. The flag is read as the int at its start, that int and
		/// value go to CallInterlocked, and the result is true exactly when the returned int is
		/// nonzero: a return of 0 gives false, a return of 3 gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal unsafe static bool CheckInterlockedFlag(CMyInterlockedFlag* flag, int value)
		{
			// The return is reduced to 0 or 1 before the byte cast on the next line. A raw value
			// such as 256 would otherwise become byte 0 and read as false.
			int num = ((CallInterlocked((int*)(void*)flag, value) == 0) ? 0 : 1);
			bool result = (byte)num != 0;
			return result;
		}

		/// <summary>
		/// Copies only the first int; any target bytes from offset 4 on are left as they were.
		/// </summary>
		[SpecialName]
		internal unsafe static CGkSettingsFile* CopySettingsFile(CGkSettingsFile* target, CGkSettingsFile* source)
		{
			*(int*)target = *(int*)source;
			return target;
		}

		/// <summary>
		/// Copies the 12 bytes this value layout uses, the double at offset 0 and the int at offset
		/// 8. Bytes from offset 12 on, if the type has any, are not written.
		/// </summary>
		[SpecialName]
		internal unsafe static CJustValue* CopyJustValue(CJustValue* target, CJustValue* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CCounter* CopyCounter(CCounter* target, CCounter* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CLevel* CopyLevel(CLevel* target, CLevel* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// Same double-plus-int copy; nothing is checked or converted, so the target gets the
		/// source's number and int exactly as stored.
		/// </summary>
		[SpecialName]
		internal unsafe static CTemperature* CopyTemperature(CTemperature* target, CTemperature* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CPressure* CopyPressure(CPressure* target, CPressure* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CDensityUnit* CopyDensityUnit(CDensityUnit* target, CDensityUnit* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// Empty body: destroying a density unit releases nothing and leaves its fields as they
		/// were.
		/// </summary>
		internal unsafe static void DestroyDensityUnit(CDensityUnit* value)
		{
		}

		[SpecialName]
		internal unsafe static CDensityLitre* CopyDensityLitre(CDensityLitre* target, CDensityLitre* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CDensityCubicMeter* CopyDensityCubicMeter(CDensityCubicMeter* target, CDensityCubicMeter* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSalableUnit* CopySalableUnit(CSalableUnit* target, CSalableUnit* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// No effect, like the other empty Destroy routines in this file.
		/// </summary>
		internal unsafe static void DestroySalableUnit(CSalableUnit* value)
		{
		}

		[SpecialName]
		internal unsafe static CFuelVolumeUnit* CopyFuelVolumeUnit(CFuelVolumeUnit* target, CFuelVolumeUnit* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		internal unsafe static void DestroyFuelVolumeUnit(CFuelVolumeUnit* value)
		{
		}

		[SpecialName]
		internal unsafe static CGoodsAmountUnit* CopyGoodsAmountUnit(CGoodsAmountUnit* target, CGoodsAmountUnit* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		internal unsafe static void DestroyGoodsAmountUnit(CGoodsAmountUnit* value)
		{
		}

		[SpecialName]
		internal unsafe static CVolumeLitre* CopyVolumeLitre(CVolumeLitre* target, CVolumeLitre* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CVolumeCubicMeter* CopyVolumeCubicMeter(CVolumeCubicMeter* target, CVolumeCubicMeter* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// Same two-field copy as the volume and price types; CAmount gets no special handling.
		/// </summary>
		[SpecialName]
		internal unsafe static CAmount* CopyAmount(CAmount* target, CAmount* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CWeightAmount* CopyWeightAmount(CWeightAmount* target, CWeightAmount* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CLength* CopyLength(CLength* target, CLength* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CMassa* CopyMassa(CMassa* target, CMassa* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CBonus* CopyBonus(CBonus* target, CBonus* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CMoneyUnit* CopyMoneyUnit(CMoneyUnit* target, CMoneyUnit* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		internal unsafe static void DestroyMoneyUnit(CMoneyUnit* value)
		{
		}

		/// <summary>
		/// Each currency sum is copied with the same double-at-0, int-at-8 steps, so the currency
		/// type changes only the pointer type, not the bytes moved.
		/// </summary>
		[SpecialName]
		internal unsafe static CSumMoneyRusRub* CopySumMoneyRusRub(CSumMoneyRusRub* target, CSumMoneyRusRub* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyBelRub* CopySumMoneyBelRub(CSumMoneyBelRub* target, CSumMoneyBelRub* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyKazTenge* CopySumMoneyKazTenge(CSumMoneyKazTenge* target, CSumMoneyKazTenge* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyMongTughrik* CopySumMoneyMongTughrik(CSumMoneyMongTughrik* target, CSumMoneyMongTughrik* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyTadjSomoni* CopySumMoneyTadjSomoni(CSumMoneyTadjSomoni* target, CSumMoneyTadjSomoni* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyKirgizSom* CopySumMoneyKirgizSom(CSumMoneyKirgizSom* target, CSumMoneyKirgizSom* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// CSumMoneyUzbekSum2 and CSumMoneyUzbekSum0 are copied identically. Nothing in these
		/// copies rounds or rescales the double.
		/// </summary>
		[SpecialName]
		internal unsafe static CSumMoneyUzbekSum2* CopySumMoneyUzbekSum2(CSumMoneyUzbekSum2* target, CSumMoneyUzbekSum2* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyUzbekSum0* CopySumMoneyUzbekSum0(CSumMoneyUzbekSum0* target, CSumMoneyUzbekSum0* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyGruzinLari* CopySumMoneyGruzinLari(CSumMoneyGruzinLari* target, CSumMoneyGruzinLari* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// As with the Uzbek pair, the Naira2 and Naira0 copies move the same two fields in the
		/// same way.
		/// </summary>
		[SpecialName]
		internal unsafe static CSumMoneyNaira2* CopySumMoneyNaira2(CSumMoneyNaira2* target, CSumMoneyNaira2* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyNaira0* CopySumMoneyNaira0(CSumMoneyNaira0* target, CSumMoneyNaira0* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyPhilippinePeso* CopySumMoneyPhilippinePeso(CSumMoneyPhilippinePeso* target, CSumMoneyPhilippinePeso* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyPakistaniRupee* CopySumMoneyPakistaniRupee(CSumMoneyPakistaniRupee* target, CSumMoneyPakistaniRupee* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyGhanaianCedi* CopySumMoneyGhanaianCedi(CSumMoneyGhanaianCedi* target, CSumMoneyGhanaianCedi* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyTanzanianShilling* CopySumMoneyTanzanianShilling(CSumMoneyTanzanianShilling* target, CSumMoneyTanzanianShilling* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyWestAfricanFranc* CopySumMoneyWestAfricanFranc(CSumMoneyWestAfricanFranc* target, CSumMoneyWestAfricanFranc* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyUSD* CopySumMoneyUSD(CSumMoneyUSD* target, CSumMoneyUSD* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyEURO* CopySumMoneyEURO(CSumMoneyEURO* target, CSumMoneyEURO* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyGBP* CopySumMoneyGBP(CSumMoneyGBP* target, CSumMoneyGBP* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CSumMoneyJPY* CopySumMoneyJPY(CSumMoneyJPY* target, CSumMoneyJPY* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// Price types use the same 12-byte double-plus-int layout copy as the quantities above.
		/// </summary>
		[SpecialName]
		internal unsafe static CPriceUnit* CopyPriceUnit(CPriceUnit* target, CPriceUnit* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// Empty body: a price unit is left unchanged by this call.
		/// </summary>
		internal unsafe static void DestroyPriceUnit(CPriceUnit* value)
		{
		}

		[SpecialName]
		internal unsafe static CPriceVolumeLitre* CopyPriceVolumeLitre(CPriceVolumeLitre* target, CPriceVolumeLitre* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CPriceVolumeCubicMeter* CopyPriceVolumeCubicMeter(CPriceVolumeCubicMeter* target, CPriceVolumeCubicMeter* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CPriceAmount* CopyPriceAmount(CPriceAmount* target, CPriceAmount* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CPriceWeightAmount* CopyPriceWeightAmount(CPriceWeightAmount* target, CPriceWeightAmount* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		[SpecialName]
		internal unsafe static CPriceBonus* CopyPriceBonus(CPriceBonus* target, CPriceBonus* source)
		{
			*(double*)target = *(double*)source;
			*(int*)((nint)(void*)target + 8) = *(int*)((nint)(void*)source + 8);
			return target;
		}

		/// <summary>
		/// Copies the two ints at offsets 0 and 4. The first goes through a local, which gives the
		/// same result as a direct copy, including when target and source are the same pointer.
		/// </summary>
		[SpecialName]
		internal unsafe static CIdAnyDevice* CopyIdAnyDevice(CIdAnyDevice* target, CIdAnyDevice* source)
		{
			int num = *(int*)source;
			*(int*)target = num;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			return target;
		}

		internal unsafe static void DestroyIdAnyDevice(CIdAnyDevice* value)
		{
		}

		/// <summary>
		/// Two-int copy; the same two-int pattern is used by every Id type below.
		/// </summary>
		[SpecialName]
		internal unsafe static CIdMisc* CopyIdMisc(CIdMisc* target, CIdMisc* source)
		{
			*(int*)target = *(int*)source;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			return target;
		}

		internal unsafe static void DestroyIdMisc(CIdMisc* value)
		{
		}

		[SpecialName]
		internal unsafe static CIdMsgConnector* CopyIdMsgConnector(CIdMsgConnector* target, CIdMsgConnector* source)
		{
			*(int*)target = *(int*)source;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			return target;
		}

		internal unsafe static void DestroyIdMsgConnector(CIdMsgConnector* value)
		{
		}

		/// <summary>
		/// Empty, like DestroyIdMsgConnector, so neither call alters the connector id.
		/// </summary>
		internal unsafe static void ReleaseIdMsgConnector(CIdMsgConnector* value)
		{
		}

		/// <summary>
		/// Copies both ints of the job id; the target needs no prior state, since both fields are
		/// overwritten.
		/// </summary>
		[SpecialName]
		internal unsafe static CIdJob* CopyIdJob(CIdJob* target, CIdJob* source)
		{
			*(int*)target = *(int*)source;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			return target;
		}

		internal unsafe static void DestroyIdJob(CIdJob* value)
		{
		}

		[SpecialName]
		internal unsafe static CIdQuery* CopyIdQuery(CIdQuery* target, CIdQuery* source)
		{
			*(int*)target = *(int*)source;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			return target;
		}

		internal unsafe static void DestroyIdQuery(CIdQuery* value)
		{
		}

		[SpecialName]
		internal unsafe static CIdFuelKind* CopyIdFuelKind(CIdFuelKind* target, CIdFuelKind* source)
		{
			*(int*)target = *(int*)source;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			return target;
		}

		internal unsafe static void DestroyIdFuelKind(CIdFuelKind* value)
		{
		}

		[SpecialName]
		internal unsafe static CIdFuelTank* CopyIdFuelTank(CIdFuelTank* target, CIdFuelTank* source)
		{
			*(int*)target = *(int*)source;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			return target;
		}

		internal unsafe static void DestroyIdFuelTank(CIdFuelTank* value)
		{
		}

		/// <summary>
		/// Last two-int Id copy: offsets 0 and 4, with the target returned.
		/// </summary>
		[SpecialName]
		internal unsafe static CIdLmChannel* CopyIdLmChannel(CIdLmChannel* target, CIdLmChannel* source)
		{
			*(int*)target = *(int*)source;
			*(int*)((nint)(void*)target + 4) = *(int*)((nint)(void*)source + 4);
			return target;
		}

		/// <summary>
		/// Empty body: destroying a channel id has no effect.
		/// </summary>
		internal unsafe static void DestroyIdLmChannel(CIdLmChannel* value)
		{
		}
}
