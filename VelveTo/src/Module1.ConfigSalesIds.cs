/*
 * Builds, copies and reassigns fixed-size sales identifiers through raw pointers, each stored as
 * two 32-bit words at byte offsets 0 and 4. Every constructor that takes a uint zeroes both words,
 * writes a per-type constant into the second word, then passes Val to a SetIdValue overload on a
 * reinterpreted pointer type. The two-pointer overloads copy both words from a into b and return b
 * so calls can be chained. The AssignValueChecked wrappers, and the GoodsUnit wrapper that calls
 * adit, forward to overloads on other pointer types, and many identifier types get a getter for a
 * fixed measure kind. Nothing here checks for null, so callers must pass pointers to writable
 * memory of at least eight bytes.
 */
using Selsavio;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
internal partial class Module1
{
	/// <summary>
	/// Copies the int at offset 0 and then the int at offset 4 from a into b, so the type constant
	/// and the stored value travel together. The SpecialName attribute marks the method as having a
	/// special name for tools. If a and b are the same address, the identifier is left unchanged.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdMobilePayTransport* CopyId(CIdMobilePayTransport* b, CIdMobilePayTransport* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zdv(CIdMobilePayTransport* a)
	{
		{
		}
	}


	internal static unsafe void zdw(CIdMobilePayTransport* a)
	{
		{
		}
	}


	/// <summary>
	/// Starting from zero, the first AND on the second word changes nothing and the OR writes 2602.
	/// The next mask clears bits 14 to 26 and the last clears bit 0, and 2602 has none of those
	/// bits, so the words hold 0 and 2602 when SetIdValue runs. SetIdValue must stay last, because
	/// the zeroing and masking would overwrite anything it had already written to these eight
	/// bytes.
	/// </summary>
	internal static unsafe CIdPayModeToken* ConstructPayModeTokenId(CIdPayModeToken* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13781;
		*((int *)((byte *)(a) + 4)) |= 2602;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		// The cast to gel passes the same address to that overload without converting any data, so
		// that overload's layout must match this one.
		SetIdValue(((gel *)(a)), Val);
		// Returning a lets a caller build the identifier in place and use the pointer in the same
		// expression.
		return a;
	}


	/// <summary>
	/// This overload has the shape of a copy constructor: b receives a's two words unchanged, so
	/// the copy keeps a's per-type constant and does not reapply the constructor masks.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdPayModeToken* ConstructPayModeTokenId(CIdPayModeToken* b, CIdPayModeToken* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zdy(CIdPayModeToken* a)
	{
		{
		}
	}


	/// <summary>
	/// Any checking happens in the gkk overload. This wrapper only reinterprets both pointers at
	/// the same addresses and then returns b.
	/// </summary>
	internal static unsafe CIdPayModeToken* AssignValueChecked(CIdPayModeToken* b, CIdPayModeToken* a)
	{
		AssignValueChecked(((gkk *)(b)), ((gkk *)(a)));
		return b;
	}


	/// <summary>
	/// Uses the same gel overload as the constructor, so a value set later is stored the same way
	/// as one passed at construction.
	/// </summary>
	internal static unsafe void SetIdValue(CIdPayModeToken* a, uint Val)
	{
		SetIdValue(((gel *)(a)), Val);
	}


	/// <summary>
	/// Casts the fixed integer 1301 to TMeasureKind with no lookup, so every call returns the same
	/// kind.
	/// </summary>
	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetPayModeTokenIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1301;
	}


	internal static unsafe void zec(CIdPayModeToken* a)
	{
		{
		}
	}


	/// <summary>
	/// Department identifiers have only this copy here. It moves both words exactly as the other
	/// CopyId overloads do.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdDepartment* CopyId(CIdDepartment* b, CIdDepartment* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	/// <summary>
	/// Goods construction follows the same steps with a different constant. 2610 is even and below
	/// bit 14, so the final masks leave it intact and the second word is 2610 before the gem
	/// overload stores Val.
	/// </summary>
	internal static unsafe CIdGoods* ConstructGoodsId(CIdGoods* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13773;
		*((int *)((byte *)(a) + 4)) |= 2610;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		// gem is also the type used by the Goods SetIdValue overload below, so construction and
		// later updates write Val through one path.
		SetIdValue(((gem *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGoods* ConstructGoodsId(CIdGoods* b, CIdGoods* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zee(CIdGoods* a)
	{
		{
		}
	}


	/// <summary>
	/// Assignment uses gkl, a different pointer type from the gem type used to set the value, so
	/// changing one of them does not affect the other.
	/// </summary>
	internal static unsafe CIdGoods* AssignValueChecked(CIdGoods* b, CIdGoods* a)
	{
		AssignValueChecked(((gkl *)(b)), ((gkl *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdGoods* a, uint Val)
	{
		SetIdValue(((gem *)(a)), Val);
	}


	/// <summary>
	/// Goods returns 1305. Each kind getter in this class returns a different constant, so the kind
	/// alone tells these identifier types apart.
	/// </summary>
	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1305;
	}


	internal static unsafe void zei(CIdGoods* a)
	{
		{
		}
	}


	/// <summary>
	/// Copy-only type: the two words of the fiscal document number identifier are copied into b and
	/// b is returned.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdFiscalDocNum* CopyId(CIdFiscalDocNum* b, CIdFiscalDocNum* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zek(CIdFiscalDocNum* a)
	{
		{
		}
	}


	/// <summary>
	/// Same sequence for baskets. The OR writes 2614, which the later masks keep, so the second
	/// word is 2614 when the geo overload receives Val.
	/// </summary>
	internal static unsafe CIdBasket* ConstructBasketId(CIdBasket* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13769;
		*((int *)((byte *)(a) + 4)) |= 2614;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((geo *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdBasket* ConstructBasketId(CIdBasket* b, CIdBasket* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zem(CIdBasket* a)
	{
		{
		}
	}


	/// <summary>
	/// Basket assignment reinterprets both pointers as gkn and returns the destination after the
	/// forwarded call completes.
	/// </summary>
	internal static unsafe CIdBasket* AssignValueChecked(CIdBasket* b, CIdBasket* a)
	{
		AssignValueChecked(((gkn *)(b)), ((gkn *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdBasket* a, uint Val)
	{
		SetIdValue(((geo *)(a)), Val);
	}


	/// <summary>
	/// Basket identifiers map to the fixed kind 1307.
	/// </summary>
	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetBasketIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1307;
	}


	internal static unsafe void zeq(CIdBasket* a)
	{
		{
		}
	}


	/// <summary>
	/// Purchase construction leaves 2614's neighbour 2616 in the second word. It is even and clear
	/// of bits 14 to 26, so it survives the masks before gep stores Val.
	/// </summary>
	internal static unsafe CIdPurchase* ConstructPurchaseId(CIdPurchase* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13767;
		*((int *)((byte *)(a) + 4)) |= 2616;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((gep *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdPurchase* ConstructPurchaseId(CIdPurchase* b, CIdPurchase* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zes(CIdPurchase* a)
	{
		{
		}
	}


	/// <summary>
	/// Purchase assignment goes through gko. Passing the same address as both b and a still reaches
	/// that overload unchanged.
	/// </summary>
	internal static unsafe CIdPurchase* AssignValueChecked(CIdPurchase* b, CIdPurchase* a)
	{
		AssignValueChecked(((gko *)(b)), ((gko *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdPurchase* a, uint Val)
	{
		SetIdValue(((gep *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetPurchaseIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1308;
	}


	internal static unsafe void zew(CIdPurchase* a)
	{
		{
		}
	}


	/// <summary>
	/// Payment source construction writes 2618 into the second word, which survives both clearing
	/// masks, then stores Val through geq.
	/// </summary>
	internal static unsafe CIdPaymentSource* ConstructPaymentSourceId(CIdPaymentSource* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13765;
		*((int *)((byte *)(a) + 4)) |= 2618;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((geq *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdPaymentSource* ConstructPaymentSourceId(CIdPaymentSource* b, CIdPaymentSource* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zey(CIdPaymentSource* a)
	{
		{
		}
	}


	/// <summary>
	/// Forwards to the gkp overload and returns b for chaining.
	/// </summary>
	internal static unsafe CIdPaymentSource* AssignValueChecked(CIdPaymentSource* b, CIdPaymentSource* a)
	{
		AssignValueChecked(((gkp *)(b)), ((gkp *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdPaymentSource* a, uint Val)
	{
		SetIdValue(((geq *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetPaymentSourceIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1309;
	}


	internal static unsafe void zfc(CIdPaymentSource* a)
	{
		{
		}
	}


	/// <summary>
	/// Active payment identifiers get 2620 in the second word before ger receives Val. The first
	/// word is 0 at that point.
	/// </summary>
	internal static unsafe CIdActivePayment* ConstructActivePaymentId(CIdActivePayment* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13763;
		*((int *)((byte *)(a) + 4)) |= 2620;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((ger *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdActivePayment* ConstructActivePaymentId(CIdActivePayment* b, CIdActivePayment* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zfe(CIdActivePayment* a)
	{
		{
		}
	}


	/// <summary>
	/// Active payment assignment is delegated to the gkq overload on the same two addresses.
	/// </summary>
	internal static unsafe CIdActivePayment* AssignValueChecked(CIdActivePayment* b, CIdActivePayment* a)
	{
		AssignValueChecked(((gkq *)(b)), ((gkq *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdActivePayment* a, uint Val)
	{
		SetIdValue(((ger *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetActivePaymentIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1310;
	}


	internal static unsafe void zfi(CIdActivePayment* a)
	{
		{
		}
	}


	/// <summary>
	/// Cheque construction writes 2622, which is even and below 16384, so the masks leave it as is
	/// before the ges overload runs.
	/// </summary>
	internal static unsafe CIdCheque* ConstructChequeId(CIdCheque* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13761;
		*((int *)((byte *)(a) + 4)) |= 2622;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((ges *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdCheque* ConstructChequeId(CIdCheque* b, CIdCheque* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zfk(CIdCheque* a)
	{
		{
		}
	}


	/// <summary>
	/// Cheque assignment reinterprets through gkr, while setting a cheque value uses ges.
	/// </summary>
	internal static unsafe CIdCheque* AssignValueChecked(CIdCheque* b, CIdCheque* a)
	{
		AssignValueChecked(((gkr *)(b)), ((gkr *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdCheque* a, uint Val)
	{
		SetIdValue(((ges *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetChequeIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1311;
	}


	internal static unsafe void zfo(CIdCheque* a)
	{
		{
		}
	}


	/// <summary>
	/// Document identifiers get 2624 in the second word, then geu stores Val.
	/// </summary>
	internal static unsafe CIdGkDocument* ConstructGkDocumentId(CIdGkDocument* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13759;
		*((int *)((byte *)(a) + 4)) |= 2624;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((geu *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGkDocument* ConstructGkDocumentId(CIdGkDocument* b, CIdGkDocument* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zfq(CIdGkDocument* a)
	{
		{
		}
	}


	/// <summary>
	/// Forwards to gks and returns b.
	/// </summary>
	internal static unsafe CIdGkDocument* AssignValueChecked(CIdGkDocument* b, CIdGkDocument* a)
	{
		AssignValueChecked(((gks *)(b)), ((gks *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdGkDocument* a, uint Val)
	{
		SetIdValue(((geu *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetGkDocumentIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1312;
	}


	internal static unsafe void zfu(CIdGkDocument* a)
	{
		{
		}
	}


	/// <summary>
	/// Local card group construction sets the second word to 2626 before gev stores Val.
	/// </summary>
	internal static unsafe CIdLocalCardGroup* ConstructLocalCardGroupId(CIdLocalCardGroup* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13757;
		*((int *)((byte *)(a) + 4)) |= 2626;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((gev *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdLocalCardGroup* ConstructLocalCardGroupId(CIdLocalCardGroup* b, CIdLocalCardGroup* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zfw(CIdLocalCardGroup* a)
	{
		{
		}
	}


	/// <summary>
	/// Local card group assignment goes through gkt.
	/// </summary>
	internal static unsafe CIdLocalCardGroup* AssignValueChecked(CIdLocalCardGroup* b, CIdLocalCardGroup* a)
	{
		AssignValueChecked(((gkt *)(b)), ((gkt *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdLocalCardGroup* a, uint Val)
	{
		SetIdValue(((gev *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetLocalCardGroupIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1313;
	}


	internal static unsafe void zga(CIdLocalCardGroup* a)
	{
		{
		}
	}


	/// <summary>
	/// Local card identifiers get 2628, which survives the masks, before gew receives Val.
	/// </summary>
	internal static unsafe CIdLocalCard* ConstructLocalCardId(CIdLocalCard* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13755;
		*((int *)((byte *)(a) + 4)) |= 2628;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((gew *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdLocalCard* ConstructLocalCardId(CIdLocalCard* b, CIdLocalCard* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zgc(CIdLocalCard* a)
	{
		{
		}
	}


	/// <summary>
	/// Local card assignment goes through gku and returns b.
	/// </summary>
	internal static unsafe CIdLocalCard* AssignValueChecked(CIdLocalCard* b, CIdLocalCard* a)
	{
		AssignValueChecked(((gku *)(b)), ((gku *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdLocalCard* a, uint Val)
	{
		SetIdValue(((gew *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetLocalCardIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1314;
	}


	internal static unsafe void zgg(CIdLocalCard* a)
	{
		{
		}
	}


	/// <summary>
	/// Shift construction uses 2634. The constants in this class are not consecutive, so each must
	/// be read from its own constructor.
	/// </summary>
	internal static unsafe CIdShift* ConstructShiftId(CIdShift* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13749;
		*((int *)((byte *)(a) + 4)) |= 2634;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((gex *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdShift* ConstructShiftId(CIdShift* b, CIdShift* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zgi(CIdShift* a)
	{
		{
		}
	}


	/// <summary>
	/// Shift assignment goes through gkv.
	/// </summary>
	internal static unsafe CIdShift* AssignValueChecked(CIdShift* b, CIdShift* a)
	{
		AssignValueChecked(((gkv *)(b)), ((gkv *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdShift* a, uint Val)
	{
		SetIdValue(((gex *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetShiftIdKind()
	{
		// Shift identifiers map to kind 1317, which breaks the run of consecutive kinds before it.
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1317;
	}


	internal static unsafe void zgm(CIdShift* a)
	{
		{
		}
	}


	/// <summary>
	/// Copy-only type for local card transactions: both words are copied from a to b.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdLocalCardTrans* CopyId(CIdLocalCardTrans* b, CIdLocalCardTrans* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zgo(CIdLocalCardTrans* a)
	{
		{
		}
	}


	/// <summary>
	/// Goods node construction writes 2638, clear of bits 0 and 14 to 26, then stores Val through
	/// gez.
	/// </summary>
	internal static unsafe CIdGoodsNode* ConstructGoodsNodeId(CIdGoodsNode* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13745;
		*((int *)((byte *)(a) + 4)) |= 2638;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((gez *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGoodsNode* ConstructGoodsNodeId(CIdGoodsNode* b, CIdGoodsNode* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zgq(CIdGoodsNode* a)
	{
		{
		}
	}


	/// <summary>
	/// Goods node assignment goes through gkx.
	/// </summary>
	internal static unsafe CIdGoodsNode* AssignValueChecked(CIdGoodsNode* b, CIdGoodsNode* a)
	{
		AssignValueChecked(((gkx *)(b)), ((gkx *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdGoodsNode* a, uint Val)
	{
		SetIdValue(((gez *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsNodeIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1319;
	}


	internal static unsafe void zgu(CIdGoodsNode* a)
	{
		{
		}
	}


	/// <summary>
	/// Goods unit identifiers get 2640 in the second word before gfa stores Val.
	/// </summary>
	internal static unsafe CIdGoodsUnit* ConstructGoodsUnitId(CIdGoodsUnit* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13743;
		*((int *)((byte *)(a) + 4)) |= 2640;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((gfa *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGoodsUnit* ConstructGoodsUnitId(CIdGoodsUnit* b, CIdGoodsUnit* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zgw(CIdGoodsUnit* a)
	{
		{
		}
	}


	/// <summary>
	/// Goods unit has no AssignValueChecked overload in this class. This wrapper passes both
	/// addresses as gky to adit and returns b, so callers can chain it the same way.
	/// </summary>
	internal static unsafe CIdGoodsUnit* zgx(CIdGoodsUnit* b, CIdGoodsUnit* a)
	{
		adit(((gky *)(b)), ((gky *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdGoodsUnit* a, uint Val)
	{
		SetIdValue(((gfa *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsUnitIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1320;
	}


	internal static unsafe void zha(CIdGoodsUnit* a)
	{
		{
		}
	}


	/// <summary>
	/// Goods country construction writes 2642, which the masks keep, then stores Val through gfb.
	/// </summary>
	internal static unsafe CIdGoodsCountry* ConstructGoodsCountryId(CIdGoodsCountry* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13741;
		*((int *)((byte *)(a) + 4)) |= 2642;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((gfb *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGoodsCountry* ConstructGoodsCountryId(CIdGoodsCountry* b, CIdGoodsCountry* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zhc(CIdGoodsCountry* a)
	{
		{
		}
	}


	/// <summary>
	/// Goods country assignment goes through gkz and returns b.
	/// </summary>
	internal static unsafe CIdGoodsCountry* AssignValueChecked(CIdGoodsCountry* b, CIdGoodsCountry* a)
	{
		AssignValueChecked(((gkz *)(b)), ((gkz *)(a)));
		return b;
	}


	internal static unsafe void SetIdValue(CIdGoodsCountry* a, uint Val)
	{
		SetIdValue(((gfb *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsCountryIdKind()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1321;
	}


	internal static unsafe void zhg(CIdGoodsCountry* a)
	{
		{
		}
	}


	/// <summary>
	/// Archive identifiers get 2644 in the second word before the gfc overload receives Val.
	/// </summary>
	internal static unsafe CIdGkArchive* ConstructGkArchiveId(CIdGkArchive* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13739;
		*((int *)((byte *)(a) + 4)) |= 2644;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		SetIdValue(((gfc *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGkArchive* ConstructGkArchiveId(CIdGkArchive* b, CIdGkArchive* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe void zhi(CIdGkArchive* a)
	{
		{
		}
	}


	/// <summary>
	/// Archive assignment goes through gla and returns b after the forwarded call.
	/// </summary>
	internal static unsafe CIdGkArchive* AssignValueChecked(CIdGkArchive* b, CIdGkArchive* a)
	{
		AssignValueChecked(((gla *)(b)), ((gla *)(a)));
		return b;
	}


	/// <summary>
	/// Uses gfc, the same type the archive constructor uses, so both paths store Val the same way.
	/// </summary>
	internal static unsafe void SetIdValue(CIdGkArchive* a, uint Val)
	{
		SetIdValue(((gfc *)(a)), Val);
	}

}
