using System.Collections.ObjectModel;
using System.ComponentModel;
using CoreCli.Log;
using CoreCs.Units.common.v2.concrete;
using LibCoreCli;
using Moq;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.ViewModels.Pos.CashResults;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The cash results screen sums a fiscal register's pay types of one kind of cash (FiscalRegGridRowController
    /// hands each PayTypeCashProcessor the register's pay types of that kind).
    /// </summary>
    public class CashResultsTests
    {
        // A pay type the register reports after the screen opened counts with the amounts it takes later, too.
        [Fact]
        public void PayTypeAddedLaterCountsWithItsLaterSums()
        {
            var payTypes = new ObservableCollection<IFiscalRegPayType>();
            var processor = new PayTypeCashProcessor(payTypes, Logs.Create("ObraLix", new StubLoggerObj(new StubLog())));

            var sale = new Sum { Value = 100 };
            var sumData = new Mock<IFiscalRegSumData>();
            sumData.Setup(S => S.SumSale).Returns(sale);
            sumData.Setup(S => S.SumStorno).Returns(new Sum());
            sumData.Setup(S => S.DiffSale).Returns(new Sum());
            sumData.Setup(S => S.DiffStorno).Returns(new Sum());
            var payType = new Mock<IFiscalRegPayType>();
            payType.Setup(P => P.SumData).Returns(sumData.Object);
            payTypes.Add(payType.Object);
            Assert.Equal(100, processor.SumSale.Value);

            sale.Value = 150;
            sumData.Raise(S => S.PropertyChanged += null, new PropertyChangedEventArgs("SumSale"));

            Assert.Equal(150, processor.SumSale.Value);
        }
    }
}
