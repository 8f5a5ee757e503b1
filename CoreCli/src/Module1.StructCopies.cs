/*
 * Copies many small fixed-layout structs through raw pointers, one routine per struct type, and
 * adds one helper that passes a bool to a counter call. Each copy routine takes a target and a
 * source pointer of the same struct type. It writes the source's bytes into the target in
 * fixed-width pieces: one or two 4-byte ints, or an 8-byte double followed by a 4-byte int. It
 * then returns the target pointer unchanged. The copy routines share no state and need no call
 * order, and none of them checks its pointers, so callers must pass valid, writable memory
 * covering every byte a routine touches.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Timers;

internal partial class Module1
{
	/// <summary>
	/// Copies a tb as two 4-byte ints: the int at x, then the int 4 bytes past x, which goes into
	/// y. Only these 8 bytes move, so if tb is any larger, the rest of target keeps its old
	/// contents. Passing the same address for target and source just rewrites the same values.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tb* cek(Selsavio.GkTypes.tb* target, Selsavio.GkTypes.tb* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		// Arithmetic on a bool* moves one byte per unit, so +4 lands exactly 4 bytes after x. The
		// tb* type of rest does not matter, because rest is only read back as an int. Example:
		// with x at offset 0, the second read comes from offset 4. The source side is located by
		// offset but the target side by the field y, so the two line up only while y sits 4 bytes
		// after x.
		Selsavio.GkTypes.tb *rest = ((Selsavio.GkTypes.tb*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		// Returning target lets the call be used as an expression, for example to hand the filled
		// struct straight to another routine.
		return target;
	}
	/// <summary>
	/// Repeats cek for tc: x is copied first, then the int 4 bytes past the source's x goes into
	/// the target's y.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tc* cel(Selsavio.GkTypes.tc* target, Selsavio.GkTypes.tc* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		// As in cek, the offset of 4 relies on x being a 4-byte int followed directly by y.
		Selsavio.GkTypes.tc *rest = ((Selsavio.GkTypes.tc*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Same two-int copy for td. Both values travel as raw 32-bit patterns, so whatever type y has,
	/// it is copied bit for bit if it is 4 bytes wide.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.td* cem(Selsavio.GkTypes.td* target, Selsavio.GkTypes.td* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.td *rest = ((Selsavio.GkTypes.td*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies te's x and the 4 bytes after it, with no conversion or range check on either value.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.te* cen(Selsavio.GkTypes.te* target, Selsavio.GkTypes.te* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.te *rest = ((Selsavio.GkTypes.te*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// For tf, the reads go through int*, so a stored -1 arrives as -1 and a stored 0 as 0, with no
	/// sign handling or validation in between.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tf* ceo(Selsavio.GkTypes.tf* target, Selsavio.GkTypes.tf* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tf *rest = ((Selsavio.GkTypes.tf*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies tg as 8 bytes in two int-sized steps, the x step first.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tg* cep(Selsavio.GkTypes.tg* target, Selsavio.GkTypes.tg* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tg *rest = ((Selsavio.GkTypes.tg*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Gives th the same copy: first int from x, second from 4 bytes past the source's x into the
	/// target's y.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.th* ceq(Selsavio.GkTypes.th* target, Selsavio.GkTypes.th* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.th *rest = ((Selsavio.GkTypes.th*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Uses the ti layout; the field names x and y are the only type-specific parts of the routine.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ti* cer(Selsavio.GkTypes.ti* target, Selsavio.GkTypes.ti* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ti *rest = ((Selsavio.GkTypes.ti*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// tj copy, same x-then-y order and same fixed offset of 4.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tj* ces(Selsavio.GkTypes.tj* target, Selsavio.GkTypes.tj* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tj *rest = ((Selsavio.GkTypes.tj*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies tk's two ints; neither pointer is tested for null before it is dereferenced.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tk* cet(Selsavio.GkTypes.tk* target, Selsavio.GkTypes.tk* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tk *rest = ((Selsavio.GkTypes.tk*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// tl copy; the target is written in place, so existing references to it see the new values.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tl* ceu(Selsavio.GkTypes.tl* target, Selsavio.GkTypes.tl* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tl *rest = ((Selsavio.GkTypes.tl*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Two-int copy for tn, again locating the source's y by the byte offset 4 from x.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tn* cev(Selsavio.GkTypes.tn* target, Selsavio.GkTypes.tn* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tn *rest = ((Selsavio.GkTypes.tn*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies x and y of to in the same two steps.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.to* cew(Selsavio.GkTypes.to* target, Selsavio.GkTypes.to* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.to *rest = ((Selsavio.GkTypes.to*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// tp copy, identical in shape to cek.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tp* cex(Selsavio.GkTypes.tp* target, Selsavio.GkTypes.tp* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tp *rest = ((Selsavio.GkTypes.tp*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies tq's x, then the int 4 bytes later into y.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tq* cey(Selsavio.GkTypes.tq* target, Selsavio.GkTypes.tq* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tq *rest = ((Selsavio.GkTypes.tq*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tr* cez(Selsavio.GkTypes.tr* target, Selsavio.GkTypes.tr* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tr *rest = ((Selsavio.GkTypes.tr*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// ts copy; only the first 8 bytes starting at x are touched.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ts* cfa(Selsavio.GkTypes.ts* target, Selsavio.GkTypes.ts* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ts *rest = ((Selsavio.GkTypes.ts*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tt* cfb(Selsavio.GkTypes.tt* target, Selsavio.GkTypes.tt* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tt *rest = ((Selsavio.GkTypes.tt*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies tu in two int writes, with no loop and no size taken from the struct.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tu* cfc(Selsavio.GkTypes.tu* target, Selsavio.GkTypes.tu* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tu *rest = ((Selsavio.GkTypes.tu*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tv* cfd(Selsavio.GkTypes.tv* target, Selsavio.GkTypes.tv* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tv *rest = ((Selsavio.GkTypes.tv*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// tw copy, same offset rule as every two-int routine in this group.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tw* cfe(Selsavio.GkTypes.tw* target, Selsavio.GkTypes.tw* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tw *rest = ((Selsavio.GkTypes.tw*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tx* cff(Selsavio.GkTypes.tx* target, Selsavio.GkTypes.tx* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tx *rest = ((Selsavio.GkTypes.tx*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies ty's x and y as raw ints.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ty* cfg(Selsavio.GkTypes.ty* target, Selsavio.GkTypes.ty* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ty *rest = ((Selsavio.GkTypes.ty*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.tz* cfh(Selsavio.GkTypes.tz* target, Selsavio.GkTypes.tz* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.tz *rest = ((Selsavio.GkTypes.tz*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		// Returns target, never source, so the result always points at the freshly written copy.
		return target;
	}
	/// <summary>
	/// ua copy: first int from x, second from 4 bytes past x into y.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ua* cfi(Selsavio.GkTypes.ua* target, Selsavio.GkTypes.ua* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ua *rest = ((Selsavio.GkTypes.ua*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ub* cfj(Selsavio.GkTypes.ub* target, Selsavio.GkTypes.ub* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ub *rest = ((Selsavio.GkTypes.ub*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies uc with the same two-int sequence.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uc* cfk(Selsavio.GkTypes.uc* target, Selsavio.GkTypes.uc* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uc *rest = ((Selsavio.GkTypes.uc*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ud* cfl(Selsavio.GkTypes.ud* target, Selsavio.GkTypes.ud* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ud *rest = ((Selsavio.GkTypes.ud*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Applies the shared pattern to ue.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ue* cfm(Selsavio.GkTypes.ue* target, Selsavio.GkTypes.ue* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ue *rest = ((Selsavio.GkTypes.ue*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uf* cfn(Selsavio.GkTypes.uf* target, Selsavio.GkTypes.uf* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uf *rest = ((Selsavio.GkTypes.uf*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// ug copy; the 4-byte step again assumes y follows x with no padding between them.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ug* cfo(Selsavio.GkTypes.ug* target, Selsavio.GkTypes.ug* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ug *rest = ((Selsavio.GkTypes.ug*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uh* cfp(Selsavio.GkTypes.uh* target, Selsavio.GkTypes.uh* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uh *rest = ((Selsavio.GkTypes.uh*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies ui in two int-sized steps.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ui* cfq(Selsavio.GkTypes.ui* target, Selsavio.GkTypes.ui* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ui *rest = ((Selsavio.GkTypes.ui*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uj* cfr(Selsavio.GkTypes.uj* target, Selsavio.GkTypes.uj* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uj *rest = ((Selsavio.GkTypes.uj*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// uk copy, x then y.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uk* cfs(Selsavio.GkTypes.uk* target, Selsavio.GkTypes.uk* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uk *rest = ((Selsavio.GkTypes.uk*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ul* cft(Selsavio.GkTypes.ul* target, Selsavio.GkTypes.ul* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ul *rest = ((Selsavio.GkTypes.ul*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies um's two ints.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.um* cfu(Selsavio.GkTypes.um* target, Selsavio.GkTypes.um* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.um *rest = ((Selsavio.GkTypes.um*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.un* cfv(Selsavio.GkTypes.un* target, Selsavio.GkTypes.un* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.un *rest = ((Selsavio.GkTypes.un*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// uo copy with the same fixed offset.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uo* cfw(Selsavio.GkTypes.uo* target, Selsavio.GkTypes.uo* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uo *rest = ((Selsavio.GkTypes.uo*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.up* cfx(Selsavio.GkTypes.up* target, Selsavio.GkTypes.up* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.up *rest = ((Selsavio.GkTypes.up*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies uq's x and the int after it.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uq* cfy(Selsavio.GkTypes.uq* target, Selsavio.GkTypes.uq* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uq *rest = ((Selsavio.GkTypes.uq*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ur* cfz(Selsavio.GkTypes.ur* target, Selsavio.GkTypes.ur* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ur *rest = ((Selsavio.GkTypes.ur*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// us copy, identical in shape to cek.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.us* cga(Selsavio.GkTypes.us* target, Selsavio.GkTypes.us* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.us *rest = ((Selsavio.GkTypes.us*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ut* cgb(Selsavio.GkTypes.ut* target, Selsavio.GkTypes.ut* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ut *rest = ((Selsavio.GkTypes.ut*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies uu in two int writes.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uu* cgc(Selsavio.GkTypes.uu* target, Selsavio.GkTypes.uu* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uu *rest = ((Selsavio.GkTypes.uu*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uv* cgd(Selsavio.GkTypes.uv* target, Selsavio.GkTypes.uv* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uv *rest = ((Selsavio.GkTypes.uv*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// uw copy, x first and then y.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uw* cge(Selsavio.GkTypes.uw* target, Selsavio.GkTypes.uw* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uw *rest = ((Selsavio.GkTypes.uw*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ux* cgf(Selsavio.GkTypes.ux* target, Selsavio.GkTypes.ux* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.ux *rest = ((Selsavio.GkTypes.ux*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Last of the two-int group: copies uy's x and the int 4 bytes after it into y.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uy* cgg(Selsavio.GkTypes.uy* target, Selsavio.GkTypes.uy* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		Selsavio.GkTypes.uy *rest = ((Selsavio.GkTypes.uy*)((bool*)(&source->x) + 4));
		*((int*)(&target->y)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies only qw's x, a single 4-byte int. No second field is copied, so any further bytes in
	/// the target stay unchanged.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.qw* cgh(Selsavio.GkTypes.qw* target, Selsavio.GkTypes.qw* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		// As with the two-int routines, target is handed back so the call can sit inside an
		// expression.
		return target;
	}
	/// <summary>
	/// One-int copy for uz: only the 4 bytes at x move.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.uz* cgi(Selsavio.GkTypes.uz* target, Selsavio.GkTypes.uz* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.va* cgj(Selsavio.GkTypes.va* target, Selsavio.GkTypes.va* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	/// <summary>
	/// Copies vb's x as one raw int.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vb* cgk(Selsavio.GkTypes.vb* target, Selsavio.GkTypes.vb* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vc* cgl(Selsavio.GkTypes.vc* target, Selsavio.GkTypes.vc* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vd* cgm(Selsavio.GkTypes.vd* target, Selsavio.GkTypes.vd* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	/// <summary>
	/// ve one-int copy; nothing beyond x is written.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.ve* cgn(Selsavio.GkTypes.ve* target, Selsavio.GkTypes.ve* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vf* cgo(Selsavio.GkTypes.vf* target, Selsavio.GkTypes.vf* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vg* cgp(Selsavio.GkTypes.vg* target, Selsavio.GkTypes.vg* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vh* cgq(Selsavio.GkTypes.vh* target, Selsavio.GkTypes.vh* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	/// <summary>
	/// Copies vi's x.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vi* cgr(Selsavio.GkTypes.vi* target, Selsavio.GkTypes.vi* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vj* cgs(Selsavio.GkTypes.vj* target, Selsavio.GkTypes.vj* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vk* cgt(Selsavio.GkTypes.vk* target, Selsavio.GkTypes.vk* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vl* cgu(Selsavio.GkTypes.vl* target, Selsavio.GkTypes.vl* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	/// <summary>
	/// vm one-int copy.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vm* cgv(Selsavio.GkTypes.vm* target, Selsavio.GkTypes.vm* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vn* cgw(Selsavio.GkTypes.vn* target, Selsavio.GkTypes.vn* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vo* cgx(Selsavio.GkTypes.vo* target, Selsavio.GkTypes.vo* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vp* cgy(Selsavio.GkTypes.vp* target, Selsavio.GkTypes.vp* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	/// <summary>
	/// Copies vq's single int at x.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vq* cgz(Selsavio.GkTypes.vq* target, Selsavio.GkTypes.vq* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vr* cha(Selsavio.GkTypes.vr* target, Selsavio.GkTypes.vr* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vs* chb(Selsavio.GkTypes.vs* target, Selsavio.GkTypes.vs* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vt* chc(Selsavio.GkTypes.vt* target, Selsavio.GkTypes.vt* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	/// <summary>
	/// vu one-int copy, the last routine of this shape.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.vu* chd(Selsavio.GkTypes.vu* target, Selsavio.GkTypes.vu* source)
	{
		*((int*)(&target->x)) = *((int*)(&source->x));
		return target;
	}
	/// <summary>
	/// Turns the bool behind fVal into an int, passes it with flag (reinterpreted as an int
	/// pointer) to CounterOperationWithValue, and reports whether that call returned nonzero. The
	/// MarshalAs attribute makes the result marshal as a single byte.
	/// </summary>
	[return:MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool che(Selsavio.CMyInterlockedFlag* flag, bool* fVal)
	{
		int newValue;
		// The bool is read as a raw byte, so any nonzero byte counts as true, not only 1.
		if (*((byte*)fVal) != 0)
		{
			// A true input maps to 65535 and a false one to 0, so the call never receives any
			// other value.
			newValue = 65535;
		}
		else
		{
			newValue = 0;
		}
		int value = newValue;
		int result;
		// The flag struct's address is passed as an int*, so the call sees the struct's first 4
		// bytes as an int. Only the zero or nonzero status of the call's result is kept.
		if (CounterOperationWithValue((int*)flag, value) != 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		// The 1/0 result collapses to a bool, so any nonzero return from the call becomes true.
		return result != 0;
	}
	/// <summary>
	/// Copies an hi as an 8-byte double at dfB followed by a 4-byte int. Example: with dfB at
	/// offset 0, bytes 0 to 7 move as a double and bytes 8 to 11 as an int, 12 bytes in all.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.hi* bdh(Selsavio.GkTypes.BasicDefinitions.hi* target, Selsavio.GkTypes.BasicDefinitions.hi* source)
	{
		*((double*)(&target->dfB)) = *((double*)(&source->dfB));
		// Unlike the tb to uy routines, both the read and the write here use the byte offset 8
		// from dfB, so the int's position does not depend on a field name on either side.
		Selsavio.GkTypes.BasicDefinitions.hi *rest = ((Selsavio.GkTypes.BasicDefinitions.hi*)((bool*)(&source->dfB) + 8));
		*((int*)((bool*)(&target->dfB) + 8)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Same double-plus-int copy for ob, anchored at dfT.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.ob* chf(Selsavio.GkTypes.BasicDefinitions.ob* target, Selsavio.GkTypes.BasicDefinitions.ob* source)
	{
		*((double*)(&target->dfT)) = *((double*)(&source->dfT));
		Selsavio.GkTypes.BasicDefinitions.ob *rest = ((Selsavio.GkTypes.BasicDefinitions.ob*)((bool*)(&source->dfT) + 8));
		*((int*)((bool*)(&target->dfT) + 8)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies wt as two ints: the one at chFlip, then the one 4 bytes later. Both sides use the raw
	/// offset.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wt* chg(Selsavio.GkTypes.BasicDefinitions.wt* target, Selsavio.GkTypes.BasicDefinitions.wt* source)
	{
		*((int*)(&target->chFlip)) = *((int*)(&source->chFlip));
		// The bool* step of 4 moves exactly 4 bytes past chFlip, onto the second int.
		Selsavio.GkTypes.BasicDefinitions.wt *rest = ((Selsavio.GkTypes.BasicDefinitions.wt*)((bool*)(&source->chFlip) + 4));
		*((int*)((bool*)(&target->chFlip) + 4)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies only wu's chIndex, 4 bytes.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wu* chh(Selsavio.GkTypes.BasicDefinitions.wu* target, Selsavio.GkTypes.BasicDefinitions.wu* source)
	{
		*((int*)(&target->chIndex)) = *((int*)(&source->chIndex));
		return target;
	}
	/// <summary>
	/// he copy: a double at dfR, then the int 8 bytes past dfR.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.he* bdg(Selsavio.GkTypes.BasicDefinitions.he* target, Selsavio.GkTypes.BasicDefinitions.he* source)
	{
		*((double*)(&target->dfR)) = *((double*)(&source->dfR));
		Selsavio.GkTypes.BasicDefinitions.he *rest = ((Selsavio.GkTypes.BasicDefinitions.he*)((bool*)(&source->dfR) + 8));
		*((int*)((bool*)(&target->dfR) + 8)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies oc's double at dfD and the int that follows it.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.oc* chi(Selsavio.GkTypes.BasicDefinitions.oc* target, Selsavio.GkTypes.BasicDefinitions.oc* source)
	{
		*((double*)(&target->dfD)) = *((double*)(&source->dfD));
		Selsavio.GkTypes.BasicDefinitions.oc *rest = ((Selsavio.GkTypes.BasicDefinitions.oc*)((bool*)(&source->dfD) + 8));
		*((int*)((bool*)(&target->dfD) + 8)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies oj as two ints, starting at iText and continuing 4 bytes later, with the same offset
	/// on both sides.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.oj* chj(Selsavio.GkTypes.BasicDefinitions.oj* target, Selsavio.GkTypes.BasicDefinitions.oj* source)
	{
		*((int*)(&target->iText)) = *((int*)(&source->iText));
		Selsavio.GkTypes.BasicDefinitions.oj *rest = ((Selsavio.GkTypes.BasicDefinitions.oj*)((bool*)(&source->iText) + 4));
		*((int*)((bool*)(&target->iText) + 4)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies only qx's iLayer.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.qx* chk(Selsavio.GkTypes.BasicDefinitions.qx* target, Selsavio.GkTypes.BasicDefinitions.qx* source)
	{
		*((int*)(&target->iLayer)) = *((int*)(&source->iLayer));
		return target;
	}
	/// <summary>
	/// hh copy, the same 12-byte double-then-int pattern as bdh, anchored at dfB.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.hh* bdf(Selsavio.GkTypes.BasicDefinitions.hh* target, Selsavio.GkTypes.BasicDefinitions.hh* source)
	{
		*((double*)(&target->dfB)) = *((double*)(&source->dfB));
		Selsavio.GkTypes.BasicDefinitions.hh *rest = ((Selsavio.GkTypes.BasicDefinitions.hh*)((bool*)(&source->dfB) + 8));
		*((int*)((bool*)(&target->dfB) + 8)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies wv's nAssocIndex and the int 4 bytes after it.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.wv* chl(Selsavio.GkTypes.BasicDefinitions.wv* target, Selsavio.GkTypes.BasicDefinitions.wv* source)
	{
		*((int*)(&target->nAssocIndex)) = *((int*)(&source->nAssocIndex));
		Selsavio.GkTypes.BasicDefinitions.wv *rest = ((Selsavio.GkTypes.BasicDefinitions.wv*)((bool*)(&source->nAssocIndex) + 4));
		*((int*)((bool*)(&target->nAssocIndex) + 4)) = *((int*)rest);
		return target;
	}
	/// <summary>
	/// Copies only qy's chIndex.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.qy* chm(Selsavio.GkTypes.BasicDefinitions.qy* target, Selsavio.GkTypes.BasicDefinitions.qy* source)
	{
		*((int*)(&target->chIndex)) = *((int*)(&source->chIndex));
		return target;
	}
	/// <summary>
	/// Copies hg's dfANGLE as one 8-byte double. Because the value moves through a double pointer,
	/// its bits are copied exactly, NaN and negative zero included.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.hg* bdd(Selsavio.GkTypes.BasicDefinitions.hg* target, Selsavio.GkTypes.BasicDefinitions.hg* source)
	{
		*((double*)(&target->dfANGLE)) = *((double*)(&source->dfANGLE));
		return target;
	}
	/// <summary>
	/// Copies only hc's iCornerIndex, 4 bytes.
	/// </summary>
	[SpecialName]
	internal static unsafe Selsavio.GkTypes.BasicDefinitions.hc* bde(Selsavio.GkTypes.BasicDefinitions.hc* target, Selsavio.GkTypes.BasicDefinitions.hc* source)
	{
		*((int*)(&target->iCornerIndex)) = *((int*)(&source->iCornerIndex));
		// Returns target, as every copy routine here does.
		return target;
	}
}
