using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsDocument.DataParser;
using VelveTo.SalesManager.LocalProcessing;
using VelveTo.SalesManager.LocalProcessing.CardsDocManager;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// Cards pasted as table rows into the cards document are checked row by row before they are imported:
    /// number, group and limit kind must be given, and a number may stand only once, in the paste and in the document.
    /// </summary>
    public class CardsDataParserTests
    {
        [Fact]
        public void PastedCardsAreCheckedRowByRow()
        {
            var groups = new List<GroupData> { new GroupData(new Id<CLocalCardsGroup>(5), "Fleet") };
            var fuelKinds = new List<Id<CFuelKind>> { new Id<CFuelKind>(1), new Id<CFuelKind>(2) };
            var pasted = string.Join("\n",
                "C-1\tDriver\t1234\tfleet\t2\t40\t\t1000\t0\t1",
                "C-2\tDriver\t1234\tNo such group\t2",
                "c-1\t\t\tFleet\t2",
                "C-3\tnot enough fields",
                "C-4\t\t\tFleet\t2",
                "");

            // As the cards document screen parses the clipboard.
            var cards = new CardsDataParser().Parse(pasted, groups,
                MeasureData.ForMeasurable<ISum>(null, Measures.Undefined), MeasureData.ForMeasurable<IVolume>(null, Measures.Undefined),
                fuelKinds, new List<string> { "C-4" });

            Assert.Equal(5, cards.Count);
            var first = cards[0];
            Assert.Equal(new Id<CLocalCardsGroup>(5), first.CardsGroupId);
            Assert.Equal(TFuelLimitKind.FLKLitre, first.LimitTypeValue);
            Assert.Equal(new double?[] { 40, null }, first.FuelLimits.Select(L => L.Limit.Value));
            Assert.Equal(1000, first.Fund.Value);
            Assert.True(first.IsCardDenied);

            Assert.Equal(new[] { CardParsingErrors.NumberDuplicated }, first.ParsingErrors);
            Assert.Equal(new[] { CardParsingErrors.CARDS_GROUP_IS_INVALID }, cards[1].ParsingErrors);
            Assert.Equal(new[] { CardParsingErrors.NumberDuplicated }, cards[2].ParsingErrors);
            Assert.Equal(new[] { CardParsingErrors.WrongFormat }, cards[3].ParsingErrors);
            Assert.Equal(new[] { CardParsingErrors.NumberDuplicated }, cards[4].ParsingErrors);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, cards.Select(C => C.LineNumber));
        }

        // The screen copies cards out with invariant numbers (a point); pasted back on a machine whose culture
        // writes a comma they keep their limits and fund. An error names the line of the paste it stands on,
        // blank lines counted.
        [Fact]
        public void PastedCardsKeepPointNumbersAndTheirLineNumbers()
        {
            var groups = new List<GroupData> { new GroupData(new Id<CLocalCardsGroup>(5), "Fleet") };
            var pasted = string.Join("\n", "C-1\t\t\tFleet\t2\t40.5\t1000.25", "", "C-2\t\t\tNo such group\t2", "");

            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                var cards = new CardsDataParser().Parse(pasted, groups,
                    MeasureData.ForMeasurable<ISum>(null, Measures.Undefined), MeasureData.ForMeasurable<IVolume>(null, Measures.Undefined),
                    new List<Id<CFuelKind>> { new Id<CFuelKind>(1) }, new List<string>());

                Assert.Equal(40.5, cards[0].FuelLimits.Single().Limit.Value);
                Assert.Equal(1000.25, cards[0].Fund.Value);
                Assert.Equal(new[] { 1, 3 }, cards.Select(C => C.LineNumber));
                Assert.Equal(new[] { CardParsingErrors.CARDS_GROUP_IS_INVALID }, cards[1].ParsingErrors);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
