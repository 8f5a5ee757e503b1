/*
 * Copies and clears small fixed-layout values through raw pointers. Most SpecialName methods take
 * a destination h and a source a of the same type, copy a fixed set of words from a into h at the
 * same offsets, and return h. They use three layouts: two 4-byte ints, one 4-byte int, or an
 * 8-byte double followed by a 4-byte int, while bzb and bzj just return a. Most other methods take
 * one pointer and have empty bodies. The rest treat a pointer as three 4-byte words: byv and bzg
 * release the address in the first word and zero all three, bzh zeroes them, byw measures the span
 * between the first two, and bzd and bze read one of them out.
 */
using System;
using System.Runtime.CompilerServices;
using Selsavio.GkTypes;
using RenreTixLib.Misc;
using std;

internal partial class Module1
{
	/// <summary>
	/// Takes an ox* and does nothing; no memory is read or written, so any pointer, null included,
	/// passes through without effect.
	/// </summary>
	internal static unsafe void bvc(ox* a)
	{
	}

	/// <summary>
	/// Copies the 4-byte word at offset 0 and then the one at offset 4 from a into h, so 8 bytes
	/// move word by word, and any bytes of oy from offset 8 onward are left as they were in h.
	/// Passing the same pointer as both h and a leaves it unchanged, because each word is written
	/// back with its own value. Returning h lets the result of one copy serve as the destination or
	/// source of the next.
	/// </summary>
	[SpecialName]
	internal static unsafe oy* bvd(
		oy* h, oy* a
	)
	{
		*(int*)h = *(int*)a;
		// t is only the source address moved 4 bytes on; it is typed as oy* but is used to read
		// the second int.
		oy* t = (oy*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	/// <summary>
	/// Empty, like bvc; it reads nothing from the oy it is given.
	/// </summary>
	internal static unsafe void bve(oy* a)
	{
	}

	/// <summary>
	/// Same two-word copy as bvd, for oz: offset 0 and then offset 4 of a are written into h, and h
	/// is returned.
	/// </summary>
	[SpecialName]
	internal static unsafe oz* bvf(
		oz* h, oz* a
	)
	{
		*(int*)h = *(int*)a;
		oz* t = (oz*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvg(oz* a)
	{
	}

	[SpecialName]
	internal static unsafe pa* bvh(
		pa* h, pa* a
	)
	{
		*(int*)h = *(int*)a;
		pa* t = (pa*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvi(pa* a)
	{
	}

	[SpecialName]
	internal static unsafe pb* bvj(
		pb* h, pb* a
	)
	{
		*(int*)h = *(int*)a;
		pb* t = (pb*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvk(pb* a)
	{
	}

	[SpecialName]
	internal static unsafe pc* bvl(
		pc* h, pc* a
	)
	{
		*(int*)h = *(int*)a;
		pc* t = (pc*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvm(pc* a)
	{
	}

	[SpecialName]
	internal static unsafe pd* bvn(
		pd* h, pd* a
	)
	{
		*(int*)h = *(int*)a;
		pd* t = (pd*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvo(pd* a)
	{
	}

	/// <summary>
	/// Same two-word copy for pe; every copy method from bvd to bwz follows this pattern with only
	/// the type changed.
	/// </summary>
	[SpecialName]
	internal static unsafe pe* bvp(
		pe* h, pe* a
	)
	{
		*(int*)h = *(int*)a;
		pe* t = (pe*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvq(pe* a)
	{
	}

	[SpecialName]
	internal static unsafe pf* bvr(
		pf* h, pf* a
	)
	{
		*(int*)h = *(int*)a;
		pf* t = (pf*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvs(pf* a)
	{
	}

	[SpecialName]
	internal static unsafe pg* bvt(
		pg* h, pg* a
	)
	{
		*(int*)h = *(int*)a;
		pg* t = (pg*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvu(pg* a)
	{
	}

	[SpecialName]
	internal static unsafe ph* bvv(
		ph* h, ph* a
	)
	{
		*(int*)h = *(int*)a;
		ph* t = (ph*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvw(ph* a)
	{
	}

	[SpecialName]
	internal static unsafe pi* bvx(
		pi* h, pi* a
	)
	{
		*(int*)h = *(int*)a;
		pi* t = (pi*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bvy(pi* a)
	{
	}

	[SpecialName]
	internal static unsafe pj* bvz(
		pj* h, pj* a
	)
	{
		*(int*)h = *(int*)a;
		pj* t = (pj*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwa(pj* a)
	{
	}

	/// <summary>
	/// Two-word copy for pk: for example, if a holds 3 at offset 0 and 9 at offset 4, h holds 3 and
	/// 9 there afterwards.
	/// </summary>
	[SpecialName]
	internal static unsafe pk* bwb(
		pk* h, pk* a
	)
	{
		*(int*)h = *(int*)a;
		pk* t = (pk*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwc(pk* a)
	{
	}

	[SpecialName]
	internal static unsafe pl* bwd(
		pl* h, pl* a
	)
	{
		*(int*)h = *(int*)a;
		pl* t = (pl*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwe(pl* a)
	{
	}

	[SpecialName]
	internal static unsafe pm* bwf(
		pm* h, pm* a
	)
	{
		*(int*)h = *(int*)a;
		pm* t = (pm*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwg(pm* a)
	{
	}

	[SpecialName]
	internal static unsafe pn* bwh(
		pn* h, pn* a
	)
	{
		*(int*)h = *(int*)a;
		pn* t = (pn*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwi(pn* a)
	{
	}

	[SpecialName]
	internal static unsafe po* bwj(
		po* h, po* a
	)
	{
		*(int*)h = *(int*)a;
		po* t = (po*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwk(po* a)
	{
	}

	[SpecialName]
	internal static unsafe pp* bwl(
		pp* h, pp* a
	)
	{
		*(int*)h = *(int*)a;
		pp* t = (pp*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwm(pp* a)
	{
	}

	[SpecialName]
	internal static unsafe pq* bwn(
		pq* h, pq* a
	)
	{
		*(int*)h = *(int*)a;
		pq* t = (pq*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwo(pq* a)
	{
	}

	[SpecialName]
	internal static unsafe pr* bwp(
		pr* h, pr* a
	)
	{
		*(int*)h = *(int*)a;
		pr* t = (pr*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwq(pr* a)
	{
	}

	[SpecialName]
	internal static unsafe ps* bwr(
		ps* h, ps* a
	)
	{
		*(int*)h = *(int*)a;
		ps* t = (ps*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bws(ps* a)
	{
	}

	[SpecialName]
	internal static unsafe pt* bwt(
		pt* h, pt* a
	)
	{
		*(int*)h = *(int*)a;
		pt* t = (pt*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwu(pt* a)
	{
	}

	[SpecialName]
	internal static unsafe pu* bwv(
		pu* h, pu* a
	)
	{
		*(int*)h = *(int*)a;
		pu* t = (pu*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bww(pu* a)
	{
	}

	[SpecialName]
	internal static unsafe pv* bwx(
		pv* h, pv* a
	)
	{
		*(int*)h = *(int*)a;
		pv* t = (pv*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	internal static unsafe void bwy(pv* a)
	{
	}

	/// <summary>
	/// Last two-word copy; from px onward, only one word is copied.
	/// </summary>
	[SpecialName]
	internal static unsafe pw* bwz(
		pw* h, pw* a
	)
	{
		*(int*)h = *(int*)a;
		pw* t = (pw*)((nint)a + 4);
		*(int*)((nint)h + 4) = *(int*)t;
		return h;
	}

	/// <summary>
	/// Empty like every other method in this run from bve to bxa; none of them touches its
	/// argument.
	/// </summary>
	internal static unsafe void bxa(pw* a)
	{
	}

	/// <summary>
	/// Copies a single 4-byte word at offset 0 from a into h and returns h, so any bytes of px past
	/// offset 4 stay as they were in h. For example, if a holds 7 in its first int, h holds 7 there
	/// after the call.
	/// </summary>
	[SpecialName]
	internal static unsafe px* bxb(
		px* h, px* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxc(px* a)
	{
	}

	/// <summary>
	/// Same one-word copy as bxb, repeated for every type from qc through qx.
	/// </summary>
	[SpecialName]
	internal static unsafe qc* bxd(
		qc* h, qc* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxe(qc* a)
	{
	}

	[SpecialName]
	internal static unsafe qd* bxf(
		qd* h, qd* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxg(qd* a)
	{
	}

	[SpecialName]
	internal static unsafe qe* bxh(
		qe* h, qe* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxi(qe* a)
	{
	}

	[SpecialName]
	internal static unsafe qf* bxj(
		qf* h, qf* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxk(qf* a)
	{
	}

	[SpecialName]
	internal static unsafe qg* bxl(
		qg* h, qg* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxm(qg* a)
	{
	}

	[SpecialName]
	internal static unsafe qh* bxn(
		qh* h, qh* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxo(qh* a)
	{
	}

	[SpecialName]
	internal static unsafe qi* bxp(
		qi* h, qi* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxq(qi* a)
	{
	}

	[SpecialName]
	internal static unsafe qj* bxr(
		qj* h, qj* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxs(qj* a)
	{
	}

	[SpecialName]
	internal static unsafe qk* bxt(
		qk* h, qk* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxu(qk* a)
	{
	}

	[SpecialName]
	internal static unsafe ql* bxv(
		ql* h, ql* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxw(ql* a)
	{
	}

	[SpecialName]
	internal static unsafe qm* bxx(
		qm* h, qm* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bxy(qm* a)
	{
	}

	[SpecialName]
	internal static unsafe qn* bxz(
		qn* h, qn* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bya(qn* a)
	{
	}

	[SpecialName]
	internal static unsafe qo* byb(
		qo* h, qo* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void byc(qo* a)
	{
	}

	[SpecialName]
	internal static unsafe qp* byd(
		qp* h, qp* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bye(qp* a)
	{
	}

	[SpecialName]
	internal static unsafe qq* byf(
		qq* h, qq* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void byg(qq* a)
	{
	}

	[SpecialName]
	internal static unsafe qr* byh(
		qr* h, qr* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void byi(qr* a)
	{
	}

	[SpecialName]
	internal static unsafe qs* byj(
		qs* h, qs* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void byk(qs* a)
	{
	}

	[SpecialName]
	internal static unsafe qt* byl(
		qt* h, qt* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bym(qt* a)
	{
	}

	[SpecialName]
	internal static unsafe qu* byn(
		qu* h, qu* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void byo(qu* a)
	{
	}

	[SpecialName]
	internal static unsafe qv* byp(
		qv* h, qv* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void byq(qv* a)
	{
	}

	[SpecialName]
	internal static unsafe qw* byr(
		qw* h, qw* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void bys(qw* a)
	{
	}

	/// <summary>
	/// Last one-word copy; byu after it is empty like the others in this run.
	/// </summary>
	[SpecialName]
	internal static unsafe qx* byt(
		qx* h, qx* a
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	internal static unsafe void byu(qx* a)
	{
	}

	/// <summary>
	/// Releases and clears an rg laid out as three 4-byte words. When the word at offset 0 is
	/// non-zero, it is treated as an address: the object is first passed to OrphanVectorIterators
	/// as a _Container_base0, and then that address is passed to delete. Both calls run while the
	/// first word still holds the address, since zeroing comes only afterwards. All three words are
	/// then set to zero, so a second call finds offset 0 equal to zero and skips both calls.
	/// </summary>
	internal static unsafe void byv(rg* a)
	{
		// A zero first word means no address is held, so the release is skipped, but the three
		// words are still zeroed below.
		if (*(int*)a != 0)
		{
			OrphanVectorIterators((_Container_base0*)a);
			delete((void*)*(int*)a);
		}
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
	}

	/// <summary>
	/// Returns the byte distance from the address in the first word to the one in the second,
	/// shifted right by 3, which is division by 8 for a non-negative distance. In C# subtraction
	/// binds tighter than &gt;&gt;, so the difference is taken first. For example, a first word of
	/// 0x1000 and a second of 0x1028 give 40 bytes and a result of 5; equal words, as left by byv,
	/// give 0.
	/// </summary>
	internal static unsafe uint byw(rg* a)
	{
		return (uint)(*(int*)((nint)a + 4) - *(int*)a >> 3);
	}

	/// <summary>
	/// Ignores h and returns a unchanged; unlike the copying SpecialName methods here, it writes
	/// nothing.
	/// </summary>
	[SpecialName]
	internal static unsafe rj* bzb(
		rj* a, rj* h
	)
	{
		return a;
	}

	/// <summary>
	/// Writes the first 4-byte word of the mm into h and returns h. bzg treats mm with the same
	/// three-word layout as byv, so this reads the word that bzg releases.
	/// </summary>
	internal static unsafe ax* bzd(
		mm* a, ax* h
	)
	{
		*(int*)h = *(int*)a;
		return h;
	}

	/// <summary>
	/// Same as bzd, but it reads the second word, at offset 4, so the pair gives h the first or the
	/// second of the three words.
	/// </summary>
	internal static unsafe ax* bze(
		mm* a, ax* h
	)
	{
		*(int*)h = *(int*)((nint)a + 4);
		return h;
	}

	/// <summary>
	/// Same release-and-zero steps as byv, applied to an mm: the first word is released only when
	/// it is non-zero, and all three words are zeroed either way.
	/// </summary>
	internal static unsafe void bzg(mm* a)
	{
		if (*(int*)a != 0)
		{
			OrphanVectorIterators((_Container_base0*)a);
			delete((void*)*(int*)a);
		}
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
	}

	/// <summary>
	/// Sets the three 4-byte words of a to zero and returns a. _Al is never read, so any value,
	/// null included, gives the same result. The all-zero state is the one byv and bzg leave
	/// behind, and those methods skip the release for it.
	/// </summary>
	internal static unsafe rx* bzh(
		rx* a, rl* _Al
	)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	/// <summary>
	/// Empty; it does nothing to the rx that bzh prepares.
	/// </summary>
	internal static unsafe void bzi(rx* a)
	{
	}

	/// <summary>
	/// Like bzb, it returns a and never reads h.
	/// </summary>
	[SpecialName]
	internal static unsafe rl* bzj(
		rl* a, rl* h
	)
	{
		return a;
	}

	internal static unsafe void bzk(RenreTixLib.Misc.ie* a)
	{
	}

	/// <summary>
	/// Copies an 8-byte double from offset 0 and a 4-byte int from offset 8, so 12 bytes move from
	/// a to h; any bytes from offset 12 onward are not copied. This layout is shared by ry, rz, sa,
	/// sb, sc, sd, nf, se and sf.
	/// </summary>
	[SpecialName]
	internal static unsafe ry* bzm(ry* h, ry* a)
	{
		*(double*)h = *(double*)a;
		// t points 8 bytes past a, where the int follows the double.
		ry* t = (ry*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void bzn(ry* a)
	{
	}

	[SpecialName]
	internal static unsafe rz* bzo(rz* h, rz* a)
	{
		*(double*)h = *(double*)a;
		rz* t = (rz*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void bzp(rz* a)
	{
	}

	[SpecialName]
	internal static unsafe sa* bzq(sa* h, sa* a)
	{
		*(double*)h = *(double*)a;
		sa* t = (sa*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void bzr(sa* a)
	{
	}

	[SpecialName]
	internal static unsafe sb* bzs(sb* h, sb* a)
	{
		*(double*)h = *(double*)a;
		sb* t = (sb*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void bzt(sb* a)
	{
	}

	[SpecialName]
	internal static unsafe sc* bzu(sc* h, sc* a)
	{
		*(double*)h = *(double*)a;
		sc* t = (sc*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void bzv(sc* a)
	{
	}

	[SpecialName]
	internal static unsafe sd* bzw(sd* h, sd* a)
	{
		*(double*)h = *(double*)a;
		sd* t = (sd*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void bzx(sd* a)
	{
	}

	/// <summary>
	/// nf sits among the s-types but uses the same double-plus-int copy and returns h.
	/// </summary>
	[SpecialName]
	internal static unsafe nf* bzy(nf* h, nf* a)
	{
		*(double*)h = *(double*)a;
		nf* t = (nf*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void bzz(nf* a)
	{
	}

	[SpecialName]
	internal static unsafe se* caa(se* h, se* a)
	{
		*(double*)h = *(double*)a;
		se* t = (se*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void cab(se* a)
	{
	}

	[SpecialName]
	internal static unsafe sf* cac(sf* h, sf* a)
	{
		*(double*)h = *(double*)a;
		sf* t = (sf*)((nint)a + 8);
		*(int*)((nint)h + 8) = *(int*)t;
		return h;
	}

	internal static unsafe void cad(sf* a)
	{
	}

	/// <summary>
	/// From here to the end, each method takes one pointer and has an empty body, so calling them
	/// in any order, or more than once, changes no state.
	/// </summary>
	internal static unsafe void cae(nj* a)
	{
	}

	internal static unsafe void caf(sg* a)
	{
	}

	internal static unsafe void cag(np* a)
	{
	}

	internal static unsafe void cah(sh* a)
	{
	}

	internal static unsafe void cai(si* a)
	{
	}

	internal static unsafe void caj(sj* a)
	{
	}

	internal static unsafe void cak(sk* a)
	{
	}

	internal static unsafe void cal(sl* a)
	{
	}

	internal static unsafe void cam(sm* a)
	{
	}

	internal static unsafe void can(sn* a)
	{
	}

	internal static unsafe void cao(so* a)
	{
	}

	internal static unsafe void cap(sp* a)
	{
	}

	internal static unsafe void caq(sq* a)
	{
	}

	internal static unsafe void car(sr* a)
	{
	}

	internal static unsafe void cas(ss* a)
	{
	}

	internal static unsafe void cat(st* a)
	{
	}

	internal static unsafe void cau(su* a)
	{
	}

	internal static unsafe void cav(sv* a)
	{
	}

	internal static unsafe void caw(sw* a)
	{
	}

	internal static unsafe void cax(sx* a)
	{
	}

	internal static unsafe void cay(sy* a)
	{
	}

	internal static unsafe void caz(sz* a)
	{
	}

	internal static unsafe void cba(ta* a)
	{
	}

	internal static unsafe void cbb(tb* a)
	{
	}

	internal static unsafe void cbc(tc* a)
	{
	}

	internal static unsafe void cbd(td* a)
	{
	}

	internal static unsafe void cbe(te* a)
	{
	}

	internal static unsafe void cbf(tf* a)
	{
	}

	internal static unsafe void cbg(std.tg* a)
	{
	}

	internal static unsafe void cbh(th* a)
	{
	}

	internal static unsafe void cbi(ti* a)
	{
	}

	internal static unsafe void cbj(tj* a)
	{
	}

	internal static unsafe void cbk(tk* a)
	{
	}

	internal static unsafe void cbl(tl* a)
	{
	}

	internal static unsafe void cbm(tn* a)
	{
	}

	internal static unsafe void cbn(std.to* a)
	{
	}

	internal static unsafe void cbo(tp* a)
	{
	}

	internal static unsafe void cbp(tq* a)
	{
	}

	internal static unsafe void cbq(tr* a)
	{
	}

	internal static unsafe void cbr(ts* a)
	{
	}

	internal static unsafe void cbs(tt* a)
	{
	}

	internal static unsafe void cbt(std.tu* a)
	{
	}

	internal static unsafe void cbu(tv* a)
	{
	}

	internal static unsafe void cbv(tw* a)
	{
	}

	internal static unsafe void cbw(tx* a)
	{
	}

	internal static unsafe void cbx(ty* a)
	{
	}

	internal static unsafe void cby(tz* a)
	{
	}

	internal static unsafe void cbz(ua* a)
	{
	}

	internal static unsafe void cca(ub* a)
	{
	}

	internal static unsafe void ccb(uc* a)
	{
	}

	internal static unsafe void ccc(ud* a)
	{
	}

	internal static unsafe void ccd(ue* a)
	{
	}

	internal static unsafe void cce(uf* a)
	{
	}

	internal static unsafe void ccf(ug* a)
	{
	}

	internal static unsafe void ccg(uh* a)
	{
	}

	internal static unsafe void cch(ui* a)
	{
	}

	internal static unsafe void cci(uj* a)
	{
	}

	internal static unsafe void ccj(uk* a)
	{
	}

	internal static unsafe void cck(ul* a)
	{
	}

	internal static unsafe void ccl(um* a)
	{
	}

	/// <summary>
	/// Takes a py, a type outside the run of names around it; the body is still empty.
	/// </summary>
	internal static unsafe void ccm(py* a)
	{
	}

	internal static unsafe void ccn(un* a)
	{
	}

	internal static unsafe void cco(uo* a)
	{
	}

	internal static unsafe void ccp(up* a)
	{
	}

	internal static unsafe void ccq(uq* a)
	{
	}

	internal static unsafe void ccr(ur* a)
	{
	}

	internal static unsafe void ccs(us* a)
	{
	}

	internal static unsafe void cct(ut* a)
	{
	}

	internal static unsafe void ccu(uu* a)
	{
	}

	internal static unsafe void ccv(uv* a)
	{
	}

	internal static unsafe void ccw(std.uw* a)
	{
	}

	internal static unsafe void ccx(ux* a)
	{
	}

	internal static unsafe void ccy(uy* a)
	{
	}

	internal static unsafe void ccz(uz* a)
	{
	}

	internal static unsafe void cda(va* a)
	{
	}

	internal static unsafe void cdb(vb* a)
	{
	}

	internal static unsafe void cdc(vc* a)
	{
	}

	internal static unsafe void cdd(vd* a)
	{
	}

	/// <summary>
	/// Last of the empty methods; like the others, it never dereferences a.
	/// </summary>
	internal static unsafe void cde(ve* a)
	{
	}
}
