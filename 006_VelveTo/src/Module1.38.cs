using System.Runtime.InteropServices;
using GkMisc = Selsavio.GkMisc;
using GkTypes = Selsavio.GkTypes;

internal partial class Module1
{
    internal static unsafe GkMisc.CMyMemBufferLarge* CopyMemBufferLarge(
        GkMisc.CMyMemBufferLarge* b,
        GkMisc.CMyMemBufferLarge* a
    ) {
        GkMisc.CMyMemBufferLarge* ptr = (GkMisc.CMyMemBufferLarge*)((byte*)b + 20);
        *(int*)b = (int)ptr;
        *(int*)((byte*)b + 4) = *(int*)((byte*)a + 4);
        *(int*)((byte*)b + 8) = *(int*)((byte*)a + 8);
        *(int*)((byte*)b + 12) = *(int*)((byte*)a + 12);
        *(int*)((byte*)b + 16) = *(int*)((byte*)a + 16);
        CopyRawBuffer((std.RawBuffer*)ptr, (std.RawBuffer*)((byte*)a + 20));
        return b;
    }

    internal static unsafe GkMisc.CMyMemBufferAuto* CopyMemBufferAuto(
        GkMisc.CMyMemBufferAuto* b,
        GkMisc.CMyMemBufferAuto* a
    ) {
        GkMisc.CMyMemBufferAuto* ptr = (GkMisc.CMyMemBufferAuto*)((byte*)b + 20);
        *(int*)b = (int)ptr;
        *(int*)((byte*)b + 4) = *(int*)((byte*)a + 4);
        *(int*)((byte*)b + 8) = *(int*)((byte*)a + 8);
        *(int*)((byte*)b + 12) = *(int*)((byte*)a + 12);
        *(int*)((byte*)b + 16) = *(int*)((byte*)a + 16);
        CopyRawBuffer((std.RawBuffer*)ptr, (std.RawBuffer*)((byte*)a + 20));
        return b;
    }

    internal static unsafe int ExchangeInt(
        int* Target,
        int Value
    ) {
        return InterlockedExchange(Target, Value);
    }

    internal static unsafe int IncrementInt(
        int* Addend
    ) {
        return aohl(Addend);
    }

    internal static unsafe int DecrementInt(
        int* Addend
    ) {
        return aohk(Addend);
    }

    internal static unsafe void DisposeFlag(Selsavio.CMyInterlockedFlag* a) {}

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ExchangeFlag(
        Selsavio.CMyInterlockedFlag* a,
        int val
    ) {
        return InterlockedExchange((int*)a, val) != 0;
    }

    internal static unsafe Selsavio.CGkSettingsFile* CopySettingsFile(
        Selsavio.CGkSettingsFile* b,
        Selsavio.CGkSettingsFile* a
    ) {
        *(int*)b = *(int*)a;
        return b;
    }

    internal static unsafe GkTypes.CCounter* CopyCounter(
        GkTypes.CCounter* b,
        GkTypes.CCounter* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CCounter* ptr = (GkTypes.CCounter*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CPressure* CopyPressure(
        GkTypes.CPressure* b,
        GkTypes.CPressure* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CPressure* ptr = (GkTypes.CPressure*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CDensityLitre* CopyDensityLitre(
        GkTypes.CDensityLitre* b,
        GkTypes.CDensityLitre* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CDensityLitre* ptr = (GkTypes.CDensityLitre*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CDensityCubicMeter* CopyDensityCubicMeter(
        GkTypes.CDensityCubicMeter* b,
        GkTypes.CDensityCubicMeter* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CDensityCubicMeter* ptr = (GkTypes.CDensityCubicMeter*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CVolumeCubicMeter* CopyVolumeCubicMeter(
        GkTypes.CVolumeCubicMeter* b,
        GkTypes.CVolumeCubicMeter* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CVolumeCubicMeter* ptr = (GkTypes.CVolumeCubicMeter*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CAmount* CopyAmount(
        GkTypes.CAmount* b,
        GkTypes.CAmount* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CAmount* ptr = (GkTypes.CAmount*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CWeightAmount* CopyWeightAmount(
        GkTypes.CWeightAmount* b,
        GkTypes.CWeightAmount* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CWeightAmount* ptr = (GkTypes.CWeightAmount*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CLength* CopyLength(
        GkTypes.CLength* b,
        GkTypes.CLength* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CLength* ptr = (GkTypes.CLength*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyRusRub* CopySumMoneyRusRub(
        GkTypes.CSumMoneyRusRub* b,
        GkTypes.CSumMoneyRusRub* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyRusRub* ptr = (GkTypes.CSumMoneyRusRub*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyBelRub* CopySumMoneyBelRub(
        GkTypes.CSumMoneyBelRub* b,
        GkTypes.CSumMoneyBelRub* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyBelRub* ptr = (GkTypes.CSumMoneyBelRub*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyKazTenge* CopySumMoneyKazTenge(
        GkTypes.CSumMoneyKazTenge* b,
        GkTypes.CSumMoneyKazTenge* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyKazTenge* ptr = (GkTypes.CSumMoneyKazTenge*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyMongTughrik* CopySumMoneyMongTughrik(
        GkTypes.CSumMoneyMongTughrik* b,
        GkTypes.CSumMoneyMongTughrik* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyMongTughrik* ptr = (GkTypes.CSumMoneyMongTughrik*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyTadjSomoni* CopySumMoneyTadjSomoni(
        GkTypes.CSumMoneyTadjSomoni* b,
        GkTypes.CSumMoneyTadjSomoni* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyTadjSomoni* ptr = (GkTypes.CSumMoneyTadjSomoni*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyKirgizSom* CopySumMoneyKirgizSom(
        GkTypes.CSumMoneyKirgizSom* b,
        GkTypes.CSumMoneyKirgizSom* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyKirgizSom* ptr = (GkTypes.CSumMoneyKirgizSom*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyUzbekSum2* CopySumMoneyUzbekSum2(
        GkTypes.CSumMoneyUzbekSum2* b,
        GkTypes.CSumMoneyUzbekSum2* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyUzbekSum2* ptr = (GkTypes.CSumMoneyUzbekSum2*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyUzbekSum0* CopySumMoneyUzbekSum0(
        GkTypes.CSumMoneyUzbekSum0* b,
        GkTypes.CSumMoneyUzbekSum0* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyUzbekSum0* ptr = (GkTypes.CSumMoneyUzbekSum0*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyGruzinLari* CopySumMoneyGruzinLari(
        GkTypes.CSumMoneyGruzinLari* b,
        GkTypes.CSumMoneyGruzinLari* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyGruzinLari* ptr = (GkTypes.CSumMoneyGruzinLari*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyNaira2* CopySumMoneyNaira2(
        GkTypes.CSumMoneyNaira2* b,
        GkTypes.CSumMoneyNaira2* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyNaira2* ptr = (GkTypes.CSumMoneyNaira2*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyNaira0* CopySumMoneyNaira0(
        GkTypes.CSumMoneyNaira0* b,
        GkTypes.CSumMoneyNaira0* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyNaira0* ptr = (GkTypes.CSumMoneyNaira0*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyPhilippinePeso* CopySumMoneyPhilippinePeso(
        GkTypes.CSumMoneyPhilippinePeso* b,
        GkTypes.CSumMoneyPhilippinePeso* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyPhilippinePeso* ptr = (GkTypes.CSumMoneyPhilippinePeso*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyPakistaniRupee* CopySumMoneyPakistaniRupee(
        GkTypes.CSumMoneyPakistaniRupee* b,
        GkTypes.CSumMoneyPakistaniRupee* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyPakistaniRupee* ptr = (GkTypes.CSumMoneyPakistaniRupee*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyGhanaianCedi* CopySumMoneyGhanaianCedi(
        GkTypes.CSumMoneyGhanaianCedi* b,
        GkTypes.CSumMoneyGhanaianCedi* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyGhanaianCedi* ptr = (GkTypes.CSumMoneyGhanaianCedi*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyTanzanianShilling* CopySumMoneyTanzanianShilling(
        GkTypes.CSumMoneyTanzanianShilling* b,
        GkTypes.CSumMoneyTanzanianShilling* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyTanzanianShilling* ptr = (GkTypes.CSumMoneyTanzanianShilling*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyWestAfricanFranc* CopySumMoneyWestAfricanFranc(
        GkTypes.CSumMoneyWestAfricanFranc* b,
        GkTypes.CSumMoneyWestAfricanFranc* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyWestAfricanFranc* ptr = (GkTypes.CSumMoneyWestAfricanFranc*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyUSD* CopySumMoneyUSD(
        GkTypes.CSumMoneyUSD* b,
        GkTypes.CSumMoneyUSD* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyUSD* ptr = (GkTypes.CSumMoneyUSD*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyEURO* CopySumMoneyEURO(
        GkTypes.CSumMoneyEURO* b,
        GkTypes.CSumMoneyEURO* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyEURO* ptr = (GkTypes.CSumMoneyEURO*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyGBP* CopySumMoneyGBP(
        GkTypes.CSumMoneyGBP* b,
        GkTypes.CSumMoneyGBP* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyGBP* ptr = (GkTypes.CSumMoneyGBP*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CSumMoneyJPY* CopySumMoneyJPY(
        GkTypes.CSumMoneyJPY* b,
        GkTypes.CSumMoneyJPY* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CSumMoneyJPY* ptr = (GkTypes.CSumMoneyJPY*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CPriceVolumeLitre* CopyPriceVolumeLitre(
        GkTypes.CPriceVolumeLitre* b,
        GkTypes.CPriceVolumeLitre* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CPriceVolumeLitre* ptr = (GkTypes.CPriceVolumeLitre*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CPriceVolumeCubicMeter* CopyPriceVolumeCubicMeter(
        GkTypes.CPriceVolumeCubicMeter* b,
        GkTypes.CPriceVolumeCubicMeter* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CPriceVolumeCubicMeter* ptr = (GkTypes.CPriceVolumeCubicMeter*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CPriceAmount* CopyPriceAmount(
        GkTypes.CPriceAmount* b,
        GkTypes.CPriceAmount* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CPriceAmount* ptr = (GkTypes.CPriceAmount*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe void DisposePriceAmount(GkTypes.CPriceAmount* a) {}

    internal static unsafe GkTypes.CPriceWeightAmount* CopyPriceWeightAmount(
        GkTypes.CPriceWeightAmount* b,
        GkTypes.CPriceWeightAmount* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CPriceWeightAmount* ptr = (GkTypes.CPriceWeightAmount*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe void DisposePriceWeightAmount(GkTypes.CPriceWeightAmount* a) {}

    internal static unsafe GkTypes.CPriceBonus* CopyPriceBonus(
        GkTypes.CPriceBonus* b,
        GkTypes.CPriceBonus* a
    ) {
        *(double*)b = *(double*)a;
        GkTypes.CPriceBonus* ptr = (GkTypes.CPriceBonus*)((byte*)a + 8);
        *(int*)((byte*)b + 8) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CIdAnyDevice* CopyIdAnyDevice(
        GkTypes.CIdAnyDevice* b,
        GkTypes.CIdAnyDevice* a
    ) {
        *(int*)b = *(int*)a;
        GkTypes.CIdAnyDevice* ptr = (GkTypes.CIdAnyDevice*)((byte*)a + 4);
        *(int*)((byte*)b + 4) = *(int*)ptr;
        return b;
    }

    internal static unsafe void DisposeIdAnyDevice(GkTypes.CIdAnyDevice* a) {}

    internal static unsafe GkTypes.CIdMisc* CopyIdMisc(
        GkTypes.CIdMisc* b,
        GkTypes.CIdMisc* a
    ) {
        AssignAvj((GkTypes.FlagRecordAlpha*)b, (GkTypes.FlagRecordAlpha*)a);
        return b;
    }

    internal static unsafe GkTypes.CIdQuery* CopyIdQuery(
        GkTypes.CIdQuery* b,
        GkTypes.CIdQuery* a
    ) {
        *(int*)b = *(int*)a;
        GkTypes.CIdQuery* ptr = (GkTypes.CIdQuery*)((byte*)a + 4);
        *(int*)((byte*)b + 4) = *(int*)ptr;
        return b;
    }

    internal static unsafe void DisposeIdQuery(GkTypes.CIdQuery* a) {}

    internal static unsafe GkTypes.CIdLmChannel* InitLmChannel(
        GkTypes.CIdLmChannel* a,
        uint Val
    ) {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -14179 | 2204;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        SetJfgValue((GkTypes.FlagRecordBeta*)a, Val);
        return a;
    }

    internal static unsafe GkTypes.CIdLmChannel* CopyLmChannel(
        GkTypes.CIdLmChannel* b,
        GkTypes.CIdLmChannel* a
    ) {
        *(int*)b = *(int*)a;
        GkTypes.CIdLmChannel* ptr = (GkTypes.CIdLmChannel*)((byte*)a + 4);
        *(int*)((byte*)b + 4) = *(int*)ptr;
        return b;
    }

    internal static unsafe void ReleaseLmChannel(GkTypes.CIdLmChannel* a) {}

    internal static unsafe GkTypes.CIdLmChannel* CopyLmChannelBase(
        GkTypes.CIdLmChannel* b,
        GkTypes.CIdLmChannel* a
    ) {
        AssignJlu((GkTypes.FlagRecordGamma*)b, (GkTypes.FlagRecordGamma*)a);
        return b;
    }

    internal static unsafe void SetLmChannelValue(
        GkTypes.CIdLmChannel* a,
        uint Val
    ) {
        SetJfgValue((GkTypes.FlagRecordBeta*)a, Val);
    }

    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind LmChannelMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1102;
    }

    internal static unsafe void DisposeLmChannel(GkTypes.CIdLmChannel* a) {}

    internal static unsafe GkTypes.CIdFuelLevelMeter* InitFuelLevelMeter(
        GkTypes.CIdFuelLevelMeter* a,
        uint Val
    ) {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -14177 | 2206;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        SetHjzValue((GkTypes.FlagRecordDelta*)a, Val);
        return a;
    }

    internal static unsafe GkTypes.CIdFuelLevelMeter* CopyFuelLevelMeter(
        GkTypes.CIdFuelLevelMeter* b,
        GkTypes.CIdFuelLevelMeter* a
    ) {
        *(int*)b = *(int*)a;
        GkTypes.CIdFuelLevelMeter* ptr = (GkTypes.CIdFuelLevelMeter*)((byte*)a + 4);
        *(int*)((byte*)b + 4) = *(int*)ptr;
        return b;
    }

    internal static unsafe GkTypes.CIdFuelLevelMeter* CopyFuelLevelMeterBase(
        GkTypes.CIdFuelLevelMeter* b,
        GkTypes.CIdFuelLevelMeter* a
    ) {
        AssignHjy((GkTypes.FlagRecordEpsilon*)b, (GkTypes.FlagRecordEpsilon*)a);
        return b;
    }

    internal static unsafe void SetFuelLevelMeterValue(
        GkTypes.CIdFuelLevelMeter* a,
        uint Val
    ) {
        SetHjzValue((GkTypes.FlagRecordDelta*)a, Val);
    }

    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind FuelLevelMeterMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1103;
    }

    internal static unsafe void DisposeFuelLevelMeter(GkTypes.CIdFuelLevelMeter* a) {}

    internal static unsafe GkTypes.CIdPumpChannel* InitPumpChannel(
        GkTypes.CIdPumpChannel* a,
        uint Val
    ) {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -14175 | 2208;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        SetJfhValue((GkTypes.FlagRecordZeta*)a, Val);
        return a;
    }

    internal static unsafe GkTypes.CIdPumpChannel* CopyPumpChannel(
        GkTypes.CIdPumpChannel* b,
        GkTypes.CIdPumpChannel* a
    ) {
        *(int*)b = *(int*)a;
        GkTypes.CIdPumpChannel* ptr = (GkTypes.CIdPumpChannel*)((byte*)a + 4);
        *(int*)((byte*)b + 4) = *(int*)ptr;
        return b;
    }

    internal static unsafe void ReleasePumpChannel(GkTypes.CIdPumpChannel* a) {}

    internal static unsafe GkTypes.CIdPumpChannel* CopyPumpChannelBase(
        GkTypes.CIdPumpChannel* b,
        GkTypes.CIdPumpChannel* a
    ) {
        AssignJlv((GkTypes.FlagRecordEta*)b, (GkTypes.FlagRecordEta*)a);
        return b;
    }

    internal static unsafe void SetPumpChannelValue(
        GkTypes.CIdPumpChannel* a,
        uint Val
    ) {
        SetJfhValue((GkTypes.FlagRecordZeta*)a, Val);
    }

    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PumpChannelMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1104;
    }

    internal static unsafe void DisposePumpChannel(GkTypes.CIdPumpChannel* a) {}

    internal static unsafe GkTypes.CIdFuelNozzle* InitFuelNozzle(
        GkTypes.CIdFuelNozzle* a,
        uint Val
    ) {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -14171 | 2212;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        SetJfiValue((GkTypes.FlagRecordTheta*)a, Val);
        return a;
    }

    internal static unsafe GkTypes.CIdFuelNozzle* CopyFuelNozzle(
        GkTypes.CIdFuelNozzle* b,
        GkTypes.CIdFuelNozzle* a
    ) {
        *(int*)b = *(int*)a;
        GkTypes.CIdFuelNozzle* ptr = (GkTypes.CIdFuelNozzle*)((byte*)a + 4);
        *(int*)((byte*)b + 4) = *(int*)ptr;
        return b;
    }

    internal static unsafe void ReleaseFuelNozzle(GkTypes.CIdFuelNozzle* a) {}

    internal static unsafe GkTypes.CIdFuelNozzle* CopyFuelNozzleBase(
        GkTypes.CIdFuelNozzle* b,
        GkTypes.CIdFuelNozzle* a
    ) {
        AssignJlw((GkTypes.FlagRecordIota*)b, (GkTypes.FlagRecordIota*)a);
        return b;
    }

    internal static unsafe void SetFuelNozzleValue(
        GkTypes.CIdFuelNozzle* a,
        uint Val
    ) {
        SetJfiValue((GkTypes.FlagRecordTheta*)a, Val);
    }

    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind FuelNozzleMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1106;
    }

    internal static unsafe void DisposeFuelNozzle(GkTypes.CIdFuelNozzle* a) {}

    internal static unsafe GkTypes.CIdFiscalReg* CopyFiscalReg(
        GkTypes.CIdFiscalReg* b,
        GkTypes.CIdFiscalReg* a
    ) {
        AssignDds((GkTypes.DdsValue*)b, (GkTypes.DdsValue*)a);
        return b;
    }

    internal static unsafe GkTypes.CIdTradeDisplay* InitTradeDisplay(
        GkTypes.CIdTradeDisplay* a,
        uint Val
    ) {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -13981 | 2402;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        SetMeasureOneValue((GkTypes.FlagRecordLambda*)a, Val);
        return a;
    }

    internal static unsafe GkTypes.CIdTradeDisplay* CopyTradeDisplay(
        GkTypes.CIdTradeDisplay* b,
        GkTypes.CIdTradeDisplay* a
    ) {
        AssignDcw((GkTypes.CountRecord*)b, (GkTypes.CountRecord*)a);
        return b;
    }

    internal static unsafe void SetTradeDisplayValue(
        GkTypes.CIdTradeDisplay* a,
        uint Val
    ) {
        SetMeasureOneValue((GkTypes.FlagRecordLambda*)a, Val);
    }

    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind TradeDisplayMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1201;
    }

    internal static unsafe GkTypes.CIdScanner* InitScanner(
        GkTypes.CIdScanner* a,
        uint Val
    ) {
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -13979 | 2404;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -134201345;
        *(int*)a = 0;
        *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) & -2;
        SetMeasureThreeValue((GkTypes.FlagRecordNu*)a, Val);
        return a;
    }

    internal static unsafe GkTypes.CIdScanner* CopyScanner(
        GkTypes.CIdScanner* b,
        GkTypes.CIdScanner* a
    ) {
        CopyMeasureTwo((GkTypes.FlagRecordXi*)b, (GkTypes.FlagRecordXi*)a);
        return b;
    }

    internal static unsafe void SetScannerValue(
        GkTypes.CIdScanner* a,
        uint Val
    ) {
        SetMeasureThreeValue((GkTypes.FlagRecordNu*)a, Val);
    }
}
