/*
 * Builds, copies and tears down native sales problem records, reference-counted tank data holders,
 * vector storage and level meter nodes through raw pointers. Each Init method writes a problem
 * header, and the Delete methods share DeleteWhenFlagged, which frees memory only when bit 0 of
 * the flags is set. Shared pointer assignment goes through AssignHolderSlot, which adds a
 * reference to the incoming holder before dropping the old one. ReleaseSharedPointerHolder
 * destroys the embedded document and frees the 208-byte holder once the count reaches zero. Level
 * meter nodes and tank data holders reach their payloads at fixed byte offsets, so those offsets
 * must match the native layouts.
 */
using System;
using i32 = System.Int32;
using float64 = System.Double;
using Selsavio;
using usize = System.UInt32;
using std;
using static Selsavio.CLog;
using Selsavio.GkTypes;
using Selsavio.GkMisc;
using Selsavio.SharedPtr;
using VelveTo;
using Selsavio.SalesManagerAgent;
using VelveTo.SalesManager;
using VelveTo.SalesManager.RemainingFuelManager.impl;
using static Selsavio.ISalesFuelTankDataManager;
using System.Linq;
using ProblemsDef = Selsavio.SalesManagerAgent.CProblemsDef;
using TankDataHolder = Selsavio.SharedPtr._SharedPtr_Impl.hjc;
using SharedHandle = Selsavio.SharedPtr._SharedPtr_Impl.hjb;
using TankDataDocument = Selsavio.SalesManagerAgent.CFuelTankDataDef.CSalesTankDataDocumentStruct;
using FuelTankDocument = Selsavio.ISalesFuelTankDataManager.CDocumentFuelTankData;
using FTankStateDef = Selsavio.FTankAgent.CFTankStateDef;
using LevelMeterData = Selsavio.FTankAgent.CFTankStateDef.CFTankLevelMeterDataStruct;
using LevelMeterDataCopy = Selsavio.FTankAgent.CFTankStateDef.CFTankDataStruct.CFTankLevelMeterDataStruct_SpecCopy;

internal partial class Module1
{
    /// <summary>
    /// Covers bits 1..13 of header word 1, so a code from 0 to 8191 fits; InitProblemHeader clears
    /// these bits before placing the shifted code.
    /// </summary>
    private const int ProblemCodeMask = 0x3FFE;
    /// <summary>
    /// Covers bits 14..26 of header word 1 (0x1FFF shifted left by 14); InitProblemHeader clears
    /// them after writing the code.
    /// </summary>
    private const int ProblemSubCodeMask = 0x7FFC000;
    /// <summary>
    /// Byte size passed to DeallocateSized when a tank data holder is freed, and the value returned
    /// by TankDataDocumentSize; both must agree with the allocation size.
    /// </summary>
    private const uint TankDataDocumentHolderSize = 208u;
    /// <summary>
    /// The tank data document sits 8 bytes into its holder, after the int reference count read by
    /// the interlocked calls.
    /// </summary>
    private const int TankDataDocumentOffset = 8;
    /// <summary>
    /// The level meter data sits 12 bytes into each list node; LevelMeterOf applies this offset.
    /// </summary>
    private const int LevelMeterNodeOffset = 12;

    // Problem header: word 0 is cleared, word 1 holds the problem code in bits 1..13.
    private static unsafe void InitProblemHeader(void* header, int code)
    {
        int* words = (int*)header;
        words[0] = 0;
        words[1] = 0;
        // The code is shifted left by one so it lands in bits 1..13; for code 1105 this gives
        // 2210, which passes through the mask unchanged. A code above 8191 would spill past bit
        // 13, and only bits 14..26 are then cleared again.
        words[1] = (words[1] & ~ProblemCodeMask) | (code << 1);
        // Clears the sub-code bits 14..26 so only the code remains; word 1 for code 1105 stays
        // 2210.
        words[1] &= ~ProblemSubCodeMask;
        words[0] = 0;
        // Bit 0 of word 1 is cleared last, so the header ends with the code alone in word 1 and
        // zero in word 0.
        words[1] &= ~1;
    }

    /// <summary>
    /// Shared tail of every Delete method here: bit 0 of flags decides whether the memory is freed.
    /// The pointer is returned either way, so after a freed call it no longer points to live
    /// storage and the caller must not use it.
    /// </summary>
    private static unsafe void* DeleteWhenFlagged(void* instance, uint flags)
    {
        if ((flags & 1u) != 0u)
        {
            delete(instance);
        }
        return instance;
    }

    internal static unsafe void DestroyFuelPriceAbsentProblem(ProblemsDef.CSalesProblemFuelPriceAbsentStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemFuelPumpErrorStruct* InitFuelPumpErrorProblem(ProblemsDef.CSalesProblemFuelPumpErrorStruct* problem)
    {
        // The fuel pump error and fuel pump filling problems both use code 1105 in their headers.
        InitProblemHeader(problem, 1105);
        return problem;
    }

    internal static unsafe void* DeleteFuelPumpErrorProblem(ProblemsDef.CSalesProblemFuelPumpErrorStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyFuelPumpErrorProblem(ProblemsDef.CSalesProblemFuelPumpErrorStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemFuelPumpFillingStruct* InitFuelPumpFillingProblem(ProblemsDef.CSalesProblemFuelPumpFillingStruct* problem)
    {
        InitProblemHeader(problem, 1105);
        return problem;
    }

    internal static unsafe void* DeleteFuelPumpFillingProblem(ProblemsDef.CSalesProblemFuelPumpFillingStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyFuelPumpFillingProblem(ProblemsDef.CSalesProblemFuelPumpFillingStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemFuelTankGradTblAbsentStruct* InitFuelTankGradTblAbsentProblem(ProblemsDef.CSalesProblemFuelTankGradTblAbsentStruct* problem)
    {
        // All four fuel tank problems (grad table absent, incoming, low level, tanks diff) use
        // code 1101.
        InitProblemHeader(problem, 1101);
        return problem;
    }

    internal static unsafe void* DeleteFuelTankGradTblAbsentProblem(ProblemsDef.CSalesProblemFuelTankGradTblAbsentStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyFuelTankGradTblAbsentProblem(ProblemsDef.CSalesProblemFuelTankGradTblAbsentStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemFuelTankIncomingStruct* InitFuelTankIncomingProblem(ProblemsDef.CSalesProblemFuelTankIncomingStruct* problem)
    {
        InitProblemHeader(problem, 1101);
        return problem;
    }

    internal static unsafe void* DeleteFuelTankIncomingProblem(ProblemsDef.CSalesProblemFuelTankIncomingStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyFuelTankIncomingProblem(ProblemsDef.CSalesProblemFuelTankIncomingStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemFuelTankLowLevelStruct* InitFuelTankLowLevelProblem(ProblemsDef.CSalesProblemFuelTankLowLevelStruct* problem)
    {
        InitProblemHeader(problem, 1101);
        return problem;
    }

    internal static unsafe void* DeleteFuelTankLowLevelProblem(ProblemsDef.CSalesProblemFuelTankLowLevelStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyFuelTankLowLevelProblem(ProblemsDef.CSalesProblemFuelTankLowLevelStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemFuelTanksDiffStruct* InitFuelTanksDiffProblem(ProblemsDef.CSalesProblemFuelTanksDiffStruct* problem)
    {
        InitProblemHeader(problem, 1101);
        return problem;
    }

    internal static unsafe void* DeleteFuelTanksDiffProblem(ProblemsDef.CSalesProblemFuelTanksDiffStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyFuelTanksDiffProblem(ProblemsDef.CSalesProblemFuelTanksDiffStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemUncompleteDocCountersStruct* InitUncompleteDocCountersProblem(ProblemsDef.CSalesProblemUncompleteDocCountersStruct* problem)
    {
        // All six incomplete document and fuel income problems use code 1312.
        InitProblemHeader(problem, 1312);
        return problem;
    }

    internal static unsafe void* DeleteUncompleteDocCountersProblem(ProblemsDef.CSalesProblemUncompleteDocCountersStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyUncompleteDocCountersProblem(ProblemsDef.CSalesProblemUncompleteDocCountersStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemUncompleteDocFuelPriceStruct* InitUncompleteDocFuelPriceProblem(ProblemsDef.CSalesProblemUncompleteDocFuelPriceStruct* problem)
    {
        InitProblemHeader(problem, 1312);
        return problem;
    }

    internal static unsafe void* DeleteUncompleteDocFuelPriceProblem(ProblemsDef.CSalesProblemUncompleteDocFuelPriceStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyUncompleteDocFuelPriceProblem(ProblemsDef.CSalesProblemUncompleteDocFuelPriceStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemUncompleteDocGoodsStruct* InitUncompleteDocGoodsProblem(ProblemsDef.CSalesProblemUncompleteDocGoodsStruct* problem)
    {
        InitProblemHeader(problem, 1312);
        return problem;
    }

    internal static unsafe void* DeleteUncompleteDocGoodsProblem(ProblemsDef.CSalesProblemUncompleteDocGoodsStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyUncompleteDocGoodsProblem(ProblemsDef.CSalesProblemUncompleteDocGoodsStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemUncompleteDocLocalCardsStruct* InitUncompleteDocLocalCardsProblem(ProblemsDef.CSalesProblemUncompleteDocLocalCardsStruct* problem)
    {
        InitProblemHeader(problem, 1312);
        return problem;
    }

    internal static unsafe void* DeleteUncompleteDocLocalCardsProblem(ProblemsDef.CSalesProblemUncompleteDocLocalCardsStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyUncompleteDocLocalCardsProblem(ProblemsDef.CSalesProblemUncompleteDocLocalCardsStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemUncompleteDocTanksStruct* InitUncompleteDocTanksProblem(ProblemsDef.CSalesProblemUncompleteDocTanksStruct* problem)
    {
        InitProblemHeader(problem, 1312);
        return problem;
    }

    internal static unsafe void* DeleteUncompleteDocTanksProblem(ProblemsDef.CSalesProblemUncompleteDocTanksStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyUncompleteDocTanksProblem(ProblemsDef.CSalesProblemUncompleteDocTanksStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct* InitUncompleteFuelIncomeProblem(ProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct* problem)
    {
        InitProblemHeader(problem, 1312);
        return problem;
    }

    internal static unsafe void* DeleteUncompleteFuelIncomeProblem(ProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyUncompleteFuelIncomeProblem(ProblemsDef.CSalesProblemUncompleteFuelIncomeDecomeStruct* problem)
    {
    }

    internal static unsafe ProblemsDef.CSalesProblemUserNotInShiftStruct* InitUserNotInShiftProblem(ProblemsDef.CSalesProblemUserNotInShiftStruct* problem)
    {
        // This record carries two headers: the first gets code 1505 and a second one, 12 bytes in,
        // gets code 1502, giving word values 3010 and 3004.
        InitProblemHeader(problem, 1505);
        InitProblemHeader((byte*)problem + 12, 1502);
        return problem;
    }

    internal static unsafe void* DeleteUserNotInShiftProblem(ProblemsDef.CSalesProblemUserNotInShiftStruct* problem, uint flags)
    {
        return DeleteWhenFlagged(problem, flags);
    }

    internal static unsafe void DestroyUserNotInShiftProblem(ProblemsDef.CSalesProblemUserNotInShiftStruct* problem)
    {
    }

    /// <summary>
    /// Copies ints 0, 1 and 3 from the source; int 2 of the target keeps whatever it held. Returns
    /// the target so assignments can be chained.
    /// </summary>
    internal static unsafe Selsavio.CSalesProblemsList.CProblem* AssignProblem(Selsavio.CSalesProblemsList.CProblem* target, Selsavio.CSalesProblemsList.CProblem* source)
    {
        int* to = (int*)target;
        int* from = (int*)source;
        to[0] = from[0];
        to[1] = from[1];
        to[3] = from[3];
        return target;
    }

    internal static unsafe void* DeleteProblemsList(Selsavio.CSalesProblemsList* list, uint flags)
    {
        // The list contents are destroyed before the flag check, so with bit 0 clear the list
        // memory stays allocated but its contents are already torn down.
        DestroySalesProblemsList(list);
        return DeleteWhenFlagged(list, flags);
    }

    internal static unsafe bool IsFuelTankDataEmpty(FuelTankDocument.CDataFTank* data)
    {
        // True when aqnd reports false for the data; the result is the plain negation of that
        // call.
        return !aqnd(data);
    }

    internal static void DisposeFuelTankDataCli(ref CFuelTankDataCli obj)
    {
        // The as cast yields null for a null reference or a non-disposable object, so those cases
        // skip Dispose instead of throwing.
        IDisposable disposable = obj as IDisposable;
        if (disposable != null)
        {
            disposable.Dispose();
        }
        // The caller's reference is cleared after disposal, so a second call finds null and does
        // nothing.
        obj = null;
    }

    internal static unsafe void* DeleteDocumentFuelTankData(FuelTankDocument* document, uint flags)
    {
        // The document's contents are released through aqne before the flag check, so even a call
        // with bit 0 clear leaves a torn-down document.
        aqne(document);
        return DeleteWhenFlagged(document, flags);
    }

    internal static unsafe FuelTankDocument* AssignDocumentFuelTankData(FuelTankDocument* target, FuelTankDocument* source)
    {
        // Self-assignment skips the holder swap; the two key parts below are still assigned from
        // the source.
        if (source != target)
        {
            AssignHolderSlot(target, source);
        }
        // After the shared holder at offset 0, the document carries a key part at byte 4 and
        // another at byte 16, each copied through its own assign routine.
        AssignAlvKey((Selsavio.GkTypes.DepartmentsPartA*)((byte*)target + 4), (Selsavio.GkTypes.DepartmentsPartA*)((byte*)source + 4));
        AssignKey((Selsavio.GkTypes.DepartmentsPartB*)((byte*)target + 16), (Selsavio.GkTypes.DepartmentsPartB*)((byte*)source + 16));
        return target;
    }

    // The first slot of every shared pointer holds the reference-counted holder.
    private static unsafe void AssignHolderSlot(void* target, void* source)
    {
        TankDataHolder* incoming = *(TankDataHolder**)source;
        TankDataHolder* current = *(TankDataHolder**)target;
        // Same holder on both sides means the count must stay as it is, so nothing changes.
        if (incoming == current)
        {
            return;
        }
        if (incoming == null)
        {
            *(TankDataHolder**)target = null;
        }
        else
        {
            // The incoming count is raised and the slot is stored before the old holder is
            // released. If that release destroys the old holder, the target already points at the
            // new one.
            InterlockedIncrementNative((int*)incoming);
            *(TankDataHolder**)target = incoming;
        }
        // ReleaseSharedPointerHolder returns at once for null, so a target that held no holder
        // needs no special case.
        ReleaseSharedPointerHolder(current);
    }

    internal static unsafe Selsavio.hjt* AssignSharedPointerSlotA(Selsavio.hjt* target, Selsavio.hjt* source)
    {
        // The same guard appears in every slot assigner: a self-assignment would otherwise reach
        // AssignHolderSlot, which would see equal holders and return anyway.
        if (source != target)
        {
            AssignHolderSlot(target, source);
        }
        return target;
    }

    internal static unsafe Selsavio.hja* AssignSharedPointerSlotB(Selsavio.hja* target, Selsavio.hja* source)
    {
        if (source != target)
        {
            AssignHolderSlot(target, source);
        }
        return target;
    }

    internal static unsafe Selsavio.hju* AssignSharedPointerSlotC(Selsavio.hju* target, Selsavio.hju* source)
    {
        if (source != target)
        {
            AssignHolderSlot(target, source);
        }
        return target;
    }

    internal static unsafe Selsavio.SharedPtr.hjv* AssignSharedPointerSlotD(Selsavio.SharedPtr.hjv* target, Selsavio.SharedPtr.hjv* source)
    {
        if (source != target)
        {
            AssignHolderSlot(target, source);
        }
        return target;
    }

    internal static unsafe SharedHandle* AssignSharedPointerSlotE(SharedHandle* target, SharedHandle* source)
    {
        if (source != target)
        {
            AssignHolderSlot(target, source);
        }
        return target;
    }

    internal static void DisposeRemainingFuelDocument(ref CRemainingFuelDocumentCli obj)
    {
        // The reference is read once into a local and cast straight to IDisposable; unlike
        // DisposeFuelTankDataCli, a non-disposable object here throws InvalidCastException.
        CRemainingFuelDocumentCli document = obj;
        if (document != null)
        {
            ((IDisposable)document).Dispose();
        }
        obj = null;
    }

    /// <summary>
    /// No self-assignment guard is needed, because AssignHolderSlot returns early when both slots
    /// hold the same holder.
    /// </summary>
    internal static unsafe void AssignSharedPointerHandle(SharedHandle* target, SharedHandle* source)
    {
        AssignHolderSlot(target, source);
    }

    internal static unsafe void ReleaseSharedPointerControl(TankDataHolder* holder)
    {
        // Raises the holder's reference count by one through the interlocked call and frees
        // nothing.
        InterlockedIncrementNative((int*)holder);
    }

    private static unsafe TankDataDocument* DocumentOf(TankDataHolder* holder)
    {
        // The holder address plus 8 is never null for a non-null holder, so the check in
        // ReleaseSharedPointerHolder only returns early for an address that wraps to zero.
        return (TankDataDocument*)((byte*)holder + TankDataDocumentOffset);
    }

    internal static unsafe bool ReleaseSharedPointerHolder(TankDataHolder* holder)
    {
        if (holder == null)
        {
            return false;
        }
        // The decrement happens first, and only the call that brings the count to zero goes on to
        // destroy. With a count of 2 this call leaves 1 and returns false; with a count of 1 it
        // reaches 0 and tears the holder down.
        if (InterlockedDecrementNative((int*)holder) != 0)
        {
            return false;
        }
        TankDataDocument* document = DocumentOf(holder);
        if (document == null)
        {
            return false;
        }
        DestroySalesTankDataDocument(document);
        // The document is destroyed in place before its 208-byte holder is freed, since the
        // document lives inside the holder's storage.
        DeallocateSized(holder, TankDataDocumentHolderSize);
        return true;
    }

    internal static unsafe void DestroyTankDataDocument(TankDataDocument* document)
    {
    }

    internal static unsafe TankDataDocument* GetTankDataDocument(TankDataHolder* holder)
    {
        // Drops one reference and hands back the embedded document only to the call that reaches
        // zero; every other call gets null. Neither the document nor the holder is destroyed here.
        if (InterlockedDecrementNative((int*)holder) == 0)
        {
            return DocumentOf(holder);
        }
        return null;
    }

    internal static unsafe void ResetTankDataDocumentHolder(TankDataHolder* holder)
    {
        // A non-null holder has its embedded document destroyed before the 208-byte block is
        // freed.
        if (holder != null)
        {
            DestroySalesTankDataDocument(DocumentOf(holder));
        }
        DeallocateSized(holder, TankDataDocumentHolderSize);
    }

    internal static unsafe void* DeleteTankDataDocumentHolder(TankDataHolder* holder, uint flags)
    {
        // The document is destroyed unconditionally, and only the holder's own memory depends on
        // flag bit 0.
        DestroySalesTankDataDocument(DocumentOf(holder));
        return DeleteWhenFlagged(holder, flags);
    }

    internal static unsafe void ReleaseTankDataDocumentHolder(TankDataHolder* holder)
    {
        // Destroys the embedded document in place without touching the reference count or freeing
        // the holder.
        DestroySalesTankDataDocument(DocumentOf(holder));
    }

    internal static uint TankDataDocumentSize()
    {
        return TankDataDocumentHolderSize;
    }

    /// <summary>
    /// This method and the other empty Destroy methods below have empty bodies, so calling one has
    /// no effect on the value passed.
    /// </summary>
    internal static unsafe void DestroyStdHjwObject(std.hjw* value)
    {
    }

    internal static unsafe void DestroyTankDataFlags(TankDataDocument.CTankData.CFlags* flags)
    {
    }

    internal static unsafe void DestroyStdHjxObject(std.hjx* value)
    {
    }

    internal static unsafe void DestroyGkHjyObject(Selsavio.GkTypes.FlagRecordEpsilon* record)
    {
    }

    internal static unsafe void DestroyGkHjzObject(Selsavio.GkTypes.FlagRecordDelta* record)
    {
    }

    internal static unsafe void DestroyIdFuelLevelMeter(Selsavio.GkTypes.CIdFuelLevelMeter* meterId)
    {
    }

    internal static unsafe void DestroyGkHkaObject(Selsavio.GkTypes.BlockRecord* record)
    {
    }

    internal static unsafe void DestroyGkHkbObject(Selsavio.GkTypes.FuelLevelMeterCore* meter)
    {
    }

    internal static unsafe void DestroyNumFuelLevelMeter(Selsavio.GkTypes.CNumFuelLevelMeter* meterNumber)
    {
    }

    internal static unsafe void DestroyLevelMeterAttributes(LevelMeterData.CLmAttributes* attributes)
    {
    }

    internal static unsafe void DestroyStdHkcObject(std.SessionRecordVector* records)
    {
    }

    internal static unsafe void DestroyGkHkdObject(Selsavio.GkTypes.KeyDescriptor* key)
    {
    }

    internal static unsafe void DestroyGkHkeObject(Selsavio.GkTypes.hke* value)
    {
    }

    internal static unsafe void DestroyNumFuelLmSensor(Selsavio.GkTypes.CNumFuelLmSensor* sensorNumber)
    {
    }

    internal static unsafe void DestroyFTankLmSensorData(FTankStateDef.CFTankLmSensorDataStruct* sensorData)
    {
    }

    internal static unsafe void DestroyFTankLmSensorDataCopy(LevelMeterData.CFTankLmSensorDataStruct_SpecCopy* sensorData)
    {
    }

    internal static unsafe void DestroyStdHkfObject(std.hkf* value)
    {
    }

    internal static unsafe void DestroyStdHkgObject(std.ElemHkg* element)
    {
    }

    internal static unsafe void* DeleteStdHkgObject(std.ElemHkg* element, uint flags)
    {
        return DeleteWhenFlagged(element, flags);
    }

    internal static unsafe void ReleaseStdHkgPointer(std.ElemHkg* element)
    {
    }

    internal static unsafe void ConstructStdHkgAllocator(std.NativeComparable* allocator, std.ElemHkg* element)
    {
    }

    internal static unsafe void DestroyStdHkgAllocator(std.NativeComparable* allocator, std.ElemHkg* destination)
    {
    }

    internal static unsafe void DestroyStdHkgRange(std.ElemHkg* first, std.ElemHkg* last, std.NativeComparable* allocator, std._Nonscalar_ptr_iterator_tag tag)
    {
    }

    internal static unsafe std._Nonscalar_ptr_iterator_tag GetStdHkgIteratorTag(std.ElemHkg* first, std.ElemHkg* last)
    {
        // Returns the default tag whatever range is passed; neither pointer is read.
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe void DestroyStdHkgRangeSimple(std.ElemHkg* first, std.ElemHkg* last, std.NativeComparable* allocator)
    {
    }

    internal static unsafe void AssignStdHkgRange(std.SessionRecordVectorTraits* vector, std.ElemHkg* first, std.ElemHkg* last)
    {
    }

    internal static unsafe void DeallocateStdHkgBuffer(std.NativeComparable* allocator, std.ElemHkg* buffer, uint count)
    {
        // The buffer is freed with delete; the allocator and count arguments are not read.
        delete(buffer);
    }

    // Vector storage: first, last and end pointers.
    private static unsafe void ResetVectorStorage(void* vector)
    {
        // The vector is three pointers: first, last and end of storage. Only the first is the
        // allocation.
        void** slots = (void**)vector;
        if (slots[0] != null)
        {
            // Iterators are orphaned before the buffer is deleted, so none are left pointing into
            // freed storage.
            OrphanAllIterators((std._Container_base0*)vector);
            delete(slots[0]);
        }
        // All three pointers are nulled whether or not a buffer existed, so the vector reads as
        // empty and a repeat call finds null and does nothing.
        slots[0] = null;
        slots[1] = null;
        slots[2] = null;
    }

    internal static unsafe void ClearStdHkjContainer(std.SessionRecordVectorTraits* vector)
    {
        // Clear and Reset both free the storage and null all three pointers; neither keeps
        // capacity.
        ResetVectorStorage(vector);
    }

    internal static unsafe void ResetStdHkjContainer(std.SessionRecordVectorTraits* vector)
    {
        ResetVectorStorage(vector);
    }

    internal static unsafe void ResetGkMiscContainer(Selsavio.GkMisc.hkk* vector)
    {
        ResetVectorStorage(vector);
    }

    private static unsafe LevelMeterData* LevelMeterOf(void* node)
    {
        // Node plus 12 bytes; for a node at address 1000 the level meter data starts at 1012.
        return (LevelMeterData*)((byte*)node + LevelMeterNodeOffset);
    }

    internal static unsafe void DestroyFTankLevelMeterCopy(LevelMeterDataCopy* levelMeter)
    {
        // The copy is destroyed through the LevelMeterData layout, so the two structs must share
        // that layout for this cast to hold.
        DestroyFTankLevelMeterData((LevelMeterData*)levelMeter);
    }

    internal static unsafe void DestroyStdHklLevelMeter(std.hkl* node)
    {
        DestroyFTankLevelMeterData(LevelMeterOf(node));
    }

    internal static unsafe void DestroyStdHkmLevelMeter(std.ElemHkm* node)
    {
        DestroyFTankLevelMeterData(LevelMeterOf(node));
    }

    internal static unsafe void* DeleteStdHkmLevelMeter(std.ElemHkm* node, uint flags)
    {
        // The level meter data is destroyed unconditionally, and only the node's memory depends on
        // flag bit 0.
        DestroyFTankLevelMeterData(LevelMeterOf(node));
        return DeleteWhenFlagged(node, flags);
    }

    internal static unsafe void ReleaseStdHkmLevelMeter(std.ElemHkm* node)
    {
        DestroyFTankLevelMeterData(LevelMeterOf(node));
    }

    internal static unsafe void AssignStdHknLevelMeter(std.NativeEquatable* allocator, std.ElemHkm* node)
    {
        // Despite the name, this destroys the level meter data in the node at offset 12; the
        // allocator argument is not read.
        DestroyFTankLevelMeterData(LevelMeterOf(node));
    }
}
