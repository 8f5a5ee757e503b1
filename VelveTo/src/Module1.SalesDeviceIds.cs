/*
 * Helper routines for device identifier records handled as raw memory. Each Init routine zeroes
 * and sets an 8-byte header made of two 32-bit words, then passes the record to a setter for its
 * type. Each plain Copy routine duplicates those two words, and each Base copy hands the work to
 * an Assign helper. The MeasureKind functions return a fixed enum value for each identifier kind.
 * The Dispose and Release routines have empty bodies, so calling them does nothing.
 */
using System.Runtime.InteropServices;
using GkMisc = Selsavio.GkMisc;
using GkTypes = Selsavio.GkTypes;

internal partial class Module1
{


    /// <summary>
    /// Passes the pointer and value straight to InterlockedExchange and returns whatever that call
    /// returns. The Increment and Decrement wrappers below work the same way with their own native
    /// calls.
    /// </summary>
    internal static unsafe int ExchangeInt(
        int* Target,
        int Value
    ) {
        return InterlockedExchange(Target, Value);
    }

    internal static unsafe int IncrementInt(
        int* Addend
    ) {
        return InterlockedIncrementNative(Addend);
    }

    internal static unsafe int DecrementInt(
        int* Addend
    ) {
        return InterlockedDecrementNative(Addend);
    }

    internal static unsafe void DisposeFlag(Selsavio.CMyInterlockedFlag* a) {}

    /// <summary>
    /// Reads the flag record's first 32 bits as an int and exchanges it with val. The result is
    /// true whenever the value InterlockedExchange returns is nonzero, so any nonzero stored value
    /// counts as set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ExchangeFlag(
        Selsavio.CMyInterlockedFlag* a,
        int val
    ) {
        return InterlockedExchange((int*)a, val) != 0;
    }

































    internal static unsafe void DisposePriceAmount(GkTypes.CPriceAmount* a) {}


    internal static unsafe void DisposePriceWeightAmount(GkTypes.CPriceWeightAmount* a) {}



    internal static unsafe void DisposeIdAnyDevice(GkTypes.CIdAnyDevice* a) {}



    internal static unsafe void DisposeIdQuery(GkTypes.CIdQuery* a) {}

    /// <summary>
    /// Both header words start at 0. The second word is then masked, ORed with 2204, masked with
    /// -134201345 (which clears bits 14 to 26), and masked with -2 (which clears bit 0). Since 2204
    /// is even and below 16384, the second word ends at 2204 and the first word ends at 0.
    /// </summary>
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
        // The header is finished before this call, so the setter writes Val into a record whose
        // header is already fixed. The same pointer is returned so calls can be chained.
        SetJfgValue((GkTypes.FlagRecordBeta*)a, Val);
        return a;
    }

    /// <summary>
    /// Copies only the first 8 bytes, as two 32-bit words, from a into b and returns b. Any bytes
    /// after offset 8 are left unchanged.
    /// </summary>
    internal static unsafe GkTypes.CIdLmChannel* CopyLmChannel(
        GkTypes.CIdLmChannel* b,
        GkTypes.CIdLmChannel* a
    ) {
        *(int*)b = *(int*)a;
        // This points at the second header word of the source, at offset 4.
        GkTypes.CIdLmChannel* ptr = (GkTypes.CIdLmChannel*)((byte*)a + 4);
        *(int*)((byte*)b + 4) = *(int*)ptr;
        return b;
    }

    internal static unsafe void ReleaseLmChannel(GkTypes.CIdLmChannel* a) {}

    /// <summary>
    /// Does not copy bytes itself. It reinterprets both pointers and lets AssignJlu do the copy.
    /// </summary>
    internal static unsafe GkTypes.CIdLmChannel* CopyLmChannelBase(
        GkTypes.CIdLmChannel* b,
        GkTypes.CIdLmChannel* a
    ) {
        AssignJlu((GkTypes.FlagRecordGamma*)b, (GkTypes.FlagRecordGamma*)a);
        return b;
    }


    /// <summary>
    /// Returns the fixed measure kind 1102 for this identifier type. The kinds that follow are
    /// 1103, 1104, 1106 and 1201.
    /// </summary>
    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind LmChannelMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1102;
    }

    internal static unsafe void DisposeLmChannel(GkTypes.CIdLmChannel* a) {}

    /// <summary>
    /// Uses the same header steps as InitLmChannel, but ORs in 2206, so the second word ends at
    /// 2206. It then calls SetHjzValue.
    /// </summary>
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

    /// <summary>
    /// Copies the same two 32-bit header words as CopyLmChannel and returns the destination
    /// pointer.
    /// </summary>
    internal static unsafe GkTypes.CIdFuelLevelMeter* CopyFuelLevelMeter(
        GkTypes.CIdFuelLevelMeter* b,
        GkTypes.CIdFuelLevelMeter* a
    ) {
        *(int*)b = *(int*)a;
        GkTypes.CIdFuelLevelMeter* ptr = (GkTypes.CIdFuelLevelMeter*)((byte*)a + 4);
        *(int*)((byte*)b + 4) = *(int*)ptr;
        return b;
    }

    /// <summary>
    /// Hands the copy to AssignHjy through FlagRecordEpsilon pointers.
    /// </summary>
    internal static unsafe GkTypes.CIdFuelLevelMeter* CopyFuelLevelMeterBase(
        GkTypes.CIdFuelLevelMeter* b,
        GkTypes.CIdFuelLevelMeter* a
    ) {
        AssignHjy((GkTypes.FlagRecordEpsilon*)b, (GkTypes.FlagRecordEpsilon*)a);
        return b;
    }


    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind FuelLevelMeterMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1103;
    }

    internal static unsafe void DisposeFuelLevelMeter(GkTypes.CIdFuelLevelMeter* a) {}

    /// <summary>
    /// Uses the same header steps with the constant 2208, so the second word ends at 2208. It then
    /// stores Val through SetJfhValue.
    /// </summary>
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


    internal static unsafe void ReleasePumpChannel(GkTypes.CIdPumpChannel* a) {}

    /// <summary>
    /// Hands the copy to AssignJlv and returns b.
    /// </summary>
    internal static unsafe GkTypes.CIdPumpChannel* CopyPumpChannelBase(
        GkTypes.CIdPumpChannel* b,
        GkTypes.CIdPumpChannel* a
    ) {
        AssignJlv((GkTypes.FlagRecordEta*)b, (GkTypes.FlagRecordEta*)a);
        return b;
    }


    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind PumpChannelMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1104;
    }

    internal static unsafe void DisposePumpChannel(GkTypes.CIdPumpChannel* a) {}

    /// <summary>
    /// Uses the same header steps with 2212, which is still even and below 16384, so the second
    /// word ends at 2212 before SetJfiValue runs.
    /// </summary>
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

    /// <summary>
    /// Copies the two 8-byte header words from a to b, the same way as the other plain copy
    /// routines.
    /// </summary>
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


    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind FuelNozzleMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1106;
    }

    internal static unsafe void DisposeFuelNozzle(GkTypes.CIdFuelNozzle* a) {}


    /// <summary>
    /// Uses the same header steps with 2402, so the second word ends at 2402. Val is then stored
    /// through SetMeasureOneValue.
    /// </summary>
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



    /// <summary>
    /// Returns the fixed measure kind 1201.
    /// </summary>
    internal static GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind TradeDisplayMeasureKind() {
        return (GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1201;
    }

    /// <summary>
    /// Uses the same header steps with 2404, so the second word ends at 2404. Val is then stored
    /// through SetMeasureThreeValue.
    /// </summary>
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


}
