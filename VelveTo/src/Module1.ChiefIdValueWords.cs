/*
 * Maintains packed value words. Each struct pairs a Val with an int PreBin: bit 0 marks Val as
 * set, bits 1 to 13 hold a primary measure kind, and bits 14 to 26 hold a secondary kind. Init
 * methods zero a word and stamp both kinds. SetUint methods store a nonzero value only when the
 * primary kind is neither 0 nor 1001, and Clear methods drop the value but keep the kinds.
 * CopyFrom methods copy a whole word, while CopyIfValid methods copy only Val after a kind-match
 * check and set bit 0 from a per-type test on the source. A zeroed PreBin makes every SetUint
 * clear the word, so an Init with a usable primary kind must come first.
 */
using System;
using static Selsavio.GkTypes.BasicDefinitions;
using Selsavio.GkTypes;
using TMeasureKind = Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind;

internal partial class Module1
	{ 
	/// <summary>
	/// Stores Val and sets bit 0 only when Val is nonzero and the primary kind field is neither 0
	/// nor 1001; otherwise it writes 0 and clears bit 0. Either way the kind bits are untouched and
	/// the same pointer is returned, so calls can be chained. Values above Int32.MaxValue go
	/// through the (Int32) cast, which in an unchecked context gives a negative number, e.g.
	/// 4294967295 becomes -1.
	/// </summary>
	internal unsafe static DepartmentValue* SetUintVw(DepartmentValue* a, UInt32 Val)
		{ 
			// Shifting left by 18 drops bits 14 to 31, and the arithmetic right shift by 19 drops
			// bit 0, leaving the 13-bit primary kind. Example: PreBin 32774 (primary 3, secondary
			// 2) yields 3, so a call with Val 7 stores 7 and sets bit 0. Bit 13 lands in the sign
			// bit, so a kind of 4096 comes out as -4096, which still passes.
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			// Reached for Val 0 or a primary kind of 0 or 1001; the old value is zeroed rather
			// than kept, so a refused write also erases what was stored.
			return a;
			}
		}
	/// <summary>
	/// Copies a whole word from a to h: Val directly, then PreBin read as a raw int. h therefore
	/// takes a's set flag and both kind fields, unlike CopyIfValidCyw, which keeps h's kinds.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static DepartmentObjBase* CopyFromCyw(DepartmentObjBase* h, DepartmentObjBase* a)
		{		
			
			(*h).Val = (*a).Val;
			// PreBin is read at byte offset 4 of the source rather than through the field, so this
			// depends on PreBin lying 4 bytes past the start of DepartmentObjBase; pPreBin is used
			// only as an address.
			DepartmentObjBase* pPreBin = (DepartmentObjBase*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Copies a's value into h only when MatchesMeasureKindsKey02 accepts the pair; h keeps its own
	/// kind fields in both branches. On a match, x ^ ((b ^ x) &amp; 1) replaces only bit 0 of h,
	/// making it 1 when StaveIsShared(a) is false and 0 when it is true.
	/// </summary>
	internal unsafe static DepartmentObjBase* CopyIfValidCyw(DepartmentObjBase* h, DepartmentObjBase* a)
		{
			// When both pointers name the same word nothing is done, so no match or shared test
			// runs for a self-copy.
			if(a != h) { 
				 // On a mismatch only bit 0 is cleared and h's previous Val stays, so Val can be
				 // nonzero while bit 0 is clear after this branch.
				 if (!(MatchesMeasureKindsKey02(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(StaveIsShared( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// Resets the word, then merges each kind into its field with x ^ ((v ^ x) &amp; mask), which
	/// takes v's bits inside mask and x's bits outside it. Kinds are cut to 13 bits. Example:
	/// primary 3 and secondary 2 give PreBin 6 + 32768 = 32774, with bit 0 clear and Val 0.
	/// </summary>
	internal unsafe static DepartmentObjValue* InitCtp(DepartmentObjValue* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	/// <summary>
	/// Clears bit 0 and zeroes Val but leaves both kind fields, so a later SetUintCtp still passes
	/// its kind check without another InitCtp.
	/// </summary>
	internal unsafe static DepartmentObjValue* ClearCtp(DepartmentObjValue* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	/// <summary>
	/// Same rule as SetUintVw: a nonzero Val is kept only under a primary kind other than 0 and
	/// 1001, and anything else zeroes Val and clears bit 0.
	/// </summary>
	internal unsafe static DepartmentObjValue* SetUintCtp(DepartmentObjValue* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Works like CopyIfValidCyw, with MatchesMeasureKindsKey03 as the gate and LintelIsShared(a)
	/// deciding bit 0; a true result leaves bit 0 clear after the copy.
	/// </summary>
	internal unsafe static IdPairE* CopyIfValidCjz(IdPairE* h, IdPairE* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey03(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(LintelIsShared( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// Same packing as InitCtp: Val 0, primary kind in bits 1 to 13, secondary in bits 14 to 26,
	/// bit 0 clear.
	/// </summary>
	internal unsafe static IdPairF* InitCkc(IdPairF* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	/// <summary>
	/// Unlike InitCkc, keeps the kinds and drops only the value and its flag.
	/// </summary>
	internal unsafe static IdPairF* ClearCkc(IdPairF* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	/// <summary>
	/// A Val of 0 here has the same effect on Val and bit 0 as ClearCkc.
	/// </summary>
	internal unsafe static IdPairF* SetUintCkc(IdPairF* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Raw whole-word copy as in CopyFromCyw, so h also takes a's kind fields and set flag.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static MeasuredValueCyx* CopyFromCyx(MeasuredValueCyx* h, MeasuredValueCyx* a)
		{		
			
			(*h).Val = (*a).Val;
			MeasuredValueCyx* pPreBin = (MeasuredValueCyx*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Whole-word copy for BasketIdSnapshot, using the same offset-4 PreBin read as CopyFromCyw.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static BasketIdSnapshot* CopyFromCyy(BasketIdSnapshot* h, BasketIdSnapshot* a)
		{		
			
			(*h).Val = (*a).Val;
			BasketIdSnapshot* pPreBin = (BasketIdSnapshot*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey04; on a match, bit 0 of h is set only when
	/// SpindleIsShared(a) is false.
	/// </summary>
	internal unsafe static BasketIdSnapshot* CopyIfValidCyy(BasketIdSnapshot* h, BasketIdSnapshot* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey04(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(SpindleIsShared( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// A primary kind of 0 or 1001 here makes every later SetUintCtr a clear; a kind of 8192 also
	/// masks down to 0.
	/// </summary>
	internal unsafe static BasketIdStorage* InitCtr(BasketIdStorage* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	/// <summary>
	/// Kinds survive, so SetUintCtr can store again right away.
	/// </summary>
	internal unsafe static BasketIdStorage* ClearCtr(BasketIdStorage* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	internal unsafe static BasketIdStorage* SetUintCtr(BasketIdStorage* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Whole-word copy for Fiber, reading PreBin at offset 4 of a.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Fiber* CopyFromCyz(Fiber* h, Fiber* a)
		{		
			
			(*h).Val = (*a).Val;
			Fiber* pPreBin = (Fiber*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey05; a true FiberIsShared(a) leaves bit 0 of h clear even
	/// though Val was copied.
	/// </summary>
	internal unsafe static Fiber* CopyIfValidCyz(Fiber* h, Fiber* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey05(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(FiberIsShared( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// Packs the primary and secondary kinds for Crate as InitCtp does; bits above each 13-bit
	/// field are discarded by the masks.
	/// </summary>
	internal unsafe static Crate* InitCts(Crate* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	internal unsafe static Crate* ClearCts(Crate* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	/// <summary>
	/// Example: after InitCts with a primary kind whose value is 1001, SetUintCts(a, 5) stores 0
	/// and leaves bit 0 clear.
	/// </summary>
	internal unsafe static Crate* SetUintCts(Crate* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Whole-word copy for Beam, kinds included.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static Beam* CopyFromCza(Beam* h, Beam* a)
		{		
			
			(*h).Val = (*a).Val;
			Beam* pPreBin = (Beam*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey06, with BeamIsShared(a) choosing bit 0 on a match.
	/// </summary>
	internal unsafe static Beam* CopyIfValidCza(Beam* h, Beam* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey06(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(BeamIsShared( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// Both kinds stamped for MeasureKindsKey25, value empty and unflagged.
	/// </summary>
	internal unsafe static MeasureKindsKey25* InitCtt(MeasureKindsKey25* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	internal unsafe static MeasureKindsKey25* ClearCtt(MeasureKindsKey25* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	internal unsafe static MeasureKindsKey25* SetUintCtt(MeasureKindsKey25* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Whole-word copy for ActivePaymentIdSnapshot.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static ActivePaymentIdSnapshot* CopyFromCzb(ActivePaymentIdSnapshot* h, ActivePaymentIdSnapshot* a)
		{		
			
			(*h).Val = (*a).Val;
			ActivePaymentIdSnapshot* pPreBin = (ActivePaymentIdSnapshot*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey07; bit 0 of h ends as 1 only when IsActiveA(a) is false.
	/// </summary>
	internal unsafe static ActivePaymentIdSnapshot* CopyIfValidCzb(ActivePaymentIdSnapshot* h, ActivePaymentIdSnapshot* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey07(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(IsActiveA( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// Same layout as InitCtp, for ActivePaymentIdStorage.
	/// </summary>
	internal unsafe static ActivePaymentIdStorage* InitCtu(ActivePaymentIdStorage* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	internal unsafe static ActivePaymentIdStorage* ClearCtu(ActivePaymentIdStorage* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	internal unsafe static ActivePaymentIdStorage* SetUintCtu(ActivePaymentIdStorage* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey08, with IsActiveC(a) deciding bit 0; h keeps its kinds.
	/// </summary>
	internal unsafe static IdPairC* CopyIfValidCkd(IdPairC* h, IdPairC* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey08(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(IsActiveC( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// IdPairD init with the same bit layout as InitCtp.
	/// </summary>
	internal unsafe static IdPairD* InitCkl(IdPairD* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	internal unsafe static IdPairD* ClearCkl(IdPairD* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	internal unsafe static IdPairD* SetUintCkl(IdPairD* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Whole-word copy for FlaggedCellE.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static FlaggedCellE* CopyFromCzc(FlaggedCellE* h, FlaggedCellE* a)
		{		
			
			(*h).Val = (*a).Val;
			FlaggedCellE* pPreBin = (FlaggedCellE*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey09, with IsActiveE(a) deciding bit 0 on a match.
	/// </summary>
	internal unsafe static FlaggedCellE* CopyIfValidCzc(FlaggedCellE* h, FlaggedCellE* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey09(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(IsActiveE( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// FlaggedCellD init; the value stays empty until SetUintCtv succeeds.
	/// </summary>
	internal unsafe static FlaggedCellD* InitCtv(FlaggedCellD* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	internal unsafe static FlaggedCellD* ClearCtv(FlaggedCellD* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	internal unsafe static FlaggedCellD* SetUintCtv(FlaggedCellD* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey10, with IsActiveG(a) deciding bit 0 on a match.
	/// </summary>
	internal unsafe static IdPairA* CopyIfValidCjx(IdPairA* h, IdPairA* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey10(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(IsActiveG( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// IdPairB init, same packing as InitCtp.
	/// </summary>
	internal unsafe static IdPairB* InitCjy(IdPairB* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	internal unsafe static IdPairB* ClearCjy(IdPairB* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	internal unsafe static IdPairB* SetUintCjy(IdPairB* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Whole-word copy for FlaggedCellI.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static FlaggedCellI* CopyFromCzd(FlaggedCellI* h, FlaggedCellI* a)
		{		
			
			(*h).Val = (*a).Val;
			FlaggedCellI* pPreBin = (FlaggedCellI*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey11, with IsActiveI(a) deciding bit 0 on a match.
	/// </summary>
	internal unsafe static FlaggedCellI* CopyIfValidCzd(FlaggedCellI* h, FlaggedCellI* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey11(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(IsActiveI( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	/// <summary>
	/// FlaggedCellH init, same packing as InitCtp.
	/// </summary>
	internal unsafe static FlaggedCellH* InitCtw(FlaggedCellH* a, TMeasureKind PrimaryMeasureKind, TMeasureKind SecondaryMeasureKind)
		{		
			(*a).Val = 0;
(*a).PreBin = 0;
(*a).PreBin = ((*a).PreBin ^ ((int)PrimaryMeasureKind << 1 ^ (*a).PreBin) & (0b1111111111111 << 1));
(*a).PreBin = ((*a).PreBin ^ ((int)SecondaryMeasureKind << 14 ^ (*a).PreBin) & (0b1111111111111 << 14));
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
		}
	internal unsafe static FlaggedCellH* ClearCtw(FlaggedCellH* a)
		{		
			(*a).PreBin &= ~ ((0b1 & 1) << 0);
(*a).Val = 0;
			return a;
		}
	/// <summary>
	/// Same store-or-clear rule as SetUintVw.
	/// </summary>
	internal unsafe static FlaggedCellH* SetUintCtw(FlaggedCellH* a, UInt32 Val)
		{ 
			if ( Val != 0 && ((a)->PreBin << 18) >> 19 != 0 && ((a)->PreBin << 18) >> 19 != 1001)
			{
				(*a).Val = (Int32)Val;
				(*a).PreBin |= ((0b1 & 1) << 0);
				return a;
			}
			else
			{
			(*a).Val = 0;
(*a).PreBin &= ~ ((0b1 & 1) << 0);
			return a;
			}
		}
	/// <summary>
	/// Whole-word copy for FlaggedCellK, kinds and flag included.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal unsafe static FlaggedCellK* CopyFromCze(FlaggedCellK* h, FlaggedCellK* a)
		{		
			
			(*h).Val = (*a).Val;
			FlaggedCellK* pPreBin = (FlaggedCellK*)((byte*)a + 4);//PreBin
			
			(*h).PreBin = *(int*)pPreBin;
			return h;
		}
	/// <summary>
	/// Gated by MatchesMeasureKindsKey12, with IsActiveK(a) deciding bit 0; a self-copy is a no-op.
	/// </summary>
	internal unsafe static FlaggedCellK* CopyIfValidCze(FlaggedCellK* h, FlaggedCellK* a)
		{
			if(a != h) { 
				 if (!(MatchesMeasureKindsKey12(((BitWordBase*)(h)),  a))) 
				 {
				 (*h).PreBin &= ~ ((0b1 & 1) << 0);
				 }
				 else
				 {
				(*h).Val = (*a).Val;
				(*h).PreBin = ((*h).PreBin ^ ((!(IsActiveK( a))? 1 : 0)^(*h).PreBin) & 1);
				 }
			} 
			return h;
		}
	}
