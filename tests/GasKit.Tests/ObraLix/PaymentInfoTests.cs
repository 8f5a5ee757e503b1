using System.Collections.ObjectModel;
using System.ComponentModel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using Moq;
using ObraLix.Models.Pos.Sales;
using ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// What the card panels of the payment screen compute for the selected purchase: its price after the card's
    /// discounts, how much fuel a card limit still allows, and what the card's bonuses are worth.
    /// </summary>
    public class PaymentInfoTests
    {
        private static Price Price(double? Value)
        {
            var price = new Price();
            price.SetDoubleData(MeasureData.ForDoubleMeasurable<IPrice>(Value, Measures.Undefined));
            return price;
        }

        private static T Measured<T, TData>(double? Value) where T : Measurable<TData>, new()
        {
            var measured = new T();
            measured.SetData(MeasureData.ForMeasurable<TData>(Value, Measures.Undefined));
            return measured;
        }

        private static ILog Log()
        {
            return new Mock<ILog> { DefaultValue = DefaultValue.Mock }.Object;
        }

        private static void Select(Mock<IBasket> Basket, IPurchase Purchase)
        {
            Basket.Setup(B => B.SelectedPurchase).Returns(Purchase);
            Basket.Raise(B => B.PropertyChanged += null, new PropertyChangedEventArgs("SelectedPurchase"));
        }

        [Fact]
        public void PriceTakesTheFixedPriceOrElseTheMoneyAndThenThePercentDiscount()
        {
            var discountMoney = Price(5);
            var discountPercent = Measured<Discount, IDiscount>(null);
            var fixedPrice = Price(null);
            var purchase = Mock.Of<IPurchase>(P => P.Id == new Id<CPurchase>(1) && P.BasePrice == Price(50) &&
                                                   P.DiscountMoney == discountMoney && P.DiscountPercent == discountPercent && P.FixedPrice == fixedPrice);
            var basket = new Mock<IBasket>();
            basket.Setup(B => B.SelectedPurchase).Returns(purchase);

            // As a discount card's panel builds it.
            var info = new PurchasePriceInfo(basket.Object, Log());
            info.Init();
            Assert.Equal(45, info.RealPrice.Value);
            Assert.Equal(DiscountType.Value, info.TypeOfDiscount.Value);

            discountPercent.SetData(MeasureData.ForMeasurable<IDiscount>(10, Measures.Undefined));
            Assert.Equal(40.5, info.RealPrice.Value.Value, 6);
            Assert.Equal(DiscountType.Value | DiscountType.Percent, info.TypeOfDiscount.Value);

            fixedPrice.SetDoubleData(MeasureData.ForDoubleMeasurable<IPrice>(42, Measures.Undefined));
            Assert.Equal(42, info.RealPrice.Value);
            Assert.Equal(DiscountType.FixedPrice, info.TypeOfDiscount.Value);

            Select(basket, null);
            Assert.Null(info.RealPrice.Value);
            Assert.Equal(DiscountType.None, info.TypeOfDiscount.Value);
        }

        [Fact]
        public void FuelLimitShowsTheAmountStillAllowed()
        {
            var limits = new ObservableCollection<IFuelLimit>();
            var basket = new Mock<IBasket>();
            basket.Setup(B => B.Restrictions).Returns(Mock.Of<IBasketRestrictions>(R => R.FuelLimits == limits));
            basket.Setup(B => B.SelectedPurchase).Returns(Mock.Of<IFuelPurchase>(P => P.IsFuel && P.Id == new Id<CPurchase>(1) &&
                P.FuelKindId == new Id<CFuelKind>(3) && P.BasePrice == Price(50) && P.DiscountMoney == Price(null) &&
                P.DiscountPercent == new Discount() && P.FixedPrice == Price(null)));

            // As a fund or local card's panel builds it.
            var info = new LimitInfo(basket.Object, Log());
            Assert.Null(info.AmountAvailable.Value);
            Assert.False(info.IsRestricted.Value);

            // A limit in money is shown in litres at the purchase's price.
            limits.Add(Mock.Of<IFuelLimit>(L => L.Id == new Id<CFuelKind>(3) && L.SumLimit == Measured<Sum, ISum>(1000) && L.VolumeLimit == Measured<Volume, IVolume>(null)));
            Assert.Equal(20, info.AmountAvailable.Value);
            Assert.False(info.IsRestricted.Value);

            // A limit in litres is shown as it is; a used-up limit restricts the sale.
            limits[0] = Mock.Of<IFuelLimit>(L => L.Id == new Id<CFuelKind>(3) && L.SumLimit == Measured<Sum, ISum>(null) && L.VolumeLimit == Measured<Volume, IVolume>(30));
            Assert.Equal(30, info.AmountAvailable.Value);
            limits[0] = Mock.Of<IFuelLimit>(L => L.Id == new Id<CFuelKind>(3) && L.SumLimit == Measured<Sum, ISum>(0) && L.VolumeLimit == Measured<Volume, IVolume>(30));
            Assert.Equal(0, info.AmountAvailable.Value);
            Assert.True(info.IsRestricted.Value);
        }

        [Fact]
        public void BonusesAreWorthTheirPriceForTheSelectedPurchase()
        {
            var available = Measured<Bonus, IBonus>(120);
            var bonuses = new ObservableCollection<IPurchaseBonus>
            {
                Mock.Of<IPurchaseBonus>(B => B.Id == new Id<CPurchase>(7) && B.AvailableBonuses == available &&
                                             B.BonusPrice == Price(0.5) && B.MaxPercentBonusPay == Measured<Discount, IDiscount>(30)),
            };
            var basket = new Mock<IBasket>();
            basket.Setup(B => B.Restrictions).Returns(Mock.Of<IBasketRestrictions>(R => R.PurchaseBonuses == bonuses &&
                R.CommonBonusPrice == Price(1) && R.TotalAvailableBonusCount == Measured<Bonus, IBonus>(300)));

            // As a discount card's panel builds it.
            var info = new BonusInfo(basket.Object, Mock.Of<IActivePayMode>(), Log());
            Assert.Equal(300, info.TotalBonusSum.Value);
            Assert.Null(info.AvailableBonusSum.Value);

            Select(basket, Mock.Of<IPurchase>(P => P.Id == new Id<CPurchase>(7)));
            Assert.Equal(60, info.AvailableBonusSum.Value);
            Assert.Equal(150, info.TotalBonusSum.Value);
            Assert.Equal(30, info.MaxBonusPercentToPay.Value);

            // The agent lowers the bonuses the purchase may take.
            available.SetData(MeasureData.ForMeasurable<IBonus>(80, Measures.Undefined));
            Assert.Equal(40, info.AvailableBonusSum.Value);
        }
    }
}
