using System;
using System.Runtime.CompilerServices;

internal partial class Module1 {
    internal static unsafe AppDomain.GkTypes.CIdGoods* CreateGoodsId(AppDomain.GkTypes.CIdGoods* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13773 | 2610;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCkc((AppDomain.GkTypes.IdPairF*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGoodsId2(AppDomain.GkTypes.CIdGoods* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGoods* CopyGoodsId2(AppDomain.GkTypes.CIdGoods* h, AppDomain.GkTypes.CIdGoods* a) {
        CopyIfValidCjz((AppDomain.GkTypes.IdPairE*)h, (AppDomain.GkTypes.IdPairE*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGoodsIdValue(AppDomain.GkTypes.CIdGoods* a, uint Val) {
        SetUintCkc((AppDomain.GkTypes.IdPairF*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Product"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1305;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdFiscalDocNum* AssignFiscalDocNum(AppDomain.GkTypes.CIdFiscalDocNum* h, AppDomain.GkTypes.CIdFiscalDocNum* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdFiscalDocNum* second = (AppDomain.GkTypes.CIdFiscalDocNum*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseFiscalDocNum(AppDomain.GkTypes.CIdFiscalDocNum* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdBasket* CreateBasketId(AppDomain.GkTypes.CIdBasket* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13769 | 2614;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtr((AppDomain.GkTypes.BasketIdStorage*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdBasket* AssignBasketId(AppDomain.GkTypes.CIdBasket* h, AppDomain.GkTypes.CIdBasket* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdBasket* second = (AppDomain.GkTypes.CIdBasket*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseBasketId(AppDomain.GkTypes.CIdBasket* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdBasket* CopyBasketId(AppDomain.GkTypes.CIdBasket* h, AppDomain.GkTypes.CIdBasket* a) {
        CopyIfValidCyy((AppDomain.GkTypes.BasketIdSnapshot*)h, (AppDomain.GkTypes.BasketIdSnapshot*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetBasketIdValue(AppDomain.GkTypes.CIdBasket* a, uint Val) {
        SetUintCtr((AppDomain.GkTypes.BasketIdStorage*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Basket"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetBasketIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1307;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishBasketId(AppDomain.GkTypes.CIdBasket* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdPurchase* CreatePurchaseId(AppDomain.GkTypes.CIdPurchase* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13767 | 2616;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCts((AppDomain.GkTypes.Crate*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdPurchase* AssignPurchaseId(AppDomain.GkTypes.CIdPurchase* h, AppDomain.GkTypes.CIdPurchase* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdPurchase* second = (AppDomain.GkTypes.CIdPurchase*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleasePurchaseId(AppDomain.GkTypes.CIdPurchase* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdPurchase* CopyPurchaseId(AppDomain.GkTypes.CIdPurchase* h, AppDomain.GkTypes.CIdPurchase* a) {
        CopyIfValidCyz((AppDomain.GkTypes.Fiber*)h, (AppDomain.GkTypes.Fiber*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetPurchaseIdValue(AppDomain.GkTypes.CIdPurchase* a, uint Val) {
        SetUintCts((AppDomain.GkTypes.Crate*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Purchase"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetPurchaseIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1308;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishPurchaseId(AppDomain.GkTypes.CIdPurchase* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdPaymentSource* CreatePaymentSourceId(AppDomain.GkTypes.CIdPaymentSource* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13765 | 2618;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtt((AppDomain.GkTypes.MeasureKindsKey25*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdPaymentSource* AssignPaymentSourceId(AppDomain.GkTypes.CIdPaymentSource* h, AppDomain.GkTypes.CIdPaymentSource* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdPaymentSource* second = (AppDomain.GkTypes.CIdPaymentSource*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleasePaymentSourceId(AppDomain.GkTypes.CIdPaymentSource* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdPaymentSource* CopyPaymentSourceId(AppDomain.GkTypes.CIdPaymentSource* h, AppDomain.GkTypes.CIdPaymentSource* a) {
        CopyIfValidCza((AppDomain.GkTypes.Beam*)h, (AppDomain.GkTypes.Beam*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetPaymentSourceIdValue(AppDomain.GkTypes.CIdPaymentSource* a, uint Val) {
        SetUintCtt((AppDomain.GkTypes.MeasureKindsKey25*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "PaymentSource"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetPaymentSourceIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1309;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishPaymentSourceId(AppDomain.GkTypes.CIdPaymentSource* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdActivePayment* CreateActivePaymentId(AppDomain.GkTypes.CIdActivePayment* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13763 | 2620;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtu((AppDomain.GkTypes.ActivePaymentIdStorage*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdActivePayment* AssignActivePaymentId(AppDomain.GkTypes.CIdActivePayment* h, AppDomain.GkTypes.CIdActivePayment* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdActivePayment* second = (AppDomain.GkTypes.CIdActivePayment*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseActivePaymentId(AppDomain.GkTypes.CIdActivePayment* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdActivePayment* CopyActivePaymentId(AppDomain.GkTypes.CIdActivePayment* h, AppDomain.GkTypes.CIdActivePayment* a) {
        CopyIfValidCzb((AppDomain.GkTypes.ActivePaymentIdSnapshot*)h, (AppDomain.GkTypes.ActivePaymentIdSnapshot*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetActivePaymentIdValue(AppDomain.GkTypes.CIdActivePayment* a, uint Val) {
        SetUintCtu((AppDomain.GkTypes.ActivePaymentIdStorage*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "ActivePayment"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetActivePaymentIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1310;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishActivePaymentId(AppDomain.GkTypes.CIdActivePayment* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdCheque* CreateChequeId(AppDomain.GkTypes.CIdCheque* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13761 | 2622;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCkl((AppDomain.GkTypes.IdPairD*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdCheque* CopyChequeId2(AppDomain.GkTypes.CIdCheque* h, AppDomain.GkTypes.CIdCheque* a) {
        CopyIfValidCkd((AppDomain.GkTypes.IdPairC*)h, (AppDomain.GkTypes.IdPairC*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetChequeIdValue(AppDomain.GkTypes.CIdCheque* a, uint Val) {
        SetUintCkl((AppDomain.GkTypes.IdPairD*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Cheque"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetChequeIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1311;
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGkDocument* CreateGkDocumentId(AppDomain.GkTypes.CIdGkDocument* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13759 | 2624;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtv((AppDomain.GkTypes.FlaggedCellD*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdGkDocument* AssignGkDocumentId(AppDomain.GkTypes.CIdGkDocument* h, AppDomain.GkTypes.CIdGkDocument* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdGkDocument* second = (AppDomain.GkTypes.CIdGkDocument*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGkDocumentId(AppDomain.GkTypes.CIdGkDocument* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGkDocument* CopyGkDocumentId(AppDomain.GkTypes.CIdGkDocument* h, AppDomain.GkTypes.CIdGkDocument* a) {
        CopyIfValidCzc((AppDomain.GkTypes.FlaggedCellE*)h, (AppDomain.GkTypes.FlaggedCellE*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGkDocumentIdValue(AppDomain.GkTypes.CIdGkDocument* a, uint Val) {
        SetUintCtv((AppDomain.GkTypes.FlaggedCellD*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "GkDocument"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGkDocumentIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1312;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishGkDocumentId(AppDomain.GkTypes.CIdGkDocument* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdLocalCardGroup* CreateLocalCardGroupId(AppDomain.GkTypes.CIdLocalCardGroup* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13757 | 2626;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCjy((AppDomain.GkTypes.IdPairB*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdLocalCardGroup* CopyLocalCardGroupId2(AppDomain.GkTypes.CIdLocalCardGroup* h, AppDomain.GkTypes.CIdLocalCardGroup* a) {
        CopyIfValidCjx((AppDomain.GkTypes.IdPairA*)h, (AppDomain.GkTypes.IdPairA*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetLocalCardGroupIdValue(AppDomain.GkTypes.CIdLocalCardGroup* a, uint Val) {
        SetUintCjy((AppDomain.GkTypes.IdPairB*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "LocalCardGroup"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetLocalCardGroupIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1313;
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdLocalCard* CreateLocalCardId(AppDomain.GkTypes.CIdLocalCard* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13755 | 2628;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtw((AppDomain.GkTypes.FlaggedCellH*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdLocalCard* AssignLocalCardId(AppDomain.GkTypes.CIdLocalCard* h, AppDomain.GkTypes.CIdLocalCard* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdLocalCard* second = (AppDomain.GkTypes.CIdLocalCard*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseLocalCardId(AppDomain.GkTypes.CIdLocalCard* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdLocalCard* CopyLocalCardId(AppDomain.GkTypes.CIdLocalCard* h, AppDomain.GkTypes.CIdLocalCard* a) {
        CopyIfValidCzd((AppDomain.GkTypes.FlaggedCellI*)h, (AppDomain.GkTypes.FlaggedCellI*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetLocalCardIdValue(AppDomain.GkTypes.CIdLocalCard* a, uint Val) {
        SetUintCtw((AppDomain.GkTypes.FlaggedCellH*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "LocalCard"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetLocalCardIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1314;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishLocalCardId(AppDomain.GkTypes.CIdLocalCard* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdReport* CreateReportId(AppDomain.GkTypes.CIdReport* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13753 | 2630;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue1((AppDomain.GkTypes.FlaggedCellJ*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdReport* AssignReportId(AppDomain.GkTypes.CIdReport* h, AppDomain.GkTypes.CIdReport* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdReport* second = (AppDomain.GkTypes.CIdReport*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseReportId(AppDomain.GkTypes.CIdReport* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdReport* CopyReportId(AppDomain.GkTypes.CIdReport* h, AppDomain.GkTypes.CIdReport* a) {
        CopyIfValidCze((AppDomain.GkTypes.FlaggedCellK*)h, (AppDomain.GkTypes.FlaggedCellK*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetReportIdValue(AppDomain.GkTypes.CIdReport* a, uint Val) {
        SetRawValue1((AppDomain.GkTypes.FlaggedCellJ*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Report"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetReportIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1315;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishReportId(AppDomain.GkTypes.CIdReport* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdShift* CreateShiftId(AppDomain.GkTypes.CIdShift* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13749 | 2634;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue2((AppDomain.GkTypes.IdPairJ*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdShift* CopyShiftId2(AppDomain.GkTypes.CIdShift* h, AppDomain.GkTypes.CIdShift* a) {
        AssignIfValid1((AppDomain.GkTypes.IdPairI*)h, (AppDomain.GkTypes.IdPairI*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetShiftIdValue(AppDomain.GkTypes.CIdShift* a, uint Val) {
        SetRawValue2((AppDomain.GkTypes.IdPairJ*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Shift"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetShiftIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1317;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdLocalCardTrans* AssignLocalCardTransId(AppDomain.GkTypes.CIdLocalCardTrans* h, AppDomain.GkTypes.CIdLocalCardTrans* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdLocalCardTrans* second = (AppDomain.GkTypes.CIdLocalCardTrans*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseLocalCardTransId(AppDomain.GkTypes.CIdLocalCardTrans* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGoodsNode* CreateGoodsNodeId(AppDomain.GkTypes.CIdGoodsNode* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13745 | 2638;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue3((AppDomain.GkTypes.FlaggedCellN*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdGoodsNode* AssignGoodsNodeId(AppDomain.GkTypes.CIdGoodsNode* h, AppDomain.GkTypes.CIdGoodsNode* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdGoodsNode* second = (AppDomain.GkTypes.CIdGoodsNode*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGoodsNodeId(AppDomain.GkTypes.CIdGoodsNode* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGoodsNode* CopyGoodsNodeId(AppDomain.GkTypes.CIdGoodsNode* h, AppDomain.GkTypes.CIdGoodsNode* a) {
        AssignIfValid2((AppDomain.GkTypes.FlaggedCellO*)h, (AppDomain.GkTypes.FlaggedCellO*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGoodsNodeIdValue(AppDomain.GkTypes.CIdGoodsNode* a, uint Val) {
        SetRawValue3((AppDomain.GkTypes.FlaggedCellN*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "GoodsNode"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsNodeIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1319;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishGoodsNodeId(AppDomain.GkTypes.CIdGoodsNode* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGoodsUnit* CreateGoodsUnitId(AppDomain.GkTypes.CIdGoodsUnit* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13743 | 2640;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue4((AppDomain.GkTypes.FlaggedCellP*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdGoodsUnit* AssignGoodsUnitId(AppDomain.GkTypes.CIdGoodsUnit* h, AppDomain.GkTypes.CIdGoodsUnit* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdGoodsUnit* second = (AppDomain.GkTypes.CIdGoodsUnit*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGoodsUnitId(AppDomain.GkTypes.CIdGoodsUnit* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGoodsUnit* CopyGoodsUnitId(AppDomain.GkTypes.CIdGoodsUnit* h, AppDomain.GkTypes.CIdGoodsUnit* a) {
        AssignIfValid3((AppDomain.GkTypes.FlaggedCellQ*)h, (AppDomain.GkTypes.FlaggedCellQ*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGoodsUnitIdValue(AppDomain.GkTypes.CIdGoodsUnit* a, uint Val) {
        SetRawValue4((AppDomain.GkTypes.FlaggedCellP*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "GoodsUnit"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsUnitIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1320;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishGoodsUnitId(AppDomain.GkTypes.CIdGoodsUnit* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGoodsCountry* CreateGoodsCountryId(AppDomain.GkTypes.CIdGoodsCountry* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13741 | 2642;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue5((AppDomain.GkTypes.FlaggedCellR*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdGoodsCountry* AssignGoodsCountryId(AppDomain.GkTypes.CIdGoodsCountry* h, AppDomain.GkTypes.CIdGoodsCountry* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdGoodsCountry* second = (AppDomain.GkTypes.CIdGoodsCountry*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGoodsCountryId(AppDomain.GkTypes.CIdGoodsCountry* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGoodsCountry* CopyGoodsCountryId(AppDomain.GkTypes.CIdGoodsCountry* h, AppDomain.GkTypes.CIdGoodsCountry* a) {
        AssignIfValid4((AppDomain.GkTypes.FlaggedCellS*)h, (AppDomain.GkTypes.FlaggedCellS*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGoodsCountryIdValue(AppDomain.GkTypes.CIdGoodsCountry* a, uint Val) {
        SetRawValue5((AppDomain.GkTypes.FlaggedCellR*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "GoodsCountry"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsCountryIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1321;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishGoodsCountryId(AppDomain.GkTypes.CIdGoodsCountry* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdGkArchive* CopyGkArchiveId(AppDomain.GkTypes.CIdGkArchive* h, AppDomain.GkTypes.CIdGkArchive* a) {
        AssignIfValid5((AppDomain.GkTypes.MeasureSpec*)h, (AppDomain.GkTypes.MeasureSpec*)a);
        return h;
    }

    /// <summary>
    /// <para>Присваиватель объектов класса Id</para>
    /// </summary>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdUserInterface* AssignUserInterfaceId(AppDomain.GkTypes.CIdUserInterface* h, AppDomain.GkTypes.CIdUserInterface* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdUserInterface* second = (AppDomain.GkTypes.CIdUserInterface*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// <para>Деструктор объектов класса Id</para>
    /// </summary>
    internal static unsafe void ReleaseUserInterfaceId(AppDomain.GkTypes.CIdUserInterface* a) {
    }

    /// <summary>
    /// <para>Присваиватель объектов класса Id</para>
    /// </summary>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdConfigurator* AssignConfiguratorId(AppDomain.GkTypes.CIdConfigurator* h, AppDomain.GkTypes.CIdConfigurator* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdConfigurator* second = (AppDomain.GkTypes.CIdConfigurator*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// <para>Деструктор объектов класса Id</para>
    /// </summary>
    internal static unsafe void ReleaseConfiguratorId(AppDomain.GkTypes.CIdConfigurator* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdAccessManager* CreateAccessManagerId(AppDomain.GkTypes.CIdAccessManager* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13579 | 2804;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue6((AppDomain.GkTypes.AccessManagerIdStorage*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdAccessManager* AssignAccessManagerId(AppDomain.GkTypes.CIdAccessManager* h, AppDomain.GkTypes.CIdAccessManager* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdAccessManager* second = (AppDomain.GkTypes.CIdAccessManager*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseAccessManagerId(AppDomain.GkTypes.CIdAccessManager* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdAccessManager* CopyAccessManagerId(AppDomain.GkTypes.CIdAccessManager* h, AppDomain.GkTypes.CIdAccessManager* a) {
        AssignIfValid6((AppDomain.GkTypes.AccessManagerIdSnapshot*)h, (AppDomain.GkTypes.AccessManagerIdSnapshot*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetAccessManagerIdValue(AppDomain.GkTypes.CIdAccessManager* a, uint Val) {
        SetRawValue6((AppDomain.GkTypes.AccessManagerIdStorage*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "AccessManager"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAccessManagerIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1402;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishAccessManagerId(AppDomain.GkTypes.CIdAccessManager* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a для идентификаторов типа "SalesManager"
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe AppDomain.GkTypes.CIdSalesManager* CreateSalesManagerId(AppDomain.GkTypes.CIdSalesManager* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13577 | 2806;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue7((AppDomain.GkTypes.FlaggedCellW*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe AppDomain.GkTypes.CIdSalesManager* AssignSalesManagerId(AppDomain.GkTypes.CIdSalesManager* h, AppDomain.GkTypes.CIdSalesManager* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        AppDomain.GkTypes.CIdSalesManager* second = (AppDomain.GkTypes.CIdSalesManager*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseSalesManagerId(AppDomain.GkTypes.CIdSalesManager* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe AppDomain.GkTypes.CIdSalesManager* CopySalesManagerId(AppDomain.GkTypes.CIdSalesManager* h, AppDomain.GkTypes.CIdSalesManager* a) {
        AssignIfValid7((AppDomain.GkTypes.FlaggedCellX*)h, (AppDomain.GkTypes.FlaggedCellX*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetSalesManagerIdValue(AppDomain.GkTypes.CIdSalesManager* a, uint Val) {
        SetRawValue7((AppDomain.GkTypes.FlaggedCellW*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "SalesManager"
    /// </summary>
    internal static AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetSalesManagerIdMeasureKind() {
        return (AppDomain.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1403;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishSalesManagerId(AppDomain.GkTypes.CIdSalesManager* a) {
    }
}
