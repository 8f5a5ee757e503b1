using System;
using System.Runtime.CompilerServices;

internal partial class Module1 {
    internal static unsafe Selsavio.GkTypes.CIdGoods* CreateGoodsId(Selsavio.GkTypes.CIdGoods* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13773 | 2610;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCkc((Selsavio.GkTypes.IdPairF*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGoodsId2(Selsavio.GkTypes.CIdGoods* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGoods* CopyGoodsId2(Selsavio.GkTypes.CIdGoods* h, Selsavio.GkTypes.CIdGoods* a) {
        CopyIfValidCjz((Selsavio.GkTypes.IdPairE*)h, (Selsavio.GkTypes.IdPairE*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGoodsIdValue(Selsavio.GkTypes.CIdGoods* a, uint Val) {
        SetUintCkc((Selsavio.GkTypes.IdPairF*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Product"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1305;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdFiscalDocNum* AssignFiscalDocNum(Selsavio.GkTypes.CIdFiscalDocNum* h, Selsavio.GkTypes.CIdFiscalDocNum* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdFiscalDocNum* second = (Selsavio.GkTypes.CIdFiscalDocNum*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseFiscalDocNum(Selsavio.GkTypes.CIdFiscalDocNum* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdBasket* CreateBasketId(Selsavio.GkTypes.CIdBasket* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13769 | 2614;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtr((Selsavio.GkTypes.BasketIdStorage*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdBasket* AssignBasketId(Selsavio.GkTypes.CIdBasket* h, Selsavio.GkTypes.CIdBasket* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdBasket* second = (Selsavio.GkTypes.CIdBasket*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseBasketId(Selsavio.GkTypes.CIdBasket* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdBasket* CopyBasketId(Selsavio.GkTypes.CIdBasket* h, Selsavio.GkTypes.CIdBasket* a) {
        CopyIfValidCyy((Selsavio.GkTypes.BasketIdSnapshot*)h, (Selsavio.GkTypes.BasketIdSnapshot*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetBasketIdValue(Selsavio.GkTypes.CIdBasket* a, uint Val) {
        SetUintCtr((Selsavio.GkTypes.BasketIdStorage*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Basket"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetBasketIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1307;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishBasketId(Selsavio.GkTypes.CIdBasket* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdPurchase* CreatePurchaseId(Selsavio.GkTypes.CIdPurchase* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13767 | 2616;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCts((Selsavio.GkTypes.Crate*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdPurchase* AssignPurchaseId(Selsavio.GkTypes.CIdPurchase* h, Selsavio.GkTypes.CIdPurchase* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdPurchase* second = (Selsavio.GkTypes.CIdPurchase*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleasePurchaseId(Selsavio.GkTypes.CIdPurchase* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdPurchase* CopyPurchaseId(Selsavio.GkTypes.CIdPurchase* h, Selsavio.GkTypes.CIdPurchase* a) {
        CopyIfValidCyz((Selsavio.GkTypes.Fiber*)h, (Selsavio.GkTypes.Fiber*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetPurchaseIdValue(Selsavio.GkTypes.CIdPurchase* a, uint Val) {
        SetUintCts((Selsavio.GkTypes.Crate*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Purchase"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetPurchaseIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1308;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishPurchaseId(Selsavio.GkTypes.CIdPurchase* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdPaymentSource* CreatePaymentSourceId(Selsavio.GkTypes.CIdPaymentSource* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13765 | 2618;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtt((Selsavio.GkTypes.MeasureKindsKey25*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdPaymentSource* AssignPaymentSourceId(Selsavio.GkTypes.CIdPaymentSource* h, Selsavio.GkTypes.CIdPaymentSource* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdPaymentSource* second = (Selsavio.GkTypes.CIdPaymentSource*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleasePaymentSourceId(Selsavio.GkTypes.CIdPaymentSource* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdPaymentSource* CopyPaymentSourceId(Selsavio.GkTypes.CIdPaymentSource* h, Selsavio.GkTypes.CIdPaymentSource* a) {
        CopyIfValidCza((Selsavio.GkTypes.Beam*)h, (Selsavio.GkTypes.Beam*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetPaymentSourceIdValue(Selsavio.GkTypes.CIdPaymentSource* a, uint Val) {
        SetUintCtt((Selsavio.GkTypes.MeasureKindsKey25*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "PaymentSource"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetPaymentSourceIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1309;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishPaymentSourceId(Selsavio.GkTypes.CIdPaymentSource* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdActivePayment* CreateActivePaymentId(Selsavio.GkTypes.CIdActivePayment* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13763 | 2620;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtu((Selsavio.GkTypes.ActivePaymentIdStorage*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdActivePayment* AssignActivePaymentId(Selsavio.GkTypes.CIdActivePayment* h, Selsavio.GkTypes.CIdActivePayment* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdActivePayment* second = (Selsavio.GkTypes.CIdActivePayment*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseActivePaymentId(Selsavio.GkTypes.CIdActivePayment* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdActivePayment* CopyActivePaymentId(Selsavio.GkTypes.CIdActivePayment* h, Selsavio.GkTypes.CIdActivePayment* a) {
        CopyIfValidCzb((Selsavio.GkTypes.ActivePaymentIdSnapshot*)h, (Selsavio.GkTypes.ActivePaymentIdSnapshot*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetActivePaymentIdValue(Selsavio.GkTypes.CIdActivePayment* a, uint Val) {
        SetUintCtu((Selsavio.GkTypes.ActivePaymentIdStorage*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "ActivePayment"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetActivePaymentIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1310;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishActivePaymentId(Selsavio.GkTypes.CIdActivePayment* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdCheque* CreateChequeId(Selsavio.GkTypes.CIdCheque* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13761 | 2622;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCkl((Selsavio.GkTypes.IdPairD*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdCheque* CopyChequeId2(Selsavio.GkTypes.CIdCheque* h, Selsavio.GkTypes.CIdCheque* a) {
        CopyIfValidCkd((Selsavio.GkTypes.IdPairC*)h, (Selsavio.GkTypes.IdPairC*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetChequeIdValue(Selsavio.GkTypes.CIdCheque* a, uint Val) {
        SetUintCkl((Selsavio.GkTypes.IdPairD*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Cheque"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetChequeIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1311;
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGkDocument* CreateGkDocumentId(Selsavio.GkTypes.CIdGkDocument* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13759 | 2624;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtv((Selsavio.GkTypes.FlaggedCellD*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdGkDocument* AssignGkDocumentId(Selsavio.GkTypes.CIdGkDocument* h, Selsavio.GkTypes.CIdGkDocument* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdGkDocument* second = (Selsavio.GkTypes.CIdGkDocument*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGkDocumentId(Selsavio.GkTypes.CIdGkDocument* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGkDocument* CopyGkDocumentId(Selsavio.GkTypes.CIdGkDocument* h, Selsavio.GkTypes.CIdGkDocument* a) {
        CopyIfValidCzc((Selsavio.GkTypes.FlaggedCellE*)h, (Selsavio.GkTypes.FlaggedCellE*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGkDocumentIdValue(Selsavio.GkTypes.CIdGkDocument* a, uint Val) {
        SetUintCtv((Selsavio.GkTypes.FlaggedCellD*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "GkDocument"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGkDocumentIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1312;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishGkDocumentId(Selsavio.GkTypes.CIdGkDocument* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdLocalCardGroup* CreateLocalCardGroupId(Selsavio.GkTypes.CIdLocalCardGroup* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13757 | 2626;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCjy((Selsavio.GkTypes.IdPairB*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdLocalCardGroup* CopyLocalCardGroupId2(Selsavio.GkTypes.CIdLocalCardGroup* h, Selsavio.GkTypes.CIdLocalCardGroup* a) {
        CopyIfValidCjx((Selsavio.GkTypes.IdPairA*)h, (Selsavio.GkTypes.IdPairA*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetLocalCardGroupIdValue(Selsavio.GkTypes.CIdLocalCardGroup* a, uint Val) {
        SetUintCjy((Selsavio.GkTypes.IdPairB*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "LocalCardGroup"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetLocalCardGroupIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1313;
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdLocalCard* CreateLocalCardId(Selsavio.GkTypes.CIdLocalCard* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13755 | 2628;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetUintCtw((Selsavio.GkTypes.FlaggedCellH*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdLocalCard* AssignLocalCardId(Selsavio.GkTypes.CIdLocalCard* h, Selsavio.GkTypes.CIdLocalCard* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdLocalCard* second = (Selsavio.GkTypes.CIdLocalCard*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseLocalCardId(Selsavio.GkTypes.CIdLocalCard* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdLocalCard* CopyLocalCardId(Selsavio.GkTypes.CIdLocalCard* h, Selsavio.GkTypes.CIdLocalCard* a) {
        CopyIfValidCzd((Selsavio.GkTypes.FlaggedCellI*)h, (Selsavio.GkTypes.FlaggedCellI*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetLocalCardIdValue(Selsavio.GkTypes.CIdLocalCard* a, uint Val) {
        SetUintCtw((Selsavio.GkTypes.FlaggedCellH*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "LocalCard"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetLocalCardIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1314;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishLocalCardId(Selsavio.GkTypes.CIdLocalCard* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdReport* CreateReportId(Selsavio.GkTypes.CIdReport* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13753 | 2630;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue1((Selsavio.GkTypes.FlaggedCellJ*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdReport* AssignReportId(Selsavio.GkTypes.CIdReport* h, Selsavio.GkTypes.CIdReport* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdReport* second = (Selsavio.GkTypes.CIdReport*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseReportId(Selsavio.GkTypes.CIdReport* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdReport* CopyReportId(Selsavio.GkTypes.CIdReport* h, Selsavio.GkTypes.CIdReport* a) {
        CopyIfValidCze((Selsavio.GkTypes.FlaggedCellK*)h, (Selsavio.GkTypes.FlaggedCellK*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetReportIdValue(Selsavio.GkTypes.CIdReport* a, uint Val) {
        SetRawValue1((Selsavio.GkTypes.FlaggedCellJ*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Report"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetReportIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1315;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishReportId(Selsavio.GkTypes.CIdReport* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdShift* CreateShiftId(Selsavio.GkTypes.CIdShift* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13749 | 2634;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue2((Selsavio.GkTypes.IdPairJ*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdShift* CopyShiftId2(Selsavio.GkTypes.CIdShift* h, Selsavio.GkTypes.CIdShift* a) {
        AssignIfValid1((Selsavio.GkTypes.IdPairI*)h, (Selsavio.GkTypes.IdPairI*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetShiftIdValue(Selsavio.GkTypes.CIdShift* a, uint Val) {
        SetRawValue2((Selsavio.GkTypes.IdPairJ*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "Shift"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetShiftIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1317;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdLocalCardTrans* AssignLocalCardTransId(Selsavio.GkTypes.CIdLocalCardTrans* h, Selsavio.GkTypes.CIdLocalCardTrans* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdLocalCardTrans* second = (Selsavio.GkTypes.CIdLocalCardTrans*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseLocalCardTransId(Selsavio.GkTypes.CIdLocalCardTrans* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGoodsNode* CreateGoodsNodeId(Selsavio.GkTypes.CIdGoodsNode* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13745 | 2638;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue3((Selsavio.GkTypes.FlaggedCellN*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdGoodsNode* AssignGoodsNodeId(Selsavio.GkTypes.CIdGoodsNode* h, Selsavio.GkTypes.CIdGoodsNode* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdGoodsNode* second = (Selsavio.GkTypes.CIdGoodsNode*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGoodsNodeId(Selsavio.GkTypes.CIdGoodsNode* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGoodsNode* CopyGoodsNodeId(Selsavio.GkTypes.CIdGoodsNode* h, Selsavio.GkTypes.CIdGoodsNode* a) {
        AssignIfValid2((Selsavio.GkTypes.FlaggedCellO*)h, (Selsavio.GkTypes.FlaggedCellO*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGoodsNodeIdValue(Selsavio.GkTypes.CIdGoodsNode* a, uint Val) {
        SetRawValue3((Selsavio.GkTypes.FlaggedCellN*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "GoodsNode"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsNodeIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1319;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishGoodsNodeId(Selsavio.GkTypes.CIdGoodsNode* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGoodsUnit* CreateGoodsUnitId(Selsavio.GkTypes.CIdGoodsUnit* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13743 | 2640;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue4((Selsavio.GkTypes.FlaggedCellP*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdGoodsUnit* AssignGoodsUnitId(Selsavio.GkTypes.CIdGoodsUnit* h, Selsavio.GkTypes.CIdGoodsUnit* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdGoodsUnit* second = (Selsavio.GkTypes.CIdGoodsUnit*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGoodsUnitId(Selsavio.GkTypes.CIdGoodsUnit* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGoodsUnit* CopyGoodsUnitId(Selsavio.GkTypes.CIdGoodsUnit* h, Selsavio.GkTypes.CIdGoodsUnit* a) {
        AssignIfValid3((Selsavio.GkTypes.FlaggedCellQ*)h, (Selsavio.GkTypes.FlaggedCellQ*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGoodsUnitIdValue(Selsavio.GkTypes.CIdGoodsUnit* a, uint Val) {
        SetRawValue4((Selsavio.GkTypes.FlaggedCellP*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "GoodsUnit"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsUnitIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1320;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishGoodsUnitId(Selsavio.GkTypes.CIdGoodsUnit* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGoodsCountry* CreateGoodsCountryId(Selsavio.GkTypes.CIdGoodsCountry* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13741 | 2642;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue5((Selsavio.GkTypes.FlaggedCellR*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdGoodsCountry* AssignGoodsCountryId(Selsavio.GkTypes.CIdGoodsCountry* h, Selsavio.GkTypes.CIdGoodsCountry* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdGoodsCountry* second = (Selsavio.GkTypes.CIdGoodsCountry*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseGoodsCountryId(Selsavio.GkTypes.CIdGoodsCountry* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGoodsCountry* CopyGoodsCountryId(Selsavio.GkTypes.CIdGoodsCountry* h, Selsavio.GkTypes.CIdGoodsCountry* a) {
        AssignIfValid4((Selsavio.GkTypes.FlaggedCellS*)h, (Selsavio.GkTypes.FlaggedCellS*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetGoodsCountryIdValue(Selsavio.GkTypes.CIdGoodsCountry* a, uint Val) {
        SetRawValue5((Selsavio.GkTypes.FlaggedCellR*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "GoodsCountry"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetGoodsCountryIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1321;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishGoodsCountryId(Selsavio.GkTypes.CIdGoodsCountry* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdGkArchive* CopyGkArchiveId(Selsavio.GkTypes.CIdGkArchive* h, Selsavio.GkTypes.CIdGkArchive* a) {
        AssignIfValid5((Selsavio.GkTypes.MeasureSpec*)h, (Selsavio.GkTypes.MeasureSpec*)a);
        return h;
    }

    /// <summary>
    /// <para>Присваиватель объектов класса Id</para>
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdUserInterface* AssignUserInterfaceId(Selsavio.GkTypes.CIdUserInterface* h, Selsavio.GkTypes.CIdUserInterface* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdUserInterface* second = (Selsavio.GkTypes.CIdUserInterface*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// <para>Деструктор объектов класса Id</para>
    /// </summary>
    internal static unsafe void ReleaseUserInterfaceId(Selsavio.GkTypes.CIdUserInterface* a) {
    }

    /// <summary>
    /// <para>Присваиватель объектов класса Id</para>
    /// </summary>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdConfigurator* AssignConfiguratorId(Selsavio.GkTypes.CIdConfigurator* h, Selsavio.GkTypes.CIdConfigurator* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdConfigurator* second = (Selsavio.GkTypes.CIdConfigurator*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// <para>Деструктор объектов класса Id</para>
    /// </summary>
    internal static unsafe void ReleaseConfiguratorId(Selsavio.GkTypes.CIdConfigurator* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdAccessManager* CreateAccessManagerId(Selsavio.GkTypes.CIdAccessManager* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13579 | 2804;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue6((Selsavio.GkTypes.AccessManagerIdStorage*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdAccessManager* AssignAccessManagerId(Selsavio.GkTypes.CIdAccessManager* h, Selsavio.GkTypes.CIdAccessManager* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdAccessManager* second = (Selsavio.GkTypes.CIdAccessManager*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseAccessManagerId(Selsavio.GkTypes.CIdAccessManager* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdAccessManager* CopyAccessManagerId(Selsavio.GkTypes.CIdAccessManager* h, Selsavio.GkTypes.CIdAccessManager* a) {
        AssignIfValid6((Selsavio.GkTypes.AccessManagerIdSnapshot*)h, (Selsavio.GkTypes.AccessManagerIdSnapshot*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetAccessManagerIdValue(Selsavio.GkTypes.CIdAccessManager* a, uint Val) {
        SetRawValue6((Selsavio.GkTypes.AccessManagerIdStorage*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "AccessManager"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetAccessManagerIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1402;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishAccessManagerId(Selsavio.GkTypes.CIdAccessManager* a) {
    }

    /// <summary>
    /// Кастомный конструктор для a для идентификаторов типа "SalesManager"
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe Selsavio.GkTypes.CIdSalesManager* CreateSalesManagerId(Selsavio.GkTypes.CIdSalesManager* a, uint Val) {
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -13577 | 2806;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -134201345;
        *(int*)((nint)a) = 0;
        *(int*)((nint)a + 4) = *(int*)((nint)a + 4) & -2;
        SetRawValue7((Selsavio.GkTypes.FlaggedCellW*)a, Val);
        return a;
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    [SpecialName]
    internal static unsafe Selsavio.GkTypes.CIdSalesManager* AssignSalesManagerId(Selsavio.GkTypes.CIdSalesManager* h, Selsavio.GkTypes.CIdSalesManager* a) {
        *(int*)((nint)h) = *(int*)((nint)a);
        Selsavio.GkTypes.CIdSalesManager* second = (Selsavio.GkTypes.CIdSalesManager*)((nint)a + 4);
        *(int*)((nint)h + 4) = *(int*)second;
        return h;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void ReleaseSalesManagerId(Selsavio.GkTypes.CIdSalesManager* a) {
    }

    /// <summary>
    /// Кастомный присваиватель для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe Selsavio.GkTypes.CIdSalesManager* CopySalesManagerId(Selsavio.GkTypes.CIdSalesManager* h, Selsavio.GkTypes.CIdSalesManager* a) {
        AssignIfValid7((Selsavio.GkTypes.FlaggedCellX*)h, (Selsavio.GkTypes.FlaggedCellX*)a);
        return h;
    }

    /// <summary>
    /// Задаёт однословное значение для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    /// <param name="Val">задаваемое значение</param>
    internal static unsafe void SetSalesManagerIdValue(Selsavio.GkTypes.CIdSalesManager* a, uint Val) {
        SetRawValue7((Selsavio.GkTypes.FlaggedCellW*)a, Val);
    }

    /// <summary>
    /// Указатель на класс единиц измерения для идентификаторов типа "SalesManager"
    /// </summary>
    internal static Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind GetSalesManagerIdMeasureKind() {
        return (Selsavio.GkTypes.BasicDefinitions.CGkTypesMesureKindsDefForId.TMeasureKind)1403;
    }

    /// <summary>
    /// Кастомный деструктор для a
    /// </summary>
    /// <param name="a">указатель на идентификатор</param>
    internal static unsafe void FinishSalesManagerId(Selsavio.GkTypes.CIdSalesManager* a) {
    }
}
