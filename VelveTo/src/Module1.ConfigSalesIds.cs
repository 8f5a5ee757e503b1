using Selsavio;
using Selsavio.GkTypes;
using static Selsavio.GkTypes.BasicDefinitions;
internal partial class Module1
{
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdMobilePayTransport* zdu(CIdMobilePayTransport* b, CIdMobilePayTransport* a)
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


	internal static unsafe CIdPayModeToken* zdx(CIdPayModeToken* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13781;
		*((int *)((byte *)(a) + 4)) |= 2602;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adgx(((gel *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdPayModeToken* zdx(CIdPayModeToken* b, CIdPayModeToken* a)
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


	internal static unsafe CIdPayModeToken* zdz(CIdPayModeToken* b, CIdPayModeToken* a)
	{
		adgv(((gkk *)(b)), ((gkk *)(a)));
		return b;
	}


	internal static unsafe void zea(CIdPayModeToken* a, uint Val)
	{
		adgx(((gel *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zeb()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1301;
	}


	internal static unsafe void zec(CIdPayModeToken* a)
	{
		{
		}
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdDepartment* phy(CIdDepartment* b, CIdDepartment* a)
	{
		*(((int *)(b))) = *(((int *)(a)));
		*((int *)((byte *)(b) + 4)) = *((int *)((byte *)(a) + 4));
		return b;
	}


	internal static unsafe CIdGoods* zed(CIdGoods* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13773;
		*((int *)((byte *)(a) + 4)) |= 2610;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adhb(((gem *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGoods* zed(CIdGoods* b, CIdGoods* a)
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


	internal static unsafe CIdGoods* zef(CIdGoods* b, CIdGoods* a)
	{
		adgz(((gkl *)(b)), ((gkl *)(a)));
		return b;
	}


	internal static unsafe void zeg(CIdGoods* a, uint Val)
	{
		adhb(((gem *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zeh()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1305;
	}


	internal static unsafe void zei(CIdGoods* a)
	{
		{
		}
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdFiscalDocNum* zej(CIdFiscalDocNum* b, CIdFiscalDocNum* a)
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


	internal static unsafe CIdBasket* zel(CIdBasket* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13769;
		*((int *)((byte *)(a) + 4)) |= 2614;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adhg(((geo *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdBasket* zel(CIdBasket* b, CIdBasket* a)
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


	internal static unsafe CIdBasket* zen(CIdBasket* b, CIdBasket* a)
	{
		adhe(((gkn *)(b)), ((gkn *)(a)));
		return b;
	}


	internal static unsafe void zeo(CIdBasket* a, uint Val)
	{
		adhg(((geo *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zep()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1307;
	}


	internal static unsafe void zeq(CIdBasket* a)
	{
		{
		}
	}


	internal static unsafe CIdPurchase* zer(CIdPurchase* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13767;
		*((int *)((byte *)(a) + 4)) |= 2616;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adhk(((gep *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdPurchase* zer(CIdPurchase* b, CIdPurchase* a)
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


	internal static unsafe CIdPurchase* zet(CIdPurchase* b, CIdPurchase* a)
	{
		adhi(((gko *)(b)), ((gko *)(a)));
		return b;
	}


	internal static unsafe void zeu(CIdPurchase* a, uint Val)
	{
		adhk(((gep *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zev()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1308;
	}


	internal static unsafe void zew(CIdPurchase* a)
	{
		{
		}
	}


	internal static unsafe CIdPaymentSource* zex(CIdPaymentSource* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13765;
		*((int *)((byte *)(a) + 4)) |= 2618;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adho(((geq *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdPaymentSource* zex(CIdPaymentSource* b, CIdPaymentSource* a)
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


	internal static unsafe CIdPaymentSource* zez(CIdPaymentSource* b, CIdPaymentSource* a)
	{
		adhm(((gkp *)(b)), ((gkp *)(a)));
		return b;
	}


	internal static unsafe void zfa(CIdPaymentSource* a, uint Val)
	{
		adho(((geq *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zfb()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1309;
	}


	internal static unsafe void zfc(CIdPaymentSource* a)
	{
		{
		}
	}


	internal static unsafe CIdActivePayment* zfd(CIdActivePayment* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13763;
		*((int *)((byte *)(a) + 4)) |= 2620;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adhs(((ger *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdActivePayment* zfd(CIdActivePayment* b, CIdActivePayment* a)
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


	internal static unsafe CIdActivePayment* zff(CIdActivePayment* b, CIdActivePayment* a)
	{
		adhq(((gkq *)(b)), ((gkq *)(a)));
		return b;
	}


	internal static unsafe void zfg(CIdActivePayment* a, uint Val)
	{
		adhs(((ger *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zfh()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1310;
	}


	internal static unsafe void zfi(CIdActivePayment* a)
	{
		{
		}
	}


	internal static unsafe CIdCheque* zfj(CIdCheque* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13761;
		*((int *)((byte *)(a) + 4)) |= 2622;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adhw(((ges *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdCheque* zfj(CIdCheque* b, CIdCheque* a)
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


	internal static unsafe CIdCheque* zfl(CIdCheque* b, CIdCheque* a)
	{
		adhu(((gkr *)(b)), ((gkr *)(a)));
		return b;
	}


	internal static unsafe void zfm(CIdCheque* a, uint Val)
	{
		adhw(((ges *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zfn()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1311;
	}


	internal static unsafe void zfo(CIdCheque* a)
	{
		{
		}
	}


	internal static unsafe CIdGkDocument* zfp(CIdGkDocument* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13759;
		*((int *)((byte *)(a) + 4)) |= 2624;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adia(((geu *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGkDocument* zfp(CIdGkDocument* b, CIdGkDocument* a)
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


	internal static unsafe CIdGkDocument* zfr(CIdGkDocument* b, CIdGkDocument* a)
	{
		adhy(((gks *)(b)), ((gks *)(a)));
		return b;
	}


	internal static unsafe void zfs(CIdGkDocument* a, uint Val)
	{
		adia(((geu *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zft()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1312;
	}


	internal static unsafe void zfu(CIdGkDocument* a)
	{
		{
		}
	}


	internal static unsafe CIdLocalCardGroup* zfv(CIdLocalCardGroup* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13757;
		*((int *)((byte *)(a) + 4)) |= 2626;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adie(((gev *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdLocalCardGroup* zfv(CIdLocalCardGroup* b, CIdLocalCardGroup* a)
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


	internal static unsafe CIdLocalCardGroup* zfx(CIdLocalCardGroup* b, CIdLocalCardGroup* a)
	{
		adic(((gkt *)(b)), ((gkt *)(a)));
		return b;
	}


	internal static unsafe void zfy(CIdLocalCardGroup* a, uint Val)
	{
		adie(((gev *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zfz()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1313;
	}


	internal static unsafe void zga(CIdLocalCardGroup* a)
	{
		{
		}
	}


	internal static unsafe CIdLocalCard* zgb(CIdLocalCard* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13755;
		*((int *)((byte *)(a) + 4)) |= 2628;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adii(((gew *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdLocalCard* zgb(CIdLocalCard* b, CIdLocalCard* a)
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


	internal static unsafe CIdLocalCard* zgd(CIdLocalCard* b, CIdLocalCard* a)
	{
		adig(((gku *)(b)), ((gku *)(a)));
		return b;
	}


	internal static unsafe void zge(CIdLocalCard* a, uint Val)
	{
		adii(((gew *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zgf()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1314;
	}


	internal static unsafe void zgg(CIdLocalCard* a)
	{
		{
		}
	}


	internal static unsafe CIdShift* zgh(CIdShift* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13749;
		*((int *)((byte *)(a) + 4)) |= 2634;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adim(((gex *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdShift* zgh(CIdShift* b, CIdShift* a)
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


	internal static unsafe CIdShift* zgj(CIdShift* b, CIdShift* a)
	{
		adik(((gkv *)(b)), ((gkv *)(a)));
		return b;
	}


	internal static unsafe void zgk(CIdShift* a, uint Val)
	{
		adim(((gex *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zgl()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1317;
	}


	internal static unsafe void zgm(CIdShift* a)
	{
		{
		}
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdLocalCardTrans* zgn(CIdLocalCardTrans* b, CIdLocalCardTrans* a)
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


	internal static unsafe CIdGoodsNode* zgp(CIdGoodsNode* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13745;
		*((int *)((byte *)(a) + 4)) |= 2638;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adir(((gez *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGoodsNode* zgp(CIdGoodsNode* b, CIdGoodsNode* a)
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


	internal static unsafe CIdGoodsNode* zgr(CIdGoodsNode* b, CIdGoodsNode* a)
	{
		adip(((gkx *)(b)), ((gkx *)(a)));
		return b;
	}


	internal static unsafe void zgs(CIdGoodsNode* a, uint Val)
	{
		adir(((gez *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zgt()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1319;
	}


	internal static unsafe void zgu(CIdGoodsNode* a)
	{
		{
		}
	}


	internal static unsafe CIdGoodsUnit* zgv(CIdGoodsUnit* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13743;
		*((int *)((byte *)(a) + 4)) |= 2640;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adiv(((gfa *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGoodsUnit* zgv(CIdGoodsUnit* b, CIdGoodsUnit* a)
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


	internal static unsafe CIdGoodsUnit* zgx(CIdGoodsUnit* b, CIdGoodsUnit* a)
	{
		adit(((gky *)(b)), ((gky *)(a)));
		return b;
	}


	internal static unsafe void zgy(CIdGoodsUnit* a, uint Val)
	{
		adiv(((gfa *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zgz()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1320;
	}


	internal static unsafe void zha(CIdGoodsUnit* a)
	{
		{
		}
	}


	internal static unsafe CIdGoodsCountry* zhb(CIdGoodsCountry* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13741;
		*((int *)((byte *)(a) + 4)) |= 2642;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adiz(((gfb *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGoodsCountry* zhb(CIdGoodsCountry* b, CIdGoodsCountry* a)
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


	internal static unsafe CIdGoodsCountry* zhd(CIdGoodsCountry* b, CIdGoodsCountry* a)
	{
		adix(((gkz *)(b)), ((gkz *)(a)));
		return b;
	}


	internal static unsafe void zhe(CIdGoodsCountry* a, uint Val)
	{
		adiz(((gfb *)(a)), Val);
	}


	internal static CGkTypesMesureKindsDefForId.TMeasureKind zhf()
	{
		return (CGkTypesMesureKindsDefForId.TMeasureKind)1321;
	}


	internal static unsafe void zhg(CIdGoodsCountry* a)
	{
		{
		}
	}


	internal static unsafe CIdGkArchive* zhh(CIdGkArchive* a, uint Val)
	{
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) = 0;
		*((int *)((byte *)(a) + 4)) &= -13739;
		*((int *)((byte *)(a) + 4)) |= 2644;
		*((int *)((byte *)(a) + 4)) &= -134201345;
		*(((int *)(a))) = 0;
		*((int *)((byte *)(a) + 4)) &= -2;
		adjd(((gfc *)(a)), Val);
		return a;
	}


	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe CIdGkArchive* zhh(CIdGkArchive* b, CIdGkArchive* a)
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


	internal static unsafe CIdGkArchive* zhj(CIdGkArchive* b, CIdGkArchive* a)
	{
		adjb(((gla *)(b)), ((gla *)(a)));
		return b;
	}


	internal static unsafe void zhk(CIdGkArchive* a, uint Val)
	{
		adjd(((gfc *)(a)), Val);
	}

}
