internal partial class Module1 {
    /// <summary>
    /// Treats the vector as three 32-bit fields: offset 0 holds the address of the first element,
    /// offset 4 the address just past the last element, and offset 8 the address just past the
    /// reserved storage. This copies the offset-0 field into the caller's result slot and returns
    /// that same slot, so the call can be used inline.
    /// </summary>
    internal static unsafe FuelTankRef* GetFuelTankBegin(FuelTankVector* vector, FuelTankRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    /// <summary>
    /// Same as the begin accessor, but copies the offset-4 field. Begin and end together span the
    /// live elements, and equal values mean the vector is empty.
    /// </summary>
    internal static unsafe FuelTankRef* GetFuelTankEnd(FuelTankVector* vector, FuelTankRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    /// <summary>
    /// Reads nothing from the vector and writes nothing. The caller's slot is returned untouched,
    /// so the caller gets back whatever that slot already held.
    /// </summary>
    internal static unsafe NativeRecord45* GetFuelTankAllocator(FuelTankVector* vector, NativeRecord45* result) {
        return result;
    }
    /// <summary>
    /// Chooses how many elements to reserve when at least _Count must fit.
    /// </summary>
    internal static unsafe uint GrowFuelTankCapacity(FuelTankVector* vector, uint _Count) {
        // Reserved bytes divided by the 12-byte element size give the current capacity. For
        // example, offset-0 and offset-8 fields of 1000 and 1120 give 10. The subtraction and
        // division are done as signed int before the cast to uint.
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        // Grows by half again. The test is written as ceiling minus half, so capacity plus half is
        // never computed when it would pass 357913941, the same ceiling the max-size methods
        // return. When the test fails, grown becomes 0 and the next line falls back to _Count.
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        // Never returns less than _Count. Capacity 10 gives 15, so _Count 12 returns 15 and _Count
        // 20 returns 20. An empty vector (capacity 0) returns _Count. Capacity 300000000 gives
        // half 150000000, which fails the ceiling test, so _Count is returned as is.
        return grown < _Count ? _Count : grown;
    }
    /// <summary>
    /// Ignores the allocator and returns the fixed ceiling that the growth method checks against.
    /// </summary>
    internal static unsafe uint GetFuelTankMaxSize(NativeRecord45* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// The fuel level meter vector uses the same three-field layout as the fuel tank vector: begin
    /// reads offset 0.
    /// </summary>
    internal static unsafe FuelLevelMeterRef* GetFuelLevelMeterBegin(FuelLevelMeterVector* vector, FuelLevelMeterRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    /// <summary>
    /// End reads offset 4.
    /// </summary>
    internal static unsafe FuelLevelMeterRef* GetFuelLevelMeterEnd(FuelLevelMeterVector* vector, FuelLevelMeterRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe NativeRecord46* GetFuelLevelMeterAllocator(FuelLevelMeterVector* vector, NativeRecord46* result) {
        return result;
    }
    /// <summary>
    /// Identical growth rule, with the same 12-byte element size and ceiling, so the fuel tank
    /// worked numbers apply unchanged.
    /// </summary>
    internal static unsafe uint GrowFuelLevelMeterCapacity(FuelLevelMeterVector* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GetFuelLevelMeterMaxSize(NativeRecord46* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// The channel vector shares the three-field layout: begin reads offset 0 and end reads offset
    /// 4.
    /// </summary>
    internal static unsafe LmChannelRef* GetLmChannelBegin(LmChannelVector* vector, LmChannelRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe LmChannelRef* GetLmChannelEnd(LmChannelVector* vector, LmChannelRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe NativeRecord47* GetLmChannelAllocator(LmChannelVector* vector, NativeRecord47* result) {
        return result;
    }
    /// <summary>
    /// Same half-again growth, capped by the shared ceiling, and never below _Count.
    /// </summary>
    internal static unsafe uint GrowLmChannelCapacity(LmChannelVector* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GetLmChannelMaxSize(NativeRecord47* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// The department vector follows the same layout and accessor pattern.
    /// </summary>
    internal static unsafe DepartmentRef* GetDepartmentBegin(DepartmentVector* vector, DepartmentRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe DepartmentRef* GetDepartmentEnd(DepartmentVector* vector, DepartmentRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    /// <summary>
    /// Like the other allocator accessors, this only hands back the caller's slot.
    /// </summary>
    internal static unsafe DepartmentAllocator* GetDepartmentAllocator(DepartmentVector* vector, DepartmentAllocator* result) {
        return result;
    }
    /// <summary>
    /// The same growth rule and ceiling, even though no department max-size accessor sits beside it
    /// here.
    /// </summary>
    internal static unsafe uint GrowDepartmentCapacity(DepartmentVector* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    /// <summary>
    /// The department object vector repeats the begin/end pattern over offsets 0 and 4.
    /// </summary>
    internal static unsafe DepartmentObjRef* GetDepartmentObjBegin(DepartmentObjVector* vector, DepartmentObjRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe DepartmentObjRef* GetDepartmentObjEnd(DepartmentObjVector* vector, DepartmentObjRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe NativeRecord48* GetDepartmentObjAllocator(DepartmentObjVector* vector, NativeRecord48* result) {
        return result;
    }
    /// <summary>
    /// Capacity is again measured in 12-byte elements, so a 240-byte reservation counts as 20 and
    /// grows to 30.
    /// </summary>
    internal static unsafe uint GrowDepartmentObjCapacity(DepartmentObjVector* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GetDepartmentObjMaxSize(NativeRecord48* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// The workplace vector shares the same layout.
    /// </summary>
    internal static unsafe WorkPlaceRef* GetWorkPlaceBegin(WorkPlaceVector* vector, WorkPlaceRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe WorkPlaceRef* GetWorkPlaceEnd(WorkPlaceVector* vector, WorkPlaceRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe NativeRecord29* GetWorkPlaceAllocator(WorkPlaceVector* vector, NativeRecord29* result) {
        return result;
    }
    /// <summary>
    /// Same growth rule. The ceiling test returns _Count instead of exceeding 357913941.
    /// </summary>
    internal static unsafe uint GrowWorkPlaceCapacity(WorkPlaceVector* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GetWorkPlaceMaxSize(NativeRecord29* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// The fiscal register buffer is laid out like the vectors above, so begin and end read offsets
    /// 0 and 4.
    /// </summary>
    internal static unsafe FiscalRegRef* GetFiscalRegBegin(FiscalRegBuffer* vector, FiscalRegRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe FiscalRegRef* GetFiscalRegEnd(FiscalRegBuffer* vector, FiscalRegRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe NativeRecord49* GetFiscalRegAllocator(FiscalRegBuffer* vector, NativeRecord49* result) {
        return result;
    }
    /// <summary>
    /// Same growth computation over 12-byte elements.
    /// </summary>
    internal static unsafe uint GrowFiscalRegCapacity(FiscalRegBuffer* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GetFiscalRegMaxSize(NativeRecord49* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// The scanner buffer follows the same begin/end pattern.
    /// </summary>
    internal static unsafe ScannerRef* GetScannerBegin(ScannerBuffer* vector, ScannerRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe ScannerRef* GetScannerEnd(ScannerBuffer* vector, ScannerRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe NativeRecord50* GetScannerAllocator(ScannerBuffer* vector, NativeRecord50* result) {
        return result;
    }
    /// <summary>
    /// Same growth rule. A requested count larger than the grown capacity wins.
    /// </summary>
    internal static unsafe uint GrowScannerCapacity(ScannerBuffer* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GetScannerMaxSize(NativeRecord50* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// The pump channel buffer follows the same three-field layout.
    /// </summary>
    internal static unsafe PumpChannelRef* GetPumpChannelBegin(PumpChannelBuffer* vector, PumpChannelRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe PumpChannelRef* GetPumpChannelEnd(PumpChannelBuffer* vector, PumpChannelRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe NativeRecord51* GetPumpChannelAllocator(PumpChannelBuffer* vector, NativeRecord51* result) {
        return result;
    }
    /// <summary>
    /// Same growth rule and ceiling.
    /// </summary>
    internal static unsafe uint GrowPumpChannelCapacity(PumpChannelBuffer* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    internal static unsafe uint GetPumpChannelMaxSize(NativeRecord51* allocator) {
        return 357913941u;
    }
    /// <summary>
    /// The discount buffer follows the same layout, completing the set of accessors.
    /// </summary>
    internal static unsafe DiscountRef* GetDiscountBegin(DiscountBuffer* vector, DiscountRef* result) {
        *(int*)result = *(int*)vector;
        return result;
    }
    internal static unsafe DiscountRef* GetDiscountEnd(DiscountBuffer* vector, DiscountRef* result) {
        *(int*)result = *(int*)((nint)vector + 4);
        return result;
    }
    internal static unsafe NativeRecord52* GetDiscountAllocator(DiscountBuffer* vector, NativeRecord52* result) {
        return result;
    }
    /// <summary>
    /// Same growth rule. With capacity 1, half is 0, so grown stays 1 and any _Count above 1 is
    /// returned instead.
    /// </summary>
    internal static unsafe uint GrowDiscountCapacity(DiscountBuffer* vector, uint _Count) {
        uint capacity = (uint)((*(int*)((nint)vector + 8) - *(int*)vector) / 12);
        uint half = capacity >> 1;
        uint grown = 357913941u - half < capacity ? 0u : capacity + half;
        return grown < _Count ? _Count : grown;
    }
    /// <summary>
    /// Returns the same fixed ceiling as the other max-size methods.
    /// </summary>
    internal static unsafe uint GetDiscountMaxSize(NativeRecord52* allocator) {
        return 357913941u;
    }
}
