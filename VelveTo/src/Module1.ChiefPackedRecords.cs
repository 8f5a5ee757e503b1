/*
 * Gives each fixed-layout record type, reached through raw pointers, a set of value helpers. Init
 * and Copy routines fill a destination from a source at fixed byte offsets, Release routines have
 * empty bodies, and Assign routines cast both pointers to a related type and hand them to a
 * helper: AssignWithValidity, or a CopyRefIfValid, CopyIfValid or AssignIfValid variant. Every
 * routine takes the destination as h and the source as a, and each one with a result returns h so
 * calls can be nested. The offsets are hard-coded, so each record's real layout must match them.
 * Callers own both buffers and must pass valid, non-null pointers, since nothing here checks them.
 */
using System;
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;

internal static unsafe partial class Module1
{
    /// <summary>
    /// The body is empty, so the call changes neither the record nor any shared state; a caller may
    /// pair it with any id node without preconditions.
    /// </summary>
    internal static unsafe void ReleaseIdNodeRecord(CDbLiteIdNode* a)
    {
    }

    /// <summary>
    /// Builds a timer state in h from a tick engine and a template a. Word 0 of h receives the
    /// Ticks pointer converted to a 32-bit int, and the words at byte offsets 4 and 8 are copied
    /// from a. Word 0 of a is never read, so the template's own engine field does not carry over.
    /// Example: if a holds 5, 60, 1 and Ticks casts to T, h ends as T, 60, 1.
    /// </summary>
    internal static unsafe Gk_Global.TimerIntervalEngine.IntervalTimerState* InitIntervalTimer(Gk_Global.TimerIntervalEngine.IntervalTimerState* h, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimerIntervalEngine.IntervalTimerState* a)
    {
        *(int*)h = (int)Ticks;
        *(int*)((nint) h + 4) = *(int*)((nint) a + 4);
        *(int*)((nint) h + 8) = *(int*)((nint) a + 8);
        // Returning h lets a caller use the freshly filled state directly, for example as the
        // argument of another call.
        return h;
    }

    /// <summary>
    /// Nothing is freed or reset here; the twelve bytes written by InitIntervalTimer stay as they
    /// were after this call.
    /// </summary>
    internal static unsafe void ReleaseIntervalTimer(Gk_Global.TimerIntervalEngine.IntervalTimerState* a)
    {
    }

    /// <summary>
    /// Same three-word fill as InitIntervalTimer, applied to a time counter. Offset 0 takes the
    /// engine pointer narrowed to int, offsets 4 and 8 come from a, and nothing past byte 12 of h
    /// is touched.
    /// </summary>
    internal static unsafe Gk_Global.TimeCounterEngine.TimeCounterState* InitTimeCounter(Gk_Global.TimeCounterEngine.TimeCounterState* h, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimeCounterEngine.TimeCounterState* a)
    {
        *(int*)h = (int)Ticks;
        *(int*)((nint) h + 4) = *(int*)((nint) a + 4);
        *(int*)((nint) h + 8) = *(int*)((nint) a + 8);
        return h;
    }

    /// <summary>
    /// Empty release; it has no effect on the counter and can be called any number of times.
    /// </summary>
    internal static unsafe void ReleaseTimeCounter(Gk_Global.TimeCounterEngine.TimeCounterState* a)
    {
    }
    /// <summary>
    /// Copies a 12-byte layout: an 8-byte double at offset 0, then a 32-bit int at offset 8. With a
    /// holding 2.5 and 3, h ends with 2.5 and 3, whatever it held before. The SpecialName attribute
    /// only flags the method in metadata and does not change the body.
    /// </summary>
    [SpecialName]
    internal static unsafe DoubleIntRecord* CopyDoubleIntRecord(DoubleIntRecord* h, DoubleIntRecord* a)
    {
        *(double*) h = *(double*) a;
        // sourcePtr is just a advanced by 8 bytes. Its record type does not matter, because the
        // next line reads only an int through it.
        DoubleIntRecord* sourcePtr = (DoubleIntRecord*) ((nint) a + 8);
        *(int*) ((nint) h + 8) = *(int*) sourcePtr;
        return h;
    }

    /// <summary>
    /// Empty release; a DoubleIntRecord holds only plain numbers, and this call does nothing with
    /// them.
    /// </summary>
    internal static unsafe void ReleaseDoubleIntRecord(DoubleIntRecord* a)
    {
    }
    /// <summary>
    /// Copies exactly two 32-bit words, at offsets 0 and 4, from a to h. Source words 11 and 22
    /// become h's words 11 and 22, and any bytes of h after the first eight keep their old values.
    /// </summary>
    [SpecialName]
    internal static unsafe IntPairRecord* CopyIntPairRecord(IntPairRecord* h, IntPairRecord* a)
    {
        *(int*) h = *(int*) a;
        // The offset pointer keeps the record type, but the int* cast on the next line sets the
        // read width to four bytes.
        IntPairRecord* sourcePtr = (IntPairRecord*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    /// <summary>
    /// Views both IdPairH pointers as IdPairG, and AssignWithValidity decides what is written; this
    /// wrapper adds no checks of its own. The cast is only correct if an IdPairH starts with the
    /// bytes that helper reads as an IdPairG.
    /// </summary>
    internal static unsafe IdPairH* AssignPackedRecord07(IdPairH* h, IdPairH* a)
    {
        AssignWithValidity((IdPairG*) h, (IdPairG*) a);
        return h;
    }
    /// <summary>
    /// The same unconditional two-word copy, for PackedRecord09. Here the type gets only Copy and
    /// Release, with no Assign routed through a validity helper.
    /// </summary>
    [SpecialName]
    internal static unsafe PackedRecord09* CopyPackedRecord09(PackedRecord09* h, PackedRecord09* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord09* sourcePtr = (PackedRecord09*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    /// <summary>
    /// Empty release, matching the pattern used for every copied record in this class.
    /// </summary>
    internal static unsafe void ReleasePackedRecord09(PackedRecord09* a)
    {
    }
    /// <summary>
    /// Raw 8-byte copy for PackedRecord10: word 0, then word 4, each moved as a 32-bit int.
    /// </summary>
    [SpecialName]
    internal static unsafe PackedRecord10* CopyPackedRecord10(PackedRecord10* h, PackedRecord10* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord10* sourcePtr = (PackedRecord10*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord10(PackedRecord10* a)
    {
    }
    /// <summary>
    /// Unconditional 8-byte copy for FlaggedSlot. Use it when both words must be duplicated as they
    /// are; AssignPackedRecord11 goes through a helper whose rules apply instead.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedSlot* CopyPackedRecord11(FlaggedSlot* h, FlaggedSlot* a)
    {
        *(int*) h = *(int*) a;
        FlaggedSlot* sourcePtr = (FlaggedSlot*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord11(FlaggedSlot* a)
    {
    }

    /// <summary>
    /// Reinterprets FlaggedSlot as FlaggedRecord for AssignWithValidity. Whatever that helper
    /// writes into h is the whole effect, and the result is always h itself.
    /// </summary>
    internal static unsafe FlaggedSlot* AssignPackedRecord11(FlaggedSlot* h, FlaggedSlot* a)
    {
        AssignWithValidity((FlaggedRecord*) h, (FlaggedRecord*) a);
        return h;
    }
    /// <summary>
    /// Two-word copy for FlaggedEntry. Word 0 is written before word 4 is read, so both words are
    /// taken from a in that order.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedEntry* CopyPackedRecord13(FlaggedEntry* h, FlaggedEntry* a)
    {
        *(int*) h = *(int*) a;
        FlaggedEntry* sourcePtr = (FlaggedEntry*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord13(FlaggedEntry* a)
    {
    }

    /// <summary>
    /// FlaggedEntry is handed to AssignWithValidity as a FlaggedBlock, so both types must share
    /// their leading layout.
    /// </summary>
    internal static unsafe FlaggedEntry* AssignPackedRecord13(FlaggedEntry* h, FlaggedEntry* a)
    {
        AssignWithValidity((FlaggedBlock*) h, (FlaggedBlock*) a);
        return h;
    }
    /// <summary>
    /// Raw copy of the two 32-bit words of a FlaggedNode.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedNode* CopyPackedRecord15(FlaggedNode* h, FlaggedNode* a)
    {
        *(int*) h = *(int*) a;
        FlaggedNode* sourcePtr = (FlaggedNode*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord15(FlaggedNode* a)
    {
    }

    /// <summary>
    /// Routes FlaggedNode through AssignWithValidity under the FlaggedHandle view. Copy and Assign
    /// for this type can therefore leave h in different states.
    /// </summary>
    internal static unsafe FlaggedNode* AssignPackedRecord15(FlaggedNode* h, FlaggedNode* a)
    {
        AssignWithValidity((FlaggedHandle*) h, (FlaggedHandle*) a);
        return h;
    }
    /// <summary>
    /// Raw two-word copy for FlaggedTag; neither word is examined before it is written.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedTag* CopyPackedRecord17(FlaggedTag* h, FlaggedTag* a)
    {
        *(int*) h = *(int*) a;
        FlaggedTag* sourcePtr = (FlaggedTag*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord17(FlaggedTag* a)
    {
    }

    /// <summary>
    /// FlaggedTag is assigned through AssignWithValidity, viewed as FlaggedLink.
    /// </summary>
    internal static unsafe FlaggedTag* AssignPackedRecord17(FlaggedTag* h, FlaggedTag* a)
    {
        AssignWithValidity((FlaggedLink*) h, (FlaggedLink*) a);
        return h;
    }
    /// <summary>
    /// Two-word copy for FlaggedMark, at offsets 0 and 4.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedMark* CopyPackedRecord19(FlaggedMark* h, FlaggedMark* a)
    {
        *(int*) h = *(int*) a;
        FlaggedMark* sourcePtr = (FlaggedMark*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord19(FlaggedMark* a)
    {
    }

    /// <summary>
    /// FlaggedMark is assigned through AssignWithValidity as a FlaggedCursor.
    /// </summary>
    internal static unsafe FlaggedMark* AssignPackedRecord19(FlaggedMark* h, FlaggedMark* a)
    {
        AssignWithValidity((FlaggedCursor*) h, (FlaggedCursor*) a);
        return h;
    }
    /// <summary>
    /// Raw two-word copy for FlaggedToken.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedToken* CopyPackedRecord21(FlaggedToken* h, FlaggedToken* a)
    {
        *(int*) h = *(int*) a;
        FlaggedToken* sourcePtr = (FlaggedToken*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord21(FlaggedToken* a)
    {
    }

    /// <summary>
    /// FlaggedToken is passed to AssignWithValidity as FuelNozzleBase. This is the last type in the
    /// file that uses that helper; the types below use per-type helpers instead.
    /// </summary>
    internal static unsafe FlaggedToken* AssignPackedRecord21(FlaggedToken* h, FlaggedToken* a)
    {
        AssignWithValidity((FuelNozzleBase*) h, (FuelNozzleBase*) a);
        return h;
    }
    /// <summary>
    /// Raw two-word copy for MeasureHandleA.
    /// </summary>
    [SpecialName]
    internal static unsafe MeasureHandleA* CopyPackedRecord23(MeasureHandleA* h, MeasureHandleA* a)
    {
        *(int*) h = *(int*) a;
        MeasureHandleA* sourcePtr = (MeasureHandleA*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord23(MeasureHandleA* a)
    {
    }

    /// <summary>
    /// MeasureHandleA is viewed as Cell and handed to AssignWithValidity.
    /// </summary>
    internal static unsafe MeasureHandleA* AssignPackedRecord23(MeasureHandleA* h, MeasureHandleA* a)
    {
        AssignWithValidity((Cell*) h, (Cell*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe MeasureHandleB* CopyPackedRecord25(MeasureHandleB* h, MeasureHandleB* a)
    {
        *(int*) h = *(int*) a;
        MeasureHandleB* sourcePtr = (MeasureHandleB*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord25(MeasureHandleB* a)
    {
    }

    /// <summary>
    /// From here on, each Assign uses its own helper. MeasureHandleB goes to CopyRefIfValidA as
    /// IdRecord09, and the helper decides whether h changes.
    /// </summary>
    internal static unsafe MeasureHandleB* AssignPackedRecord25(MeasureHandleB* h, MeasureHandleB* a)
    {
        CopyRefIfValidA((IdRecord09*) h, (IdRecord09*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe BarcodeCollectorValue* CopyPackedRecord27(BarcodeCollectorValue* h, BarcodeCollectorValue* a)
    {
        *(int*) h = *(int*) a;
        BarcodeCollectorValue* sourcePtr = (BarcodeCollectorValue*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord27(BarcodeCollectorValue* a)
    {
    }

    /// <summary>
    /// BarcodeCollectorValue goes to CopyRefIfValidB under its base view; the wrapper only casts
    /// and returns h.
    /// </summary>
    internal static unsafe BarcodeCollectorValue* AssignPackedRecord27(BarcodeCollectorValue* h, BarcodeCollectorValue* a)
    {
        CopyRefIfValidB((BarcodeCollectorBase*) h, (BarcodeCollectorBase*) a);
        return h;
    }
    /// <summary>
    /// Copy and Release only; PackedRecord29 has no Assign routine in this class.
    /// </summary>
    [SpecialName]
    internal static unsafe PackedRecord29* CopyPackedRecord29(PackedRecord29* h, PackedRecord29* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord29* sourcePtr = (PackedRecord29*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord29(PackedRecord29* a)
    {
    }
    [SpecialName]
    internal static unsafe BankCardTerminalValue* CopyPackedRecord30(BankCardTerminalValue* h, BankCardTerminalValue* a)
    {
        *(int*) h = *(int*) a;
        BankCardTerminalValue* sourcePtr = (BankCardTerminalValue*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord30(BankCardTerminalValue* a)
    {
    }

    /// <summary>
    /// BankCardTerminalValue is assigned through CopyRefIfValidD as BankCardTerminalBase.
    /// </summary>
    internal static unsafe BankCardTerminalValue* AssignPackedRecord30(BankCardTerminalValue* h, BankCardTerminalValue* a)
    {
        CopyRefIfValidD((BankCardTerminalBase*) h, (BankCardTerminalBase*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe BillAcceptorValue* CopyPackedRecord32(BillAcceptorValue* h, BillAcceptorValue* a)
    {
        *(int*) h = *(int*) a;
        BillAcceptorValue* sourcePtr = (BillAcceptorValue*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord32(BillAcceptorValue* a)
    {
    }

    /// <summary>
    /// BillAcceptorValue is assigned through CopyRefIfValidE, viewed as BillAcceptorBase.
    /// </summary>
    internal static unsafe BillAcceptorValue* AssignPackedRecord32(BillAcceptorValue* h, BillAcceptorValue* a)
    {
        CopyRefIfValidE((BillAcceptorBase*) h, (BillAcceptorBase*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe MeasureHandleF* CopyPackedRecord34(MeasureHandleF* h, MeasureHandleF* a)
    {
        *(int*) h = *(int*) a;
        MeasureHandleF* sourcePtr = (MeasureHandleF*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord34(MeasureHandleF* a)
    {
    }

    /// <summary>
    /// MeasureHandleF goes through CopyRefIfValidF as IdRecord13.
    /// </summary>
    internal static unsafe MeasureHandleF* AssignPackedRecord34(MeasureHandleF* h, MeasureHandleF* a)
    {
        CopyRefIfValidF((IdRecord13*) h, (IdRecord13*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe MeasureHandleG* CopyPackedRecord36(MeasureHandleG* h, MeasureHandleG* a)
    {
        *(int*) h = *(int*) a;
        MeasureHandleG* sourcePtr = (MeasureHandleG*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord36(MeasureHandleG* a)
    {
    }

    /// <summary>
    /// MeasureHandleG goes through CopyRefIfValidG as IdRecord14.
    /// </summary>
    internal static unsafe MeasureHandleG* AssignPackedRecord36(MeasureHandleG* h, MeasureHandleG* a)
    {
        CopyRefIfValidG((IdRecord14*) h, (IdRecord14*) a);
        return h;
    }
    /// <summary>
    /// PackedRecord38 has only a raw copy and an empty release.
    /// </summary>
    [SpecialName]
    internal static unsafe PackedRecord38* CopyPackedRecord38(PackedRecord38* h, PackedRecord38* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord38* sourcePtr = (PackedRecord38*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord38(PackedRecord38* a)
    {
    }
    [SpecialName]
    internal static unsafe MeasureHandleH* CopyPackedRecord39(MeasureHandleH* h, MeasureHandleH* a)
    {
        *(int*) h = *(int*) a;
        MeasureHandleH* sourcePtr = (MeasureHandleH*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord39(MeasureHandleH* a)
    {
    }

    /// <summary>
    /// MeasureHandleH goes through CopyRefIfValidI, viewed as IdRecord15.
    /// </summary>
    internal static unsafe MeasureHandleH* AssignPackedRecord39(MeasureHandleH* h, MeasureHandleH* a)
    {
        CopyRefIfValidI((IdRecord15*) h, (IdRecord15*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe Beacon* CopyPackedRecord41(Beacon* h, Beacon* a)
    {
        *(int*) h = *(int*) a;
        Beacon* sourcePtr = (Beacon*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord41(Beacon* a)
    {
    }

    /// <summary>
    /// Beacon is assigned through CopyRefIfValidJ as Anchor.
    /// </summary>
    internal static unsafe Beacon* AssignPackedRecord41(Beacon* h, Beacon* a)
    {
        CopyRefIfValidJ((Anchor*) h, (Anchor*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe DiscountValue* CopyPackedRecord43(DiscountValue* h, DiscountValue* a)
    {
        *(int*) h = *(int*) a;
        DiscountValue* sourcePtr = (DiscountValue*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord43(DiscountValue* a)
    {
    }

    /// <summary>
    /// DiscountValue is assigned through CopyRefIfValidK, viewed as DiscountBase.
    /// </summary>
    internal static unsafe DiscountValue* AssignPackedRecord43(DiscountValue* h, DiscountValue* a)
    {
        CopyRefIfValidK((DiscountBase*) h, (DiscountBase*) a);
        return h;
    }
    /// <summary>
    /// DepartmentValue has no Copy here; assignment goes only through CopyRefIfValidK_Handle, with
    /// both pointers seen as ConnectorInfo.
    /// </summary>
    internal static unsafe DepartmentValue* AssignPackedRecord45(DepartmentValue* h, DepartmentValue* a)
    {
        CopyRefIfValidK_Handle((ConnectorInfo*) h, (ConnectorInfo*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe DepartmentObjValue* CopyPackedRecord47(DepartmentObjValue* h, DepartmentObjValue* a)
    {
        *(int*) h = *(int*) a;
        DepartmentObjValue* sourcePtr = (DepartmentObjValue*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord47(DepartmentObjValue* a)
    {
    }

    /// <summary>
    /// DepartmentObjValue is assigned through CopyIfValidCyw as DepartmentObjBase.
    /// </summary>
    internal static unsafe DepartmentObjValue* AssignPackedRecord47(DepartmentObjValue* h, DepartmentObjValue* a)
    {
        CopyIfValidCyw((DepartmentObjBase*) h, (DepartmentObjBase*) a);
        return h;
    }
    /// <summary>
    /// IdPairF has an Assign only, routed through CopyIfValidCjz under the IdPairE view.
    /// </summary>
    internal static unsafe IdPairF* AssignPackedRecord49(IdPairF* h, IdPairF* a)
    {
        CopyIfValidCjz((IdPairE*) h, (IdPairE*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe PackedRecord51* CopyPackedRecord51(PackedRecord51* h, PackedRecord51* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord51* sourcePtr = (PackedRecord51*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord51(PackedRecord51* a)
    {
    }
    [SpecialName]
    internal static unsafe BasketIdStorage* CopyPackedRecord52(BasketIdStorage* h, BasketIdStorage* a)
    {
        *(int*) h = *(int*) a;
        BasketIdStorage* sourcePtr = (BasketIdStorage*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord52(BasketIdStorage* a)
    {
    }

    /// <summary>
    /// BasketIdStorage is assigned through CopyIfValidCyy, viewed as BasketIdSnapshot.
    /// </summary>
    internal static unsafe BasketIdStorage* AssignPackedRecord52(BasketIdStorage* h, BasketIdStorage* a)
    {
        CopyIfValidCyy((BasketIdSnapshot*) h, (BasketIdSnapshot*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe Crate* CopyPackedRecord54(Crate* h, Crate* a)
    {
        *(int*) h = *(int*) a;
        Crate* sourcePtr = (Crate*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord54(Crate* a)
    {
    }

    /// <summary>
    /// Crate is assigned through CopyIfValidCyz as Fiber.
    /// </summary>
    internal static unsafe Crate* AssignPackedRecord54(Crate* h, Crate* a)
    {
        CopyIfValidCyz((Fiber*) h, (Fiber*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe MeasureKindsKey25* CopyPackedRecord56(MeasureKindsKey25* h, MeasureKindsKey25* a)
    {
        *(int*) h = *(int*) a;
        MeasureKindsKey25* sourcePtr = (MeasureKindsKey25*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord56(MeasureKindsKey25* a)
    {
    }

    /// <summary>
    /// MeasureKindsKey25 is assigned through CopyIfValidCza as Beam.
    /// </summary>
    internal static unsafe MeasureKindsKey25* AssignPackedRecord56(MeasureKindsKey25* h, MeasureKindsKey25* a)
    {
        CopyIfValidCza((Beam*) h, (Beam*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe ActivePaymentIdStorage* CopyPackedRecord58(ActivePaymentIdStorage* h, ActivePaymentIdStorage* a)
    {
        *(int*) h = *(int*) a;
        ActivePaymentIdStorage* sourcePtr = (ActivePaymentIdStorage*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord58(ActivePaymentIdStorage* a)
    {
    }

    /// <summary>
    /// ActivePaymentIdStorage is assigned through CopyIfValidCzb, viewed as
    /// ActivePaymentIdSnapshot.
    /// </summary>
    internal static unsafe ActivePaymentIdStorage* AssignPackedRecord58(ActivePaymentIdStorage* h, ActivePaymentIdStorage* a)
    {
        CopyIfValidCzb((ActivePaymentIdSnapshot*) h, (ActivePaymentIdSnapshot*) a);
        return h;
    }
    /// <summary>
    /// IdPairD has an Assign only, through CopyIfValidCkd as IdPairC.
    /// </summary>
    internal static unsafe IdPairD* AssignPackedRecord60(IdPairD* h, IdPairD* a)
    {
        CopyIfValidCkd((IdPairC*) h, (IdPairC*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe FlaggedCellD* CopyPackedRecord62(FlaggedCellD* h, FlaggedCellD* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellD* sourcePtr = (FlaggedCellD*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord62(FlaggedCellD* a)
    {
    }

    /// <summary>
    /// FlaggedCellD is assigned through CopyIfValidCzc as FlaggedCellE.
    /// </summary>
    internal static unsafe FlaggedCellD* AssignPackedRecord62(FlaggedCellD* h, FlaggedCellD* a)
    {
        CopyIfValidCzc((FlaggedCellE*) h, (FlaggedCellE*) a);
        return h;
    }
    /// <summary>
    /// IdPairB has an Assign only, through CopyIfValidCjx under the IdPairA view.
    /// </summary>
    internal static unsafe IdPairB* AssignPackedRecord64(IdPairB* h, IdPairB* a)
    {
        CopyIfValidCjx((IdPairA*) h, (IdPairA*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe FlaggedCellH* CopyPackedRecord66(FlaggedCellH* h, FlaggedCellH* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellH* sourcePtr = (FlaggedCellH*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord66(FlaggedCellH* a)
    {
    }

    /// <summary>
    /// FlaggedCellH is assigned through CopyIfValidCzd as FlaggedCellI.
    /// </summary>
    internal static unsafe FlaggedCellH* AssignPackedRecord66(FlaggedCellH* h, FlaggedCellH* a)
    {
        CopyIfValidCzd((FlaggedCellI*) h, (FlaggedCellI*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe FlaggedCellJ* CopyPackedRecord68(FlaggedCellJ* h, FlaggedCellJ* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellJ* sourcePtr = (FlaggedCellJ*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord68(FlaggedCellJ* a)
    {
    }

    /// <summary>
    /// FlaggedCellJ is assigned through CopyIfValidCze as FlaggedCellK.
    /// </summary>
    internal static unsafe FlaggedCellJ* AssignPackedRecord68(FlaggedCellJ* h, FlaggedCellJ* a)
    {
        CopyIfValidCze((FlaggedCellK*) h, (FlaggedCellK*) a);
        return h;
    }
    /// <summary>
    /// IdPairJ has an Assign only, through AssignIfValid1 as IdPairI. The numbered AssignIfValid
    /// helpers that follow each serve one type.
    /// </summary>
    internal static unsafe IdPairJ* AssignPackedRecord70(IdPairJ* h, IdPairJ* a)
    {
        AssignIfValid1((IdPairI*) h, (IdPairI*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe PackedRecord72* CopyPackedRecord72(PackedRecord72* h, PackedRecord72* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord72* sourcePtr = (PackedRecord72*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord72(PackedRecord72* a)
    {
    }
    [SpecialName]
    internal static unsafe FlaggedCellN* CopyPackedRecord73(FlaggedCellN* h, FlaggedCellN* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellN* sourcePtr = (FlaggedCellN*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord73(FlaggedCellN* a)
    {
    }

    /// <summary>
    /// FlaggedCellN is assigned through AssignIfValid2, viewed as FlaggedCellO.
    /// </summary>
    internal static unsafe FlaggedCellN* AssignPackedRecord73(FlaggedCellN* h, FlaggedCellN* a)
    {
        AssignIfValid2((FlaggedCellO*) h, (FlaggedCellO*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe FlaggedCellP* CopyPackedRecord75(FlaggedCellP* h, FlaggedCellP* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellP* sourcePtr = (FlaggedCellP*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord75(FlaggedCellP* a)
    {
    }

    /// <summary>
    /// FlaggedCellP is assigned through AssignIfValid3 as FlaggedCellQ.
    /// </summary>
    internal static unsafe FlaggedCellP* AssignPackedRecord75(FlaggedCellP* h, FlaggedCellP* a)
    {
        AssignIfValid3((FlaggedCellQ*) h, (FlaggedCellQ*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe FlaggedCellR* CopyPackedRecord77(FlaggedCellR* h, FlaggedCellR* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellR* sourcePtr = (FlaggedCellR*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord77(FlaggedCellR* a)
    {
    }

    /// <summary>
    /// FlaggedCellR is assigned through AssignIfValid4 as FlaggedCellS.
    /// </summary>
    internal static unsafe FlaggedCellR* AssignPackedRecord77(FlaggedCellR* h, FlaggedCellR* a)
    {
        AssignIfValid4((FlaggedCellS*) h, (FlaggedCellS*) a);
        return h;
    }
    /// <summary>
    /// OptionalMeasure has no Copy here; its assignment goes only through AssignIfValid5, with both
    /// pointers seen as MeasureSpec.
    /// </summary>
    internal static unsafe OptionalMeasure* AssignPackedRecord79(OptionalMeasure* h, OptionalMeasure* a)
    {
        AssignIfValid5((MeasureSpec*) h, (MeasureSpec*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe PackedRecord81* CopyPackedRecord81(PackedRecord81* h, PackedRecord81* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord81* sourcePtr = (PackedRecord81*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord81(PackedRecord81* a)
    {
    }
    [SpecialName]
    internal static unsafe PackedRecord82* CopyPackedRecord82(PackedRecord82* h, PackedRecord82* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord82* sourcePtr = (PackedRecord82*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord82(PackedRecord82* a)
    {
    }
    [SpecialName]
    internal static unsafe AccessManagerIdStorage* CopyPackedRecord83(AccessManagerIdStorage* h, AccessManagerIdStorage* a)
    {
        *(int*) h = *(int*) a;
        AccessManagerIdStorage* sourcePtr = (AccessManagerIdStorage*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord83(AccessManagerIdStorage* a)
    {
    }

    /// <summary>
    /// AccessManagerIdStorage is assigned through AssignIfValid6, viewed as
    /// AccessManagerIdSnapshot.
    /// </summary>
    internal static unsafe AccessManagerIdStorage* AssignPackedRecord83(AccessManagerIdStorage* h, AccessManagerIdStorage* a)
    {
        AssignIfValid6((AccessManagerIdSnapshot*) h, (AccessManagerIdSnapshot*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe FlaggedCellW* CopyPackedRecord85(FlaggedCellW* h, FlaggedCellW* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellW* sourcePtr = (FlaggedCellW*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord85(FlaggedCellW* a)
    {
    }

    /// <summary>
    /// FlaggedCellW is assigned through AssignIfValid7 as FlaggedCellX.
    /// </summary>
    internal static unsafe FlaggedCellW* AssignPackedRecord85(FlaggedCellW* h, FlaggedCellW* a)
    {
        AssignIfValid7((FlaggedCellX*) h, (FlaggedCellX*) a);
        return h;
    }
    [SpecialName]
    internal static unsafe PackedRecord87* CopyPackedRecord87(PackedRecord87* h, PackedRecord87* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord87* sourcePtr = (PackedRecord87*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord87(PackedRecord87* a)
    {
    }
    [SpecialName]
    internal static unsafe PackedRecord88* CopyPackedRecord88(PackedRecord88* h, PackedRecord88* a)
    {
        *(int*) h = *(int*) a;
        PackedRecord88* sourcePtr = (PackedRecord88*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord88(PackedRecord88* a)
    {
    }
    [SpecialName]
    internal static unsafe FlaggedCellY* CopyPackedRecord89(FlaggedCellY* h, FlaggedCellY* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellY* sourcePtr = (FlaggedCellY*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    internal static unsafe void ReleasePackedRecord89(FlaggedCellY* a)
    {
    }

    /// <summary>
    /// FlaggedCellY is assigned through AssignIfValid8 as FlaggedCellZ.
    /// </summary>
    internal static unsafe FlaggedCellY* AssignPackedRecord89(FlaggedCellY* h, FlaggedCellY* a)
    {
        AssignIfValid8((FlaggedCellZ*) h, (FlaggedCellZ*) a);
        return h;
    }
    /// <summary>
    /// Raw two-word copy for FlaggedCellAA. This type gets only Copy and Release in this class, so
    /// its words move unconditionally.
    /// </summary>
    [SpecialName]
    internal static unsafe FlaggedCellAA* CopyPackedRecord91(FlaggedCellAA* h, FlaggedCellAA* a)
    {
        *(int*) h = *(int*) a;
        FlaggedCellAA* sourcePtr = (FlaggedCellAA*) ((nint) a + 4);
        *(int*) ((nint) h + 4) = *(int*) sourcePtr;
        return h;
    }

    /// <summary>
    /// Empty release for FlaggedCellAA; like every Release here, it leaves the record as it is.
    /// </summary>
    internal static unsafe void ReleasePackedRecord91(FlaggedCellAA* a)
    {
    }
}
