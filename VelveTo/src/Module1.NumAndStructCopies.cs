/*
 * Copy-assign and teardown helpers for unmanaged structs with fixed layouts, all working through
 * raw byte offsets on pointers. Each copy helper writes the 32-bit or 64-bit fields of other into
 * self at the same offsets. It then returns self, so a call can stand in for an assignment
 * expression or be chained. All but two teardown helpers have empty bodies. bqz (CNetDestination)
 * and brn (std.mm) may free a heap block and then reset their fields so the struct reads as empty
 * again. The methods share no state, and each touches only the memory its pointers name, so
 * callers must pass pointers to live structs of the right layout.
 */
using System;
using Selsavio.GkTypes;
using Selsavio.GkNetwork;

unsafe partial class Module1
{
    /// <summary>
    /// Copies the one 32-bit field at offset 0 from other into self and returns self. It has no
    /// null check, and copying a struct onto itself leaves it unchanged. Every CNum* helper from
    /// here through bqq uses this same one-field copy.
    /// </summary>
    internal static CNumFuelPump* bpg(CNumFuelPump* self, CNumFuelPump* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    /// <summary>
    /// Empty teardown: the struct's only field is the int copied by bpg, so there is nothing to
    /// release, and any number of calls is harmless.
    /// </summary>
    internal static void bph(CNumFuelPump* self)
    {
    }

    /// <summary>
    /// One-field copy of offset 0, the same as bpg, so a CNumFuelNozzle assigns in a single word
    /// write.
    /// </summary>
    internal static CNumFuelNozzle* bpi(CNumFuelNozzle* self, CNumFuelNozzle* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bpj(CNumFuelNozzle* self)
    {
    }

    /// <summary>
    /// Copies the single int at offset 0. The returned self lets a caller use the result directly
    /// as the destination pointer.
    /// </summary>
    internal static CNumFiscalReg* bpk(CNumFiscalReg* self, CNumFiscalReg* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bpl(CNumFiscalReg* self)
    {
    }

    /// <summary>
    /// Same one-int copy for CNumFiscalRegPayType. Both bpn and bpo below are its teardown helpers,
    /// and neither does anything.
    /// </summary>
    internal static CNumFiscalRegPayType* bpm(CNumFiscalRegPayType* self, CNumFiscalRegPayType* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bpn(CNumFiscalRegPayType* self)
    {
    }

    /// <summary>
    /// A second empty teardown for the same type as bpn, so calling either one, or both, has no
    /// effect.
    /// </summary>
    internal static void bpo(CNumFiscalRegPayType* self)
    {
    }

    /// <summary>
    /// Copies the int at offset 0. bpq and bpr, both empty, are its matching teardown helpers.
    /// </summary>
    internal static CNumFiscalRegTaxSection* bpp(CNumFiscalRegTaxSection* self, CNumFiscalRegTaxSection* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bpq(CNumFiscalRegTaxSection* self)
    {
    }

    internal static void bpr(CNumFiscalRegTaxSection* self)
    {
    }

    /// <summary>
    /// One-word copy at offset 0 for CNumTradeDisplay.
    /// </summary>
    internal static CNumTradeDisplay* bps(CNumTradeDisplay* self, CNumTradeDisplay* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bpt(CNumTradeDisplay* self)
    {
    }

    /// <summary>
    /// One-word copy at offset 0 for CNumBankCardTerminal.
    /// </summary>
    internal static CNumBankCardTerminal* bpu(CNumBankCardTerminal* self, CNumBankCardTerminal* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bpv(CNumBankCardTerminal* self)
    {
    }

    internal static CNumCardReader* bpw(CNumCardReader* self, CNumCardReader* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bpx(CNumCardReader* self)
    {
    }

    /// <summary>
    /// One-word copy at offset 0 for CNumScanner. Because the struct holds nothing else, bpz below
    /// has nothing to free.
    /// </summary>
    internal static CNumScanner* bpy(CNumScanner* self, CNumScanner* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bpz(CNumScanner* self)
    {
    }

    internal static CNumPinPad* bqa(CNumPinPad* self, CNumPinPad* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqb(CNumPinPad* self)
    {
    }

    /// <summary>
    /// One-word copy at offset 0 for CNumPayMode.
    /// </summary>
    internal static CNumPayMode* bqc(CNumPayMode* self, CNumPayMode* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqd(CNumPayMode* self)
    {
    }

    internal static CNumBillAcceptor* bqe(CNumBillAcceptor* self, CNumBillAcceptor* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqf(CNumBillAcceptor* self)
    {
    }

    internal static CNumBarcodeCollector* bqg(CNumBarcodeCollector* self, CNumBarcodeCollector* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqh(CNumBarcodeCollector* self)
    {
    }

    /// <summary>
    /// One-word copy at offset 0 for CNumBill.
    /// </summary>
    internal static CNumBill* bqi(CNumBill* self, CNumBill* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqj(CNumBill* self)
    {
    }

    internal static CNumGkTerminal* bqk(CNumGkTerminal* self, CNumGkTerminal* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bql(CNumGkTerminal* self)
    {
    }

    /// <summary>
    /// One-word copy at offset 0 for CNumFnsTaxSystem.
    /// </summary>
    internal static CNumFnsTaxSystem* bqm(CNumFnsTaxSystem* self, CNumFnsTaxSystem* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqn(CNumFnsTaxSystem* self)
    {
    }

    internal static CNumFnsItemType* bqo(CNumFnsItemType* self, CNumFnsItemType* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqp(CNumFnsItemType* self)
    {
    }

    /// <summary>
    /// Last of the one-field CNum copies. The CNet helpers below copy more than one word.
    /// </summary>
    internal static CNumTsTerminal* bqq(CNumTsTerminal* self, CNumTsTerminal* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqr(CNumTsTerminal* self)
    {
    }

    /// <summary>
    /// Copies two 32-bit words, at offsets 0 and 4, so an 8-byte CNetIp is assigned with two int
    /// writes rather than a single 64-bit move.
    /// </summary>
    internal static CNetIp* bqs(CNetIp* self, CNetIp* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
*(int *) ((nint)self + 4) = *(int *) ((nint)other + 4);
        return self;
    }

    internal static void bqt(CNetIp* self)
    {
    }

    /// <summary>
    /// CNetPort has a single int at offset 0, so its copy matches the CNum pattern.
    /// </summary>
    internal static CNetPort* bqu(CNetPort* self, CNetPort* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        return self;
    }

    internal static void bqv(CNetPort* self)
    {
    }

    /// <summary>
    /// Copies three ints at offsets 0, 4 and 8, one at a time, covering 12 bytes of
    /// CNetFullAddress.
    /// </summary>
    internal static CNetFullAddress* bqw(CNetFullAddress* self, CNetFullAddress* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
*(int *) ((nint)self + 4) = *(int *) ((nint)other + 4);
*(int *) ((nint)self + 8) = *(int *) ((nint)other + 8);
        return self;
    }

    internal static void bqx(CNetFullAddress* self)
    {
    }

    /// <summary>
    /// Empties a CNetDestination. It frees the heap block if one is in use, then writes capacity 7
    /// at offset 20 and length 0 at offset 16, and zeroes the first 16-bit unit at offset 0. That
    /// leaves the struct in its inline, empty state, so a second call sees capacity 7 and frees
    /// nothing.
    /// </summary>
    internal static void bqz(CNetDestination* self)
    {
        // Despite its declared type, this pointer is just the address of the int at offset 20,
        // which holds the capacity. The cast lets the code reuse the same offset arithmetic.
        CNetDestination* capacity = (CNetDestination*)((nint)self + 20);
        // A capacity of 8 or more means offset 0 holds the address of a separate heap block; at 7
        // or below the data is stored inline and nothing needs freeing. For example, capacity 15
        // frees and capacity 7 skips. The unsigned compare also sends negative capacities to the
        // freeing branch.
        if (8u <= (uint)(*(int *)((nint)capacity + 0)))
        {
// The heap address is read from offset 0 before the reset below overwrites that offset. Resetting
// first would lose the address, and the block would never be freed.
delete((void*)*(int*)((nint)self + 0));
        }

*(int *) ((nint)capacity + 0) = 7;
*(int *) ((nint)self + 16) = 0;
*(short *) ((nint)self + 0) = 0;
    }

    /// <summary>
    /// Empty teardown: CKeyParams needs no cleanup here.
    /// </summary>
    internal static void brb(Selsavio.Cfg.CConfigHotKey.CKeyParams* self)
    {
    }

    /// <summary>
    /// Builds an mj from other but takes its first field from the Ticks argument. The pointer value
    /// is cast to int and stored at offset 0, while the ints at offsets 4 and 8 come from other.
    /// other's own first field is never read.
    /// </summary>
    internal static Gk_Global.TimerIntervalEngine.mj* brg(Gk_Global.TimerIntervalEngine.mj* self, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimerIntervalEngine.mj* other)
    {
*(int *) ((nint)self + 0) = (int)Ticks;
*(int *) ((nint)self + 4) = *(int *) ((nint)other + 4);
*(int *) ((nint)self + 8) = *(int *) ((nint)other + 8);
        return self;
    }

    /// <summary>
    /// Empty teardown for mj: brg stores only ints, including the Ticks address, so nothing is
    /// owned and nothing is freed.
    /// </summary>
    internal static void brh(Gk_Global.TimerIntervalEngine.mj* self)
    {
    }

    /// <summary>
    /// Same shape as brg, for mk: offset 0 receives the Ticks pointer cast to int, and offsets 4
    /// and 8 are copied from other.
    /// </summary>
    internal static Gk_Global.TimeCounterEngine.mk* bri(Gk_Global.TimeCounterEngine.mk* self, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimeCounterEngine.mk* other)
    {
*(int *) ((nint)self + 0) = (int)Ticks;
*(int *) ((nint)self + 4) = *(int *) ((nint)other + 4);
*(int *) ((nint)self + 8) = *(int *) ((nint)other + 8);
        return self;
    }

    /// <summary>
    /// Empty teardown for mk. The Ticks address stored at offset 0 is not released here.
    /// </summary>
    internal static void brj(Gk_Global.TimeCounterEngine.mk* self)
    {
    }

    /// <summary>
    /// Releases the buffer of a three-field record: a start address at offset 0 and two further
    /// ints at offsets 4 and 8. All three are zeroed afterwards, so the record reads as empty, and
    /// a repeat call finds a zero start and frees nothing.
    /// </summary>
    internal static void brn(std.mm* self)
    {
        // A zero start means no block was allocated. Skipping keeps the zero address away from
        // delete and OrphanVectorIterators.
        if (*(int *) ((nint)self + 0) != 0)
        {
            // OrphanVectorIterators runs before the block is freed, so it sees the buffer still in
            // place.
            OrphanVectorIterators((std._Container_base0*)self);
            delete((void*)*(int*)((nint)self + 0));
        }

*(int *) ((nint)self + 0) = 0;
*(int *) ((nint)self + 4) = 0;
*(int *) ((nint)self + 8) = 0;
    }

    /// <summary>
    /// Returns the raw byte distance from the start at offset 0 to the int at offset 4, with no
    /// division by an element size. For example, start 0x1000 and offset-4 value 0x100C give 12.
    /// After brn, both are zero and the result is 0.
    /// </summary>
    internal static uint bro(std.mm* self)
    {
        return (uint)(*(int *) ((nint)self + 4) - *(int *) ((nint)self + 0));
    }

    /// <summary>
    /// Empty teardown: mn needs no cleanup here.
    /// </summary>
    internal static void brp(RenreTixLib.Misc.mn* self)
    {
    }

    /// <summary>
    /// Empty teardown: mr needs no cleanup here.
    /// </summary>
    internal static void brq(Selsavio.GkMisc.mr* self)
    {
    }

    /// <summary>
    /// Copies a 64-bit double at offset 0 and a 32-bit int at offset 8. otherField is just other
    /// advanced by 8 bytes, so its first int is other's second field. The same double-then-int copy
    /// repeats for mx through nh.
    /// </summary>
    internal static mw* brt(mw* self, mw* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        // Typed as mw* only so the offset arithmetic compiles. It points into other, not at a
        // separate mw.
        mw* otherField = (mw*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bru(mw* self)
    {
    }

    /// <summary>
    /// Double at offset 0 and int at offset 8 copied, the same as brt, for mx.
    /// </summary>
    internal static mx* brv(mx* self, mx* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        mx* otherField = (mx*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void brw(mx* self)
    {
    }

    /// <summary>
    /// Double at offset 0 and int at offset 8 copied, for my.
    /// </summary>
    internal static my* brx(my* self, my* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        my* otherField = (my*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bry(my* self)
    {
    }

    /// <summary>
    /// Double at offset 0 and int at offset 8 copied, for mz.
    /// </summary>
    internal static mz* brz(mz* self, mz* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        mz* otherField = (mz*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsa(mz* self)
    {
    }

    /// <summary>
    /// Double at offset 0 and int at offset 8 copied, for na.
    /// </summary>
    internal static na* bsb(na* self, na* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        na* otherField = (na*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsc(na* self)
    {
    }

    /// <summary>
    /// Double at offset 0 and int at offset 8 copied, for nb.
    /// </summary>
    internal static nb* bsd(nb* self, nb* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        nb* otherField = (nb*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bse(nb* self)
    {
    }

    /// <summary>
    /// Double at offset 0 and int at offset 8 copied, for ne.
    /// </summary>
    internal static ne* bsf(ne* self, ne* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        ne* otherField = (ne*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsg(ne* self)
    {
    }

    /// <summary>
    /// Double at offset 0 and int at offset 8 copied, for ng.
    /// </summary>
    internal static ng* bsh(ng* self, ng* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        ng* otherField = (ng*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsi(ng* self)
    {
    }

    /// <summary>
    /// Last of the double-plus-int copies, for nh. The helpers from ni on copy two ints instead.
    /// </summary>
    internal static nh* bsj(nh* self, nh* other)
    {
*(double *) ((nint)self + 0) = *(double *) ((nint)other + 0);
        nh* otherField = (nh*)((nint)other + 8);
*(int *) ((nint)self + 8) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsk(nh* self)
    {
    }

    /// <summary>
    /// Copies two ints, at offsets 0 and 4. otherField is other + 4, so its first int is the second
    /// field. Every copy helper from here through bvb uses this same two-int pattern.
    /// </summary>
    internal static ni* bsl(ni* self, ni* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        // Points 4 bytes into other. The cast to ni* only serves the offset arithmetic.
        ni* otherField = (ni*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsm(ni* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for nn.
    /// </summary>
    internal static nn* bsn(nn* self, nn* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nn* otherField = (nn*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bso(nn* self)
    {
    }

    internal static no* bsp(no* self, no* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        no* otherField = (no*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsq(no* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for nq.
    /// </summary>
    internal static nq* bsr(nq* self, nq* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nq* otherField = (nq*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bss(nq* self)
    {
    }

    internal static nr* bst(nr* self, nr* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nr* otherField = (nr*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsu(nr* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for ns.
    /// </summary>
    internal static ns* bsv(ns* self, ns* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ns* otherField = (ns*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsw(ns* self)
    {
    }

    internal static nt* bsx(nt* self, nt* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nt* otherField = (nt*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bsy(nt* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for nu.
    /// </summary>
    internal static nu* bsz(nu* self, nu* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nu* otherField = (nu*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bta(nu* self)
    {
    }

    internal static nv* btb(nv* self, nv* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nv* otherField = (nv*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void btc(nv* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for nw.
    /// </summary>
    internal static nw* btd(nw* self, nw* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nw* otherField = (nw*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bte(nw* self)
    {
    }

    internal static nx* btf(nx* self, nx* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nx* otherField = (nx*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void btg(nx* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for ny.
    /// </summary>
    internal static ny* bth(ny* self, ny* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ny* otherField = (ny*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bti(ny* self)
    {
    }

    internal static nz* btj(nz* self, nz* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        nz* otherField = (nz*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void btk(nz* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for oa.
    /// </summary>
    internal static oa* btl(oa* self, oa* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        oa* otherField = (oa*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void btm(oa* self)
    {
    }

    internal static ob* btn(ob* self, ob* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ob* otherField = (ob*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bto(ob* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for oc.
    /// </summary>
    internal static oc* btp(oc* self, oc* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        oc* otherField = (oc*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void btq(oc* self)
    {
    }

    internal static od* btr(od* self, od* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        od* otherField = (od*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bts(od* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for oe.
    /// </summary>
    internal static oe* btt(oe* self, oe* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        oe* otherField = (oe*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void btu(oe* self)
    {
    }

    internal static of* btv(of* self, of* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        of* otherField = (of*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void btw(of* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for og.
    /// </summary>
    internal static og* btx(og* self, og* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        og* otherField = (og*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bty(og* self)
    {
    }

    internal static oh* btz(oh* self, oh* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        oh* otherField = (oh*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bua(oh* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for oi.
    /// </summary>
    internal static oi* bub(oi* self, oi* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        oi* otherField = (oi*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void buc(oi* self)
    {
    }

    internal static oj* bud(oj* self, oj* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        oj* otherField = (oj*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bue(oj* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for ok.
    /// </summary>
    internal static ok* buf(ok* self, ok* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ok* otherField = (ok*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bug(ok* self)
    {
    }

    internal static ol* buh(ol* self, ol* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ol* otherField = (ol*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bui(ol* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for om.
    /// </summary>
    internal static om* buj(om* self, om* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        om* otherField = (om*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void buk(om* self)
    {
    }

    internal static oo* bul(oo* self, oo* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        oo* otherField = (oo*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bum(oo* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for op.
    /// </summary>
    internal static op* bun(op* self, op* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        op* otherField = (op*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void buo(op* self)
    {
    }

    internal static oq* bup(oq* self, oq* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        oq* otherField = (oq*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void buq(oq* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for os.
    /// </summary>
    internal static os* bur(os* self, os* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        os* otherField = (os*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void bus(os* self)
    {
    }

    internal static ot* but(ot* self, ot* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ot* otherField = (ot*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void buu(ot* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for ou.
    /// </summary>
    internal static ou* buv(ou* self, ou* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ou* otherField = (ou*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void buw(ou* self)
    {
    }

    internal static ov* bux(ov* self, ov* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ov* otherField = (ov*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    internal static void buy(ov* self)
    {
    }

    /// <summary>
    /// Two-int copy, offsets 0 and 4, for ow.
    /// </summary>
    internal static ow* buz(ow* self, ow* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ow* otherField = (ow*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }

    /// <summary>
    /// Empty teardown: ow holds only the two ints copied by buz.
    /// </summary>
    internal static void bva(ow* self)
    {
    }

    /// <summary>
    /// Two-int copy for ox: offset 0 is copied directly and offset 4 through otherField. Like every
    /// copy helper in this class, it returns self.
    /// </summary>
    internal static ox* bvb(ox* self, ox* other)
    {
*(int *) ((nint)self + 0) = *(int *) ((nint)other + 0);
        ox* otherField = (ox*)((nint)other + 4);
*(int *) ((nint)self + 4) = *(int *) ((nint)otherField + 0);
        return self;
    }
}
