using System.Collections.Generic;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using LibCoreCli;
using Moq;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.factories;
using ObraLixImpl.Models.Pos.Sales.factories;
using ObraLixImpl.Models.Pos.PayMode.factories;
using ObraLixImpl.Models.Pos.Sales.impl;
using ObraLixImpl.Models.Sys.impl;
using VelveTo;
using VelveTo.AccessManager;
using VelveTo.SalesManager;
using VelveTo.SalesManager.PayModeManager;
using Xunit;
using UpdateKind = Selsavio.SalesManagerAgent.UpdateDeviceList;

namespace GasKit.Tests.Models
{
    /// <summary>
    /// The sales basket as the workstation builds it: it shows the agent's totals and discount again whenever its
    /// purchases change, pays cash into the income of its default pay mode, and a goods purchase may be edited
    /// while the agent allows any change of its quantity.
    /// </summary>
    public class SalesRulesTests
    {
        private static readonly Id<CBasket> BasketId = new Id<CBasket>(8);

        private static MeasureData<ISum> Money(double Value)
        {
            return MeasureData.ForMeasurable<ISum>(Value, Measures.Undefined);
        }

        private static ILog Log()
        {
            return new Mock<ILog> { DefaultValue = DefaultValue.Mock }.Object;
        }

        private static Mock<IGkBasket> SalesBasket()
        {
            var gkBasket = new Mock<IGkBasket> { DefaultValue = DefaultValue.Mock };
            gkBasket.Setup(B => B.IsBasketForSales(It.IsAny<IUpdatableValue<bool>>()))
                    .Callback<IUpdatableValue<bool>>(V => V.UpdateValue(true, true, true, false, null)).Returns((Result)ResCode.Ok);
            return gkBasket;
        }

        private static IBasket Basket(Mock<IGkSalesBasketManager> Agent, IPurchaseFactory Purchases, IPaymentFactory Payments)
        {
            // As AppInit builds it (fakes stand for PurchaseFactory and PaymentFactory, which do not build yet).
            return new BasketFactory(Purchases, Payments ?? Mock.Of<IPaymentFactory>(),
                                     new BasketNotificationsFactory(new ObraLixImpl.Models.Pos.Sales.Notifications.Params.factory.BasketNotificationParamFactory()),
                                     new BasketRestrictionsFactory(), new ChequeFactory())
                .CreateBasket(BasketId, Agent.Object, Log());
        }

        [Fact]
        public void BasketTotalsAndDiscountAreRereadWhenItsPurchasesChange()
        {
            var gkBasket = SalesBasket();
            double total = 100, discount = 0;
            gkBasket.Setup(B => B.GetDisplayTotalRealSumMoney(It.IsAny<IUpdatableValue<MeasureData<ISum>>>()))
                    .Callback<IUpdatableValue<MeasureData<ISum>>>(V => V.UpdateValue(Money(total), true, true, false, null));
            gkBasket.Setup(B => B.GetDisplayPureDiscount(It.IsAny<IUpdatableValue<MeasureData<ISum>>>()))
                    .Callback<IUpdatableValue<MeasureData<ISum>>>(V => V.UpdateValue(Money(discount), true, true, false, null));
            var agent = new Mock<IGkSalesBasketManager>();
            agent.Setup(A => A.GetBasketById(BasketId)).Returns(gkBasket.Object);
            var purchases = new Mock<IPurchaseFactory>();
            purchases.Setup(F => F.Create(BasketId, It.IsAny<Id<CPurchase>>(), agent.Object, It.IsAny<ILog>()))
                     .Returns<Id<CBasket>, Id<CPurchase>, IGkSalesBasketManager, ILog>((B, Id, A, L) => Mock.Of<IPurchase>(P => P.Id == Id));

            var basket = Basket(agent, purchases.Object, null);
            Assert.Equal(100, basket.DisplayTotalRealSumMoney.Value);

            // A discount card takes 15 off and a purchase is added: the screen shows the new totals and the purchase.
            total = 85;
            discount = 15;
            basket.Update(new ItemsListChangedData
            {
                DeviceListKind = UpdateKind.gcSalesBasketPurchasesList,
                Added = new List<IdAny> { IdAny.Create(new Id<CPurchase>(4)) },
            });
            Assert.Equal(85, basket.DisplayTotalRealSumMoney.Value);
            Assert.Equal(15, basket.DisplayTotalDiscountSumMoney.Value);
            Assert.Equal(new uint[] { 4 }, basket.Purchases.Select(P => P.Id.Value));

            basket.Update(new ItemsListChangedData
            {
                DeviceListKind = UpdateKind.gcSalesBasketPurchasesList,
                Removed = new List<IdAny> { IdAny.Create(new Id<CPurchase>(4)) },
            });
            Assert.Empty(basket.Purchases);
        }

        [Fact]
        public void CashIsPaidIntoTheIncomeOfTheDefaultPayMode()
        {
            var gkBasket = SalesBasket();
            uint defaultPayMode = 2;
            gkBasket.Setup(B => B.GetDefaultPayModeId(It.IsAny<IUpdatableValue<Id<CPayMode>>>()))
                    .Callback<IUpdatableValue<Id<CPayMode>>>(V => V.UpdateValue(new Id<CPayMode>(defaultPayMode), true, true, false, null));
            gkBasket.Setup(B => B.GetActivePaymentCount()).Returns(2u);
            gkBasket.Setup(B => B.GetActivePayment(It.IsAny<uint>()))
                    .Returns<uint>(I => Mock.Of<IGkActivePayment>(P => P.GetPaymentId() == new Id<CPaymentIncome>(21 + I)));
            var agent = new Mock<IGkSalesBasketManager>();
            agent.Setup(A => A.GetBasketById(BasketId)).Returns(gkBasket.Object);
            agent.Setup(A => A.SetBasketMoneyIncome(It.IsAny<Id<CBasket>>(), It.IsAny<MeasureData<ISum>>(), It.IsAny<Id<CPaymentIncome>>()))
                 .Returns((Result)ResCode.Ok);
            // Income 21 takes pay mode 1, income 22 pay mode 2.
            var payments = new Mock<IPaymentFactory>();
            payments.Setup(F => F.CreateIncome(BasketId, It.IsAny<Id<CPaymentIncome>>(), agent.Object, It.IsAny<ILog>()))
                    .Returns<Id<CBasket>, Id<CPaymentIncome>, IGkSalesBasketManager, ILog>((B, Id, A, L) =>
                        Mock.Of<IPaymentIncome>(P => P.ActivePaymentId == Id && P.PayModeId == new Id<CPayMode>(Id.Value - 20)));

            var basket = Basket(agent, Mock.Of<IPurchaseFactory>(), payments.Object);
            Assert.True((bool)basket.SetBasketMoneyIncome(Money(500)));
            agent.Verify(A => A.SetBasketMoneyIncome(BasketId, Money(500), new Id<CPaymentIncome>(22)), Times.Once());

            // The default pay mode changes to one the basket has no income for: nothing is sent.
            defaultPayMode = 3;
            basket.Update(new ItemsListChangedData { DeviceListKind = UpdateKind.gcSalesBasketDefaultPayMode });
            Assert.False((bool)basket.SetBasketMoneyIncome(Money(500)));
            agent.Verify(A => A.SetBasketMoneyIncome(It.IsAny<Id<CBasket>>(), It.IsAny<MeasureData<ISum>>(), It.IsAny<Id<CPaymentIncome>>()), Times.Once());
        }

        [Fact]
        public void GoodsPurchaseCanBeEditedWhileAnyQuantityChangeIsAllowed()
        {
            var canIncrease = ResCode.Ok;
            var gkPurchase = new Mock<IGkPurchase>();
            gkPurchase.Setup(P => P.GetBasketId()).Returns(BasketId);
            gkPurchase.Setup(P => P.GetId()).Returns(new Id<CPurchase>(6));
            gkPurchase.Setup(P => P.CanIncrementGoodsAmount(It.IsAny<IUpdatableValue<Result>>()))
                      .Callback<IUpdatableValue<Result>>(V => V.UpdateValue((Result)canIncrease, true, true, false, null));
            gkPurchase.Setup(P => P.CanDecrementGoodsAmount(It.IsAny<IUpdatableValue<Result>>()))
                      .Callback<IUpdatableValue<Result>>(V => V.UpdateValue((Result)ResCode.GeneralError, true, true, false, null));
            gkPurchase.Setup(P => P.CanModifyGoodsAmount(It.IsAny<IUpdatableValue<Result>>()))
                      .Callback<IUpdatableValue<Result>>(V => V.UpdateValue((Result)ResCode.GeneralError, true, true, false, null));
            var gkBasket = new Mock<IGkBasket>();
            gkBasket.Setup(B => B.GetPurchase(new Id<CPurchase>(6))).Returns(gkPurchase.Object);
            var agent = new Mock<IGkSalesBasketManager>();
            agent.Setup(A => A.GetBasketById(BasketId)).Returns(gkBasket.Object);

            // As PurchaseFactory makes a goods purchase.
            var purchase = GoodsPurchase.Create(gkPurchase.Object, agent.Object, Log());
            Assert.Equal(ResCode.SalesManager_InputOrModification_CanModifyGoods_Ok, (ResCode)purchase.CanModify.Value);

            canIncrease = ResCode.GeneralError;
            purchase.Update(new ItemsListChangedData { DeviceListKind = UpdateKind.gcSalesBasketPurchaseStatus });
            Assert.Equal(ResCode.SalesManager_InputOrModification_CanModifyGoods_IsProhibited, (ResCode)purchase.CanModify.Value);
        }

        [Fact]
        public void AnOperatorTheAgentDoesNotKnowHasNoPermissionToSell()
        {
            var user = new UserAvailable(new Id<CUser>(3), new EditableValue<Id<CWorkPlace>>(new Id<CWorkPlace>(1)), Mock.Of<IGkAgentAccessManager>());

            Assert.False(user.HavePermissionOnCurrentWorkPlace(TAccessPermissions.PermissionCommon_CreateBasket));
        }

        [Fact]
        public void APayModeTheAgentNoLongerHasTakesNoMoreCash()
        {
            bool isValid = true;
            var gkPayMode = new Mock<IGkPayMode>();
            gkPayMode.Setup(P => P.IsValid()).Returns(() => isValid);
            gkPayMode.Setup(P => P.IsPayCashAllowed(It.IsAny<IUpdatableValue<bool?>>()))
                     .Callback<IUpdatableValue<bool?>>(V => V.UpdateValue(true, true, true, false, null));
            var agent = new Mock<IGkSalesPayModeManager>();
            agent.Setup(A => A.GetPayMode(new Id<CPayMode>(2))).Returns(gkPayMode.Object);

            var payMode = new PayModeFactory(new CurrentFuelPriceFactory()).Create(new Id<CPayMode>(2), agent.Object);
            Assert.True(payMode.IsPayCashAllowed.Value);

            isValid = false;
            payMode.Update();
            Assert.Null(payMode.IsPayCashAllowed.Value);
        }
    }
}
