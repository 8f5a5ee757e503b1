/*
 * Copy-assignment, creation and release helpers for fixed-layout native structs. Every helper
 * works through raw pointers and byte offsets, not named fields. Assign methods copy the source's
 * words into dest and return dest. Quantity and money types copy a double at offset 0 and an int
 * at offset 8. Identifier types copy two ints, and buffer types rebuild an inner self-pointer
 * before copying the rest. Identifier Create methods zero both words, set bits in the second word
 * through masks, then pass Val to SetStateValue; release methods either hand the object to rlb
 * through its exception base or have empty bodies.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std;
using Selsavio;
using Selsavio.GkMisc;
using static Selsavio.GkMisc.MyBuffStuff;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
using static Gk_Global.TimerTickEngine;

internal partial class Module1
{
    [SpecialName]
    internal static unsafe SourceCursor* AssignCql(SourceCursor* dest, SourceCursor* source)
    {
        return dest;
    }

    /// <summary>
    /// The pointer is cast to its exception base so that one routine, rlb, serves runtime_error
    /// here and system_error and ios_base.failure below; all three release methods take this same
    /// path.
    /// </summary>
    internal static unsafe void ReleaseRuntimeError(runtime_error* target)
    {
        rlb((exception*)target);
    }

    [SpecialName]
    internal static unsafe locale* AssignLocale(locale* dest, locale* source)
    {
        // Only the first 4 bytes are read. They hold the facet pointer stored as an int, so after
        // the copy dest and source refer to the same facet.
        int handle = *(int*)source;
        *(int*)dest = handle;
        // FacetIncref runs on the facet that is now shared, after dest already holds it, so the
        // copy is counted as another holder of that facet.
        FacetIncref((std.locale.facet*)handle);
        return dest;
    }

    internal static unsafe void ReleaseSystemError(system_error* target)
    {
        rlb((exception*)target);
    }

    internal static unsafe void ReleaseIosFailure(ios_base.failure* target)
    {
        rlb((exception*)target);
    }

    /// <summary>
    /// The body is empty, so calling this leaves the target unchanged.
    /// </summary>
    internal static unsafe void ReleaseTicksEngine(CTicksEngine* target)
    {

    }

    [SpecialName]
    internal static unsafe CMyBufferMemory* AssignMyBufferMemory(CMyBufferMemory* dest, CMyBufferMemory* source)
    {
        // The first word of the buffer points at its own inline storage 20 bytes further on. Dest
        // therefore gets a pointer into itself, not source's pointer: dest at address 1000 gets
        // 1020. Copying source's word instead would leave dest reading from source's storage.
        CMyBufferMemory* storage = (CMyBufferMemory*)((nint)dest + 20);
        *(int*)dest = (int)storage;
        *(int*)((nint)dest + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)dest + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)dest + 12) = *(int*)((nint)source + 12);
        *(int*)((nint)dest + 16) = *(int*)((nint)source + 16);
        // The ints at offsets 4, 8, 12 and 16 are copied word by word above. ewt then copies the
        // block that starts at offset 20, after dest's self-pointer is already set.
        ewt((BufferBlock*)storage, (BufferBlock*)((nint)source + 20));
        // Returning dest lets a caller chain assignments or use the result directly.
        return dest;
    }

    [SpecialName]
    internal static unsafe CMyMemBufferMin* AssignMemBufferMin(CMyMemBufferMin* dest, CMyMemBufferMin* source)
    {
        // Same layout and steps as AssignMyBufferMemory: dest's first word points to dest plus 20,
        // four header ints are copied, then ewt copies the block at offset 20.
        CMyMemBufferMin* storage = (CMyMemBufferMin*)((nint)dest + 20);
        *(int*)dest = (int)storage;
        *(int*)((nint)dest + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)dest + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)dest + 12) = *(int*)((nint)source + 12);
        *(int*)((nint)dest + 16) = *(int*)((nint)source + 16);
        // The self-pointer must be written before this call; ewt fills the storage it points to,
        // not source's storage.
        ewt((BufferBlock*)storage, (BufferBlock*)((nint)source + 20));
        return dest;
    }

    [SpecialName]
    internal static unsafe CMyMemBufferSmall* AssignMemBufferSmall(CMyMemBufferSmall* dest, CMyMemBufferSmall* source)
    {
        // Small buffer, same 20-byte header with a self-pointer in the first word, followed by
        // inline storage that ewt copies.
        CMyMemBufferSmall* storage = (CMyMemBufferSmall*)((nint)dest + 20);
        *(int*)dest = (int)storage;
        *(int*)((nint)dest + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)dest + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)dest + 12) = *(int*)((nint)source + 12);
        *(int*)((nint)dest + 16) = *(int*)((nint)source + 16);
        ewt((BufferBlock*)storage, (BufferBlock*)((nint)source + 20));
        return dest;
    }

    [SpecialName]
    internal static unsafe CMyMemBufferMedium* AssignMemBufferMedium(CMyMemBufferMedium* dest, CMyMemBufferMedium* source)
    {
        // Medium buffer, copied with the same four steps; only the type behind the storage
        // differs.
        CMyMemBufferMedium* storage = (CMyMemBufferMedium*)((nint)dest + 20);
        *(int*)dest = (int)storage;
        *(int*)((nint)dest + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)dest + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)dest + 12) = *(int*)((nint)source + 12);
        *(int*)((nint)dest + 16) = *(int*)((nint)source + 16);
        ewt((BufferBlock*)storage, (BufferBlock*)((nint)source + 20));
        return dest;
    }

    [SpecialName]
    internal static unsafe CMyMemBufferLarge* AssignMemBufferLarge(CMyMemBufferLarge* dest, CMyMemBufferLarge* source)
    {
        // Large buffer, same header and self-pointer rule, so a copy never points into source.
        CMyMemBufferLarge* storage = (CMyMemBufferLarge*)((nint)dest + 20);
        *(int*)dest = (int)storage;
        *(int*)((nint)dest + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)dest + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)dest + 12) = *(int*)((nint)source + 12);
        *(int*)((nint)dest + 16) = *(int*)((nint)source + 16);
        ewt((BufferBlock*)storage, (BufferBlock*)((nint)source + 20));
        return dest;
    }

    [SpecialName]
    internal static unsafe CMyMemBufferAuto* AssignMemBufferAuto(CMyMemBufferAuto* dest, CMyMemBufferAuto* source)
    {
        // Auto buffer, same pattern again: pointer to dest plus 20, then the header ints, then the
        // block copy.
        CMyMemBufferAuto* storage = (CMyMemBufferAuto*)((nint)dest + 20);
        *(int*)dest = (int)storage;
        *(int*)((nint)dest + 4) = *(int*)((nint)source + 4);
        *(int*)((nint)dest + 8) = *(int*)((nint)source + 8);
        *(int*)((nint)dest + 12) = *(int*)((nint)source + 12);
        *(int*)((nint)dest + 16) = *(int*)((nint)source + 16);
        ewt((BufferBlock*)storage, (BufferBlock*)((nint)source + 20));
        return dest;
    }

    internal static unsafe int InterlockedExchangeInt(int* Target, int Value)
    {
        // Writes Value into Target through InterlockedExchangeNative and returns whatever that
        // call returns.
        return InterlockedExchangeNative(Target, Value);
    }

    internal static unsafe void ReleaseInterlockedFlag(CMyInterlockedFlag* target)
    {

    }

    /// <summary>
    /// MarshalAs U1 makes the bool cross to native callers as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TrySetInterlockedFlag(CMyInterlockedFlag* flag, int val)
    {
        int result = 0;
        // The flag's first int is the exchange target. result becomes 1 only when the call returns
        // nonzero, so a return of 0 gives false.
        if (InterlockedExchangeNative((int*)flag, val) != 0)
        {
            result = 1;
        }
        // Narrowing to byte before the compare matches the one-byte bool marshalled above.
        return (byte)result != 0;
    }

    [SpecialName]
    internal static unsafe CGkSettingsFile* AssignSettingsFile(CGkSettingsFile* dest, CGkSettingsFile* source)
    {
        *(int*)dest = *(int*)source;
        // Only the first int is copied; nothing past offset 4 in dest is written.
        return dest;
    }

    [SpecialName]
    internal static unsafe CPressure* AssignPressure(CPressure* dest, CPressure* source)
    {
        *(double*)dest = *(double*)source;
        // Quantity layout: a double at offset 0 and an int at offset 8, 12 bytes in all. For
        // example, a source holding 2.5 and 3 leaves dest holding 2.5 and 3, and bytes past offset
        // 12 are not touched.
        CPressure* ptr = (CPressure*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CDensityLitre* AssignDensityLitre(CDensityLitre* dest, CDensityLitre* source)
    {
        *(double*)dest = *(double*)source;
        // Same 12-byte copy as AssignPressure: the double first, then the int at offset 8.
        CDensityLitre* ptr = (CDensityLitre*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CDensityCubicMeter* AssignDensityCubicMeter(CDensityCubicMeter* dest, CDensityCubicMeter* source)
    {
        *(double*)dest = *(double*)source;
        // The double and the int are copied as raw bits, so NaN or negative values pass through
        // unchanged.
        CDensityCubicMeter* ptr = (CDensityCubicMeter*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CVolumeLitre* AssignVolumeLitre(CVolumeLitre* dest, CVolumeLitre* source)
    {
        *(double*)dest = *(double*)source;
        // Two writes, no call out, so this cannot fail once both pointers are valid.
        CVolumeLitre* ptr = (CVolumeLitre*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CVolumeCubicMeter* AssignVolumeCubicMeter(CVolumeCubicMeter* dest, CVolumeCubicMeter* source)
    {
        *(double*)dest = *(double*)source;
        CVolumeCubicMeter* ptr = (CVolumeCubicMeter*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CAmount* AssignAmount(CAmount* dest, CAmount* source)
    {
        *(double*)dest = *(double*)source;
        // Same double-plus-int layout; the int at offset 8 is copied as is, never checked.
        CAmount* ptr = (CAmount*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CWeightAmount* AssignWeightAmount(CWeightAmount* dest, CWeightAmount* source)
    {
        *(double*)dest = *(double*)source;
        CWeightAmount* ptr = (CWeightAmount*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CLength* AssignLength(CLength* dest, CLength* source)
    {
        *(double*)dest = *(double*)source;
        // Length uses the same two-field copy as the other quantities.
        CLength* ptr = (CLength*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CBonus* AssignBonus(CBonus* dest, CBonus* source)
    {
        *(double*)dest = *(double*)source;
        CBonus* ptr = (CBonus*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyRusRub* AssignSumMoneyRusRub(CSumMoneyRusRub* dest, CSumMoneyRusRub* source)
    {
        *(double*)dest = *(double*)source;
        // Money sums share the quantity layout: the amount as a double at 0 and an int at 8, both
        // copied.
        CSumMoneyRusRub* ptr = (CSumMoneyRusRub*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyBelRub* AssignSumMoneyBelRub(CSumMoneyBelRub* dest, CSumMoneyBelRub* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyBelRub* ptr = (CSumMoneyBelRub*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyKazTenge* AssignSumMoneyKazTenge(CSumMoneyKazTenge* dest, CSumMoneyKazTenge* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyKazTenge* ptr = (CSumMoneyKazTenge*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyMongTughrik* AssignSumMoneyMongTughrik(CSumMoneyMongTughrik* dest, CSumMoneyMongTughrik* source)
    {
        *(double*)dest = *(double*)source;
        // No rounding is applied; the double keeps every bit from source.
        CSumMoneyMongTughrik* ptr = (CSumMoneyMongTughrik*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyTadjSomoni* AssignSumMoneyTadjSomoni(CSumMoneyTadjSomoni* dest, CSumMoneyTadjSomoni* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyTadjSomoni* ptr = (CSumMoneyTadjSomoni*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyKirgizSom* AssignSumMoneyKirgizSom(CSumMoneyKirgizSom* dest, CSumMoneyKirgizSom* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyKirgizSom* ptr = (CSumMoneyKirgizSom*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyUzbekSum2* AssignSumMoneyUzbekSum2(CSumMoneyUzbekSum2* dest, CSumMoneyUzbekSum2* source)
    {
        *(double*)dest = *(double*)source;
        // Same raw copy; nothing here depends on the currency.
        CSumMoneyUzbekSum2* ptr = (CSumMoneyUzbekSum2*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyUzbekSum0* AssignSumMoneyUzbekSum0(CSumMoneyUzbekSum0* dest, CSumMoneyUzbekSum0* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyUzbekSum0* ptr = (CSumMoneyUzbekSum0*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyGruzinLari* AssignSumMoneyGruzinLari(CSumMoneyGruzinLari* dest, CSumMoneyGruzinLari* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyGruzinLari* ptr = (CSumMoneyGruzinLari*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyNaira2* AssignSumMoneyNaira2(CSumMoneyNaira2* dest, CSumMoneyNaira2* source)
    {
        *(double*)dest = *(double*)source;
        // Same 12-byte copy as every money type above.
        CSumMoneyNaira2* ptr = (CSumMoneyNaira2*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyNaira0* AssignSumMoneyNaira0(CSumMoneyNaira0* dest, CSumMoneyNaira0* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyNaira0* ptr = (CSumMoneyNaira0*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyPhilippinePeso* AssignSumMoneyPhilippinePeso(CSumMoneyPhilippinePeso* dest, CSumMoneyPhilippinePeso* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyPhilippinePeso* ptr = (CSumMoneyPhilippinePeso*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyPakistaniRupee* AssignSumMoneyPakistaniRupee(CSumMoneyPakistaniRupee* dest, CSumMoneyPakistaniRupee* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyPakistaniRupee* ptr = (CSumMoneyPakistaniRupee*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyGhanaianCedi* AssignSumMoneyGhanaianCedi(CSumMoneyGhanaianCedi* dest, CSumMoneyGhanaianCedi* source)
    {
        *(double*)dest = *(double*)source;
        // Copies the double, then the int at offset 8, then returns dest.
        CSumMoneyGhanaianCedi* ptr = (CSumMoneyGhanaianCedi*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyTanzanianShilling* AssignSumMoneyTanzanianShilling(CSumMoneyTanzanianShilling* dest, CSumMoneyTanzanianShilling* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyTanzanianShilling* ptr = (CSumMoneyTanzanianShilling*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyWestAfricanFranc* AssignSumMoneyWestAfricanFranc(CSumMoneyWestAfricanFranc* dest, CSumMoneyWestAfricanFranc* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyWestAfricanFranc* ptr = (CSumMoneyWestAfricanFranc*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyUSD* AssignSumMoneyUsd(CSumMoneyUSD* dest, CSumMoneyUSD* source)
    {
        *(double*)dest = *(double*)source;
        // The USD sum copies exactly like the other currencies.
        CSumMoneyUSD* ptr = (CSumMoneyUSD*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyEURO* AssignSumMoneyEuro(CSumMoneyEURO* dest, CSumMoneyEURO* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyEURO* ptr = (CSumMoneyEURO*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyGBP* AssignSumMoneyGbp(CSumMoneyGBP* dest, CSumMoneyGBP* source)
    {
        *(double*)dest = *(double*)source;
        CSumMoneyGBP* ptr = (CSumMoneyGBP*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CSumMoneyJPY* AssignSumMoneyJpy(CSumMoneyJPY* dest, CSumMoneyJPY* source)
    {
        *(double*)dest = *(double*)source;
        // Same two-field copy; the JPY sum keeps its double value unchanged.
        CSumMoneyJPY* ptr = (CSumMoneyJPY*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CPriceVolumeLitre* AssignPriceVolumeLitre(CPriceVolumeLitre* dest, CPriceVolumeLitre* source)
    {
        *(double*)dest = *(double*)source;
        // Price types share the same double-at-0, int-at-8 layout and copy.
        CPriceVolumeLitre* ptr = (CPriceVolumeLitre*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CPriceVolumeCubicMeter* AssignPriceVolumeCubicMeter(CPriceVolumeCubicMeter* dest, CPriceVolumeCubicMeter* source)
    {
        *(double*)dest = *(double*)source;
        CPriceVolumeCubicMeter* ptr = (CPriceVolumeCubicMeter*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CPriceAmount* AssignPriceAmount(CPriceAmount* dest, CPriceAmount* source)
    {
        *(double*)dest = *(double*)source;
        CPriceAmount* ptr = (CPriceAmount*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CPriceWeightAmount* AssignPriceWeightAmount(CPriceWeightAmount* dest, CPriceWeightAmount* source)
    {
        *(double*)dest = *(double*)source;
        // Same two-word copy, so dest matches source bit for bit in its first 12 bytes.
        CPriceWeightAmount* ptr = (CPriceWeightAmount*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CPriceBonus* AssignPriceBonus(CPriceBonus* dest, CPriceBonus* source)
    {
        *(double*)dest = *(double*)source;
        CPriceBonus* ptr = (CPriceBonus*)((nint)source + 8);
        *(int*)((nint)dest + 8) = *(int*)ptr;
        return dest;
    }

    [SpecialName]
    internal static unsafe CIdAnyDevice* AssignIdAnyDevice(CIdAnyDevice* dest, CIdAnyDevice* source)
    {
        *(int*)dest = *(int*)source;
        // Identifier layout: two 4-byte words, copied bit for bit. This does not call
        // AssignWithValidity, unlike AssignIdMisc below.
        CIdAnyDevice* ptr = (CIdAnyDevice*)((nint)source + 4);
        *(int*)((nint)dest + 4) = *(int*)ptr;
        return dest;
    }

    internal static unsafe void ReleaseIdAnyDevice(CIdAnyDevice* target)
    {

    }

    /// <summary>
    /// Both words are zeroed first. The second word becomes 0 &amp; -14377 | 2006 = 2006. Masking
    /// with -134201345 clears bits 14 through 26, which leaves 2006 unchanged. &amp; -2 clears bit
    /// 0, and 2006 is even, so the second word holds 2006 and the first holds 0 before
    /// SetStateValue runs.
    /// </summary>
    internal static unsafe CIdMisc* CreateIdMisc(CIdMisc* target, uint Val)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -14377 | 2006;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -134201345;
        *(int*)target = 0;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -2;
        // The IdPairH view used here is also used by SetIdMiscValue, so creation and later sets
        // store Val through the same routine.
        SetStateValue((IdPairH*)target, Val);
        return target;
    }

    internal static unsafe void ReleaseIdMisc(CIdMisc* target)
    {

    }

    internal static unsafe CIdMisc* AssignIdMisc(CIdMisc* dest, CIdMisc* source)
    {
        // Goes through AssignWithValidity on the IdPairG view instead of copying the two words
        // directly.
        AssignWithValidity((IdPairG*)dest, (IdPairG*)source);
        return dest;
    }

    internal static unsafe void SetIdMiscValue(CIdMisc* target, uint Val)
    {
        SetStateValue((IdPairH*)target, Val);
    }

    internal static CGkTypesMesureKindsDefForId.TMeasureKind GetIdMiscMeasureKind()
    {
        // Always returns the same constant, no matter which CIdMisc is involved.
        return CGkTypesMesureKindsDefForId.TMeasureKind.MES_KIND_MISC_ID;
    }

    [SpecialName]
    internal static unsafe CIdJob* AssignIdJob(CIdJob* dest, CIdJob* source)
    {
        *(int*)dest = *(int*)source;
        // Job identifiers use the plain two-word copy with no call out.
        CIdJob* ptr = (CIdJob*)((nint)source + 4);
        *(int*)((nint)dest + 4) = *(int*)ptr;
        return dest;
    }

    internal static unsafe void ReleaseIdJob(CIdJob* target)
    {

    }

    [SpecialName]
    internal static unsafe CIdQuery* AssignIdQuery(CIdQuery* dest, CIdQuery* source)
    {
        *(int*)dest = *(int*)source;
        // Query identifiers copy both 4-byte words, exactly as job identifiers do.
        CIdQuery* ptr = (CIdQuery*)((nint)source + 4);
        *(int*)((nint)dest + 4) = *(int*)ptr;
        return dest;
    }

    internal static unsafe void ReleaseIdQuery(CIdQuery* target)
    {

    }

    /// <summary>
    /// Same steps as CreateIdMisc, but with 2200 and mask -14183. Starting from zero, the second
    /// word ends at 2200 and the first at 0 before Val is stored through the FlaggedSlot view.
    /// </summary>
    internal static unsafe CIdFuelKind* CreateIdFuelKind(CIdFuelKind* target, uint Val)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -14183 | 2200;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -134201345;
        *(int*)target = 0;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -2;
        SetStateValue((FlaggedSlot*)target, Val);
        return target;
    }

    [SpecialName]
    internal static unsafe CIdFuelKind* AssignIdFuelKind(CIdFuelKind* dest, CIdFuelKind* source)
    {
        *(int*)dest = *(int*)source;
        // This operator copies the raw words; AssignIdFuelKindCore below is the path that goes
        // through AssignWithValidity.
        CIdFuelKind* ptr = (CIdFuelKind*)((nint)source + 4);
        *(int*)((nint)dest + 4) = *(int*)ptr;
        return dest;
    }


    /// <summary>
    /// Passes both pointers as FlaggedRecord to AssignWithValidity and returns dest. A caller must
    /// pick this method or the raw copy above.
    /// </summary>
    internal static unsafe CIdFuelKind* AssignIdFuelKindCore(CIdFuelKind* dest, CIdFuelKind* source)
    {
        AssignWithValidity((FlaggedRecord*)dest, (FlaggedRecord*)source);
        return dest;
    }

    internal static unsafe void SetIdFuelKindValue(CIdFuelKind* target, uint Val)
    {
        // Uses FlaggedSlot, the same view CreateIdFuelKind uses for its initial value.
        SetStateValue((FlaggedSlot*)target, Val);
    }

    internal static CGkTypesMesureKindsDefForId.TMeasureKind GetFuelKindMeasureKind()
    {
        // Returns a fixed constant that is the same for every fuel kind identifier.
        return CGkTypesMesureKindsDefForId.TMeasureKind.MES_KIND_FUEL;
    }

    internal static unsafe void ReleaseIdFuelKind(CIdFuelKind* target)
    {

    }

    /// <summary>
    /// Same construction with 2202 and mask -14181. The value is even, so clearing bit 0 keeps it,
    /// and the second word holds 2202 before SetStateValue runs through FlaggedEntry.
    /// </summary>
    internal static unsafe CIdFuelTank* CreateIdFuelTank(CIdFuelTank* target, uint Val)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -14181 | 2202;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -134201345;
        *(int*)target = 0;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -2;
        SetStateValue((FlaggedEntry*)target, Val);
        return target;
    }

    [SpecialName]
    internal static unsafe CIdFuelTank* AssignIdFuelTank(CIdFuelTank* dest, CIdFuelTank* source)
    {
        *(int*)dest = *(int*)source;
        // Raw two-word copy; the validity-aware variant is AssignIdFuelTankCore.
        CIdFuelTank* ptr = (CIdFuelTank*)((nint)source + 4);
        *(int*)((nint)dest + 4) = *(int*)ptr;
        return dest;
    }


    /// <summary>
    /// Delegates to AssignWithValidity through the FlaggedBlock view and returns dest.
    /// </summary>
    internal static unsafe CIdFuelTank* AssignIdFuelTankCore(CIdFuelTank* dest, CIdFuelTank* source)
    {
        AssignWithValidity((FlaggedBlock*)dest, (FlaggedBlock*)source);
        return dest;
    }

    internal static unsafe void SetIdFuelTankValue(CIdFuelTank* target, uint Val)
    {
        // Stores Val through FlaggedEntry, matching the view that CreateIdFuelTank uses.
        SetStateValue((FlaggedEntry*)target, Val);
    }

    internal static CGkTypesMesureKindsDefForId.TMeasureKind GetFuelTankMeasureKind()
    {
        // Returns a fixed constant that does not depend on the object.
        return CGkTypesMesureKindsDefForId.TMeasureKind.MES_KIND_FUEL_TANK;
    }

    internal static unsafe void ReleaseIdFuelTank(CIdFuelTank* target)
    {

    }

    /// <summary>
    /// Same construction with 2204 and mask -14179. 2204 survives both later masks, so the second
    /// word holds 2204 before Val goes in through FlaggedNode.
    /// </summary>
    internal static unsafe CIdLmChannel* CreateIdLmChannel(CIdLmChannel* target, uint Val)
    {
        *(int*)target = 0;
        *(int*)((nint)target + 4) = 0;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -14179 | 2204;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -134201345;
        *(int*)target = 0;
        *(int*)((nint)target + 4) = *(int*)((nint)target + 4) & -2;
        SetStateValue((FlaggedNode*)target, Val);
        return target;
    }

    [SpecialName]
    internal static unsafe CIdLmChannel* AssignIdLmChannel(CIdLmChannel* dest, CIdLmChannel* source)
    {
        *(int*)dest = *(int*)source;
        // Copies the channel identifier's two words directly, like the other raw identifier
        // assigns.
        CIdLmChannel* ptr = (CIdLmChannel*)((nint)source + 4);
        *(int*)((nint)dest + 4) = *(int*)ptr;
        return dest;
    }
}
