using System.Collections.ObjectModel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using LibCoreCli;
using Moq;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Pos.Sales.BasketList.Lists.Filters;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The search over the basket list matches a fuel purchase by its pump, nozzle and tank numbers, its fuel
    /// kind's names and its amounts; a purchase whose tank has no fuel kind found is searched on, not a failure.
    /// </summary>
    public class BasketSearchTests
    {
        [Fact]
        public void AFuelPurchaseWhoseTankHasNoFuelKindDoesNotMatch()
        {
            var nozzle = new Mock<IFuelNozzle> { DefaultValue = DefaultValue.Mock };
            var pump = new Mock<IFuelPump> { DefaultValue = DefaultValue.Mock };
            pump.Setup(P => P.Nozzles).Returns(new ObservableCollection<IFuelNozzle> { nozzle.Object });
            var pumps = new Mock<IFuelPumpsManager>();
            pumps.Setup(M => M.FindItem(It.IsAny<Id<CPump>>())).Returns(pump.Object);
            var tanks = new Mock<IFuelTanksManager>();
            tanks.Setup(M => M.FindItem(It.IsAny<Id<CFuelTank>>())).Returns(new Mock<IFuelTank> { DefaultValue = DefaultValue.Mock }.Object);
            var purchase = new Mock<IFuelPurchase>();
            purchase.Setup(P => P.IsFuel).Returns(true);
            purchase.Setup(P => P.PumpIdVal).Returns(new EditableValue<Id<CPump>>());
            var basket = new Mock<IBasket>();
            basket.Setup(B => B.Purchases).Returns(new ObservableCollection<IPurchase> { purchase.Object });

            var matcher = new FuelDataMatcher(pumps.Object, tanks.Object, new Mock<IFuelKindsManager>().Object,
                                              Logs.Create("ObraLix", new StubLoggerObj(new StubLog())));

            Assert.False(matcher.IsMatch("Ai-95", basket.Object));
        }
    }
}
