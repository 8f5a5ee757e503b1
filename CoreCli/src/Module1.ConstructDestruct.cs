/*
 * Fills memory the caller has already set aside, for many small value types, by copying fixed-size
 * fields from a source pointer, and gives each type a Destruct method with an empty body. Each
 * CopyConstruct reads from key, writes into h and returns h, so the result can be used in the same
 * expression; none of them allocate, check for null or touch shared state. The two Construct
 * methods for the timer types work differently: the pointer in the first slot comes from the Ticks
 * argument, and only the two following uint words are copied from the source. Destination memory
 * must exist before any of these is called.
 */
using Selsavio.GkTypes;

internal partial class Module1
{
    /// <summary>
    /// Empty body: calling it performs no cleanup and leaves the bytes at a as they were.
    /// </summary>
    internal unsafe static void Destruct(CNumFnsItemType* a)
    {
    }

    /// <summary>
    /// Copies exactly one 32-bit word: the first 4 bytes of key go to the first 4 bytes of h, and
    /// any later bytes in h are not written. Both pointers must address at least 4 bytes, because
    /// no null or size check is made.
    /// </summary>
    internal unsafe static CNumTsTerminal* CopyConstruct(CNumTsTerminal* h, CNumTsTerminal* key)
    {
        *(int*)h = *(int*)key;
        // Returning h rather than void lets a caller construct the destination and use it in one
        // expression.
        return h;
    }

    /// <summary>
    /// Has no body, so the value at a keeps its 4 bytes after the call.
    /// </summary>
    internal unsafe static void Destruct(CNumTsTerminal* a)
    {
    }

    /// <summary>
    /// Builds the value at h from two sources: the Ticks pointer goes into its first slot, and the
    /// uint words at indexes 1 and 2 come from a. The first slot of a is never read, so the new
    /// value always holds the Ticks passed in, not the one a holds.
    /// </summary>
    internal unsafe static Gk_Global.TimerIntervalEngine.nq* Construct(Gk_Global.TimerIntervalEngine.nq* h, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimerIntervalEngine.nq* a)
    {
        // Viewing h as a pointer-to-pointer stores Ticks at byte offset 0, and that store is as
        // wide as a pointer on the platform.
        Gk_Global.TimerTickEngine.CTicksEngine** pTicks = (Gk_Global.TimerTickEngine.CTicksEngine**)(h);
        *pTicks = Ticks;
        // Indexing a uint pointer moves 4 bytes at a time, so +1 addresses byte offset 4 in h.
        uint* pInterval = (uint*)h + 1;
        // Reads from the same offset 4 in a, so the word lands at the position it came from.
        uint* pInterval2 = (uint*)a + 1;
        *pInterval = *pInterval2;
        // uint index 2 is byte offset 8; together with index 1 this copies bytes 4 through 11 from
        // a.
        uint* pLAst = (uint*)h + 2;
        uint* pLAst2 = (uint*)a + 2;
        *pLAst = *pLAst2;
        // The returned pointer is h itself, not a new allocation.
        return h;
    }

    /// <summary>
    /// No cleanup runs; the Ticks pointer stored in the value is neither cleared nor freed.
    /// </summary>
    internal unsafe static void Destruct(Gk_Global.TimerIntervalEngine.nq* a)
    {
    }

    /// <summary>
    /// Handles the layout the same way as the interval Construct above: Ticks is written at offset
    /// 0, and the uint words at byte offsets 4 and 8 are copied from a, whose first slot is
    /// ignored.
    /// </summary>
    internal unsafe static Gk_Global.TimeCounterEngine.nr* Construct(Gk_Global.TimeCounterEngine.nr* h, Gk_Global.TimerTickEngine.CTicksEngine* Ticks, Gk_Global.TimeCounterEngine.nr* a)
    {
        // The pointer stored here is the Ticks argument, not anything read from a.
        Gk_Global.TimerTickEngine.CTicksEngine** pTicks = (Gk_Global.TimerTickEngine.CTicksEngine**)(h);
        *pTicks = Ticks;
        // +1 on a uint pointer is byte offset 4 in both h and a.
        uint* pInterval = (uint*)h + 1;
        uint* pInterval2 = (uint*)a + 1;
        *pInterval = *pInterval2;
        // +2 is byte offset 8, and both copied words keep their positions.
        uint* pLAst = (uint*)h + 2;
        uint* pLAst2 = (uint*)a + 2;
        *pLAst = *pLAst2;
        // Gives back the same h the caller passed in.
        return h;
    }

    /// <summary>
    /// Empty; the Ticks pointer in the value is left as it is.
    /// </summary>
    internal unsafe static void Destruct(Gk_Global.TimeCounterEngine.nr* a)
    {
    }

    /// <summary>
    /// Empty body: the value at a is not changed.
    /// </summary>
    internal unsafe static void Destruct(RenreTixLib.Misc.nt* a)
    {
    }

    /// <summary>
    /// Copies 12 bytes in two reads, an 8-byte double at offset 0 and a 4-byte int at offset 8.
    /// Bytes past offset 11 in h are not written, so h must already hold whatever belongs there.
    /// </summary>
    internal unsafe static hb* CopyConstruct(hb* h, hb* key)
    {
        *(double*)h = *(double*)key;

        // The cast through byte* makes +8 a byte offset; the same +8 on an int* would step 32
        // bytes.
        int* pValue = (int*)((byte*)h + 8);
        // The int is read from offset 8 in key so that it lands at the same offset in h.
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;

        // Returns h; key is only read and stays unchanged.
        return h;
    }

    /// <summary>
    /// Copies the same 12 bytes as the hb version: a double at offset 0 and an int at offset 8.
    /// </summary>
    internal unsafe static nw* CopyConstruct(nw* h, nw* key)
    {
        *(double*)h = *(double*)key;

        // A byte offset of 8 places the int right after the 8-byte double.
        int* pValue = (int*)((byte*)h + 8);
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;

        // The caller receives h back.
        return h;
    }

    /// <summary>
    /// Empty; nothing is released for this type.
    /// </summary>
    internal unsafe static void Destruct(nw* a)
    {
    }

    /// <summary>
    /// Copies the double at offset 0 and the int at offset 8 from key into h, 12 bytes in total.
    /// </summary>
    internal unsafe static nx* CopyConstruct(nx* h, nx* key)
    {
        *(double*)h = *(double*)key;

        int* pValue = (int*)((byte*)h + 8);
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;

        return h;
    }

    /// <summary>
    /// Empty body; the pointed-to value stays intact.
    /// </summary>
    internal unsafe static void Destruct(nx* a)
    {
    }

    /// <summary>
    /// Copies a double at offset 0 and an int at offset 8; h must have room for at least 12 bytes.
    /// </summary>
    internal unsafe static ny* CopyConstruct(ny* h, ny* key)
    {
        *(double*)h = *(double*)key;

        int* pValue = (int*)((byte*)h + 8);
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;

        return h;
    }

    internal unsafe static void Destruct(ny* a)
    {
    }

    /// <summary>
    /// Copies 12 bytes of fields, a double followed by an int at byte offset 8.
    /// </summary>
    internal unsafe static nz* CopyConstruct(nz* h, nz* key)
    {
        *(double*)h = *(double*)key;

        int* pValue = (int*)((byte*)h + 8);
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;

        return h;
    }

    internal unsafe static void Destruct(nz* a)
    {
    }

    /// <summary>
    /// Copies the same double and int pair; the double moves as one 8-byte value.
    /// </summary>
    internal unsafe static oa* CopyConstruct(oa* h, oa* key)
    {
        *(double*)h = *(double*)key;

        int* pValue = (int*)((byte*)h + 8);
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;
        return h;
    }

    internal unsafe static void Destruct(oa* a)
    {
    }

    /// <summary>
    /// Copies 12 bytes: offsets 0 to 7 as a double, then 8 to 11 as an int.
    /// </summary>
    internal unsafe static od* CopyConstruct(od* h, od* key)
    {
        *(double*)h = *(double*)key;

        int* pValue = (int*)((byte*)h + 8);
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;

        return h;
    }

    internal unsafe static void Destruct(od* a)
    {
    }

    /// <summary>
    /// Copies a double and then the int at byte offset 8 from key into h.
    /// </summary>
    internal unsafe static of* CopyConstruct(of* h, of* key)
    {
        *(double*)h = *(double*)key;

        int* pValue = (int*)((byte*)h + 8);
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;

        return h;
    }

    internal unsafe static void Destruct(of* a)
    {
    }

    /// <summary>
    /// Same 12-byte double-and-int copy as the other types above.
    /// </summary>
    internal unsafe static og* CopyConstruct(og* h, og* key)
    {
        *(double*)h = *(double*)key;

        int* pValue = (int*)((byte*)h + 8);
        int* pValue2 = (int*)((byte*)key + 8);
        *pValue = *pValue2;

        return h;
    }

    internal unsafe static void Destruct(og* a)
    {
    }

    /// <summary>
    /// Copies two 32-bit words, at byte offsets 0 and 4, so 8 bytes move from key to h; a double is
    /// not involved here.
    /// </summary>
    internal unsafe static oh* CopyConstruct(oh* h, oh* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        // Returns the destination pointer unchanged.
        return h;
    }

    internal unsafe static void Destruct(oh* a)
    {
    }

    /// <summary>
    /// Copies two int words at offsets 0 and 4, 8 bytes in total.
    /// </summary>
    internal unsafe static om* CopyConstruct(om* h, om* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(om* a)
    {
    }

    /// <summary>
    /// Copies bytes 0 to 7 of key into h as two ints.
    /// </summary>
    internal unsafe static oo* CopyConstruct(oo* h, oo* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(oo* a)
    {
    }

    /// <summary>
    /// Copies the int at offset 0 and the int at byte offset 4.
    /// </summary>
    internal unsafe static op* CopyConstruct(op* h, op* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(op* a)
    {
    }

    /// <summary>
    /// Copies two words, 8 bytes; nothing past offset 7 in h is written.
    /// </summary>
    internal unsafe static oq* CopyConstruct(oq* h, oq* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(oq* a)
    {
    }

    /// <summary>
    /// Copies the first int, then the int 4 bytes further on.
    /// </summary>
    internal unsafe static os* CopyConstruct(os* h, os* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(os* a)
    {
    }

    /// <summary>
    /// Copies 8 bytes as two ints; neither pointer is checked for null.
    /// </summary>
    internal unsafe static ot* CopyConstruct(ot* h, ot* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(ot* a)
    {
    }

    /// <summary>
    /// Copies the int pair at offsets 0 and 4 from key into h.
    /// </summary>
    internal unsafe static ou* CopyConstruct(ou* h, ou* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(ou* a)
    {
    }

    /// <summary>
    /// Copies two 4-byte words, so h must address at least 8 bytes.
    /// </summary>
    internal unsafe static ov* CopyConstruct(ov* h, ov* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(ov* a)
    {
    }

    /// <summary>
    /// Copies int words at byte offsets 0 and 4, then returns h.
    /// </summary>
    internal unsafe static ow* CopyConstruct(ow* h, ow* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(ow* a)
    {
    }

    /// <summary>
    /// Copies two ints, 8 bytes, from key into h.
    /// </summary>
    internal unsafe static ox* CopyConstruct(ox* h, ox* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(ox* a)
    {
    }

    /// <summary>
    /// Copies the word at offset 0 and the word at offset 4.
    /// </summary>
    internal unsafe static oy* CopyConstruct(oy* h, oy* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(oy* a)
    {
    }

    /// <summary>
    /// Copies 8 bytes as two ints; key is left unchanged.
    /// </summary>
    internal unsafe static oz* CopyConstruct(oz* h, oz* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(oz* a)
    {
    }

    /// <summary>
    /// Copies the two ints at offsets 0 and 4.
    /// </summary>
    internal unsafe static pa* CopyConstruct(pa* h, pa* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pa* a)
    {
    }

    internal unsafe static pb* CopyConstruct(pb* h, pb* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pb* a)
    {
    }

    /// <summary>
    /// Copies two words, offsets 0 and 4, 8 bytes in all.
    /// </summary>
    internal unsafe static pc* CopyConstruct(pc* h, pc* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pc* a)
    {
    }

    internal unsafe static pd* CopyConstruct(pd* h, pd* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pd* a)
    {
    }

    /// <summary>
    /// Copies the leading int and the int at byte offset 4.
    /// </summary>
    internal unsafe static pe* CopyConstruct(pe* h, pe* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pe* a)
    {
    }

    internal unsafe static pf* CopyConstruct(pf* h, pf* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pf* a)
    {
    }

    /// <summary>
    /// Copies 8 bytes split into two int reads.
    /// </summary>
    internal unsafe static pg* CopyConstruct(pg* h, pg* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pg* a)
    {
    }

    internal unsafe static ph* CopyConstruct(ph* h, ph* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(ph* a)
    {
    }

    /// <summary>
    /// Copies two ints from key; h is returned for chaining.
    /// </summary>
    internal unsafe static pi* CopyConstruct(pi* h, pi* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pi* a)
    {
    }

    internal unsafe static pj* CopyConstruct(pj* h, pj* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pj* a)
    {
    }

    /// <summary>
    /// Copies the ints at byte offsets 0 and 4.
    /// </summary>
    internal unsafe static pk* CopyConstruct(pk* h, pk* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pk* a)
    {
    }

    internal unsafe static pl* CopyConstruct(pl* h, pl* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pl* a)
    {
    }

    /// <summary>
    /// Copies two 32-bit words into h.
    /// </summary>
    internal unsafe static pm* CopyConstruct(pm* h, pm* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pm* a)
    {
    }

    internal unsafe static pn* CopyConstruct(pn* h, pn* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pn* a)
    {
    }

    /// <summary>
    /// Copies the int pair at offsets 0 and 4.
    /// </summary>
    internal unsafe static po* CopyConstruct(po* h, po* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(po* a)
    {
    }

    internal unsafe static pp* CopyConstruct(pp* h, pp* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pp* a)
    {
    }

    /// <summary>
    /// Copies 8 bytes as two ints; nothing is allocated.
    /// </summary>
    internal unsafe static pq* CopyConstruct(pq* h, pq* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pq* a)
    {
    }

    internal unsafe static pr* CopyConstruct(pr* h, pr* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pr* a)
    {
    }

    /// <summary>
    /// Copies the words at offsets 0 and 4 from key.
    /// </summary>
    internal unsafe static ps* CopyConstruct(ps* h, ps* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(ps* a)
    {
    }

    internal unsafe static pt* CopyConstruct(pt* h, pt* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pt* a)
    {
    }

    /// <summary>
    /// Copies two int fields, 8 bytes in all.
    /// </summary>
    internal unsafe static pu* CopyConstruct(pu* h, pu* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pu* a)
    {
    }

    internal unsafe static pv* CopyConstruct(pv* h, pv* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pv* a)
    {
    }

    /// <summary>
    /// Copies offsets 0 and 4 as int values.
    /// </summary>
    internal unsafe static pw* CopyConstruct(pw* h, pw* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pw* a)
    {
    }

    internal unsafe static px* CopyConstruct(px* h, px* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(px* a)
    {
    }

    /// <summary>
    /// Copies two 4-byte words from key into h.
    /// </summary>
    internal unsafe static py* CopyConstruct(py* h, py* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(py* a)
    {
    }

    internal unsafe static pz* CopyConstruct(pz* h, pz* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(pz* a)
    {
    }

    /// <summary>
    /// Copies the ints at offsets 0 and 4.
    /// </summary>
    internal unsafe static qa* CopyConstruct(qa* h, qa* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qa* a)
    {
    }

    internal unsafe static qb* CopyConstruct(qb* h, qb* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qb* a)
    {
    }

    /// <summary>
    /// Copies 8 bytes, as two ints, from key into h.
    /// </summary>
    internal unsafe static qc* CopyConstruct(qc* h, qc* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qc* a)
    {
    }

    internal unsafe static qd* CopyConstruct(qd* h, qd* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qd* a)
    {
    }

    /// <summary>
    /// Copies the words at byte offsets 0 and 4.
    /// </summary>
    internal unsafe static qe* CopyConstruct(qe* h, qe* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qe* a)
    {
    }

    internal unsafe static qf* CopyConstruct(qf* h, qf* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qf* a)
    {
    }

    /// <summary>
    /// Copies two int values; key is only read.
    /// </summary>
    internal unsafe static qg* CopyConstruct(qg* h, qg* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qg* a)
    {
    }

    internal unsafe static qh* CopyConstruct(qh* h, qh* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qh* a)
    {
    }

    /// <summary>
    /// Copies the ints at offsets 0 and 4 into h.
    /// </summary>
    internal unsafe static qi* CopyConstruct(qi* h, qi* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qi* a)
    {
    }

    internal unsafe static qj* CopyConstruct(qj* h, qj* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qj* a)
    {
    }

    /// <summary>
    /// Copies 8 bytes as two 32-bit reads.
    /// </summary>
    internal unsafe static qk* CopyConstruct(qk* h, qk* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qk* a)
    {
    }

    internal unsafe static ql* CopyConstruct(ql* h, ql* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(ql* a)
    {
    }

    /// <summary>
    /// Copies the int pair at offsets 0 and 4.
    /// </summary>
    internal unsafe static qm* CopyConstruct(qm* h, qm* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qm* a)
    {
    }

    internal unsafe static qn* CopyConstruct(qn* h, qn* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    internal unsafe static void Destruct(qn* a)
    {
    }

    /// <summary>
    /// Copies the two ints at offsets 0 and 4 from key into h, like the methods above, and returns
    /// h.
    /// </summary>
    internal unsafe static qo* CopyConstruct(qo* h, qo* key)
    {
        *(int*)h = *(int*)key;
        *(int*)((byte*)h + 4) = *(int*)((byte*)key + 4);
        return h;
    }

    /// <summary>
    /// Empty body; the value at a is left as it is.
    /// </summary>
    internal unsafe static void Destruct(qo* a)
    {
    }
}
