using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using Xunit;

namespace GasKit.Tests.CoreCs
{
    // Money, volume and price values as the sales models hold them (Sum, Volume, Price filled by SetData).
    public class UnitsTests
    {
        private static Sum Rub(double? Value)
        {
            var sum = new Sum();
            sum.SetData(MeasureData.ForMeasurable<ISum>(Value, Measures.RusRub, 2));
            return sum;
        }

        [Fact]
        public void Arithmetic_KeepsTheMeasureAndRefusesOtherMeasures()
        {
            var rest = Rub(100.25).Sub(Rub(30.10));
            Assert.Equal(70.15, rest.Value.Value, 6);
            Assert.Equal(Measures.RusRub, rest.Measure);

            var euro = new Sum();
            euro.SetData(MeasureData.ForMeasurable<ISum>(1, Measures.Euro, 2));
            Assert.True(Rub(100).Sub(euro).IsEmpty());

            // SubEmpty takes a missing side as zero; nothing less nothing stays nothing.
            Assert.Equal(100, Rub(100).SubEmpty(new Sum()).Value);
            Assert.True(new Sum().SubEmpty(new Sum()).IsEmpty());
        }

        [Fact]
        public void PriceTimesVolume_GivesASumRoundedToThePricePrecision()
        {
            var price = new Price();
            price.SetDoubleData(MeasureData.ForDoubleMeasurable<IPrice>(45.50, Measures.RusRub, Measures.VolumeLiter, 2));
            var volume = new Volume();
            volume.SetData(MeasureData.ForMeasurable<IVolume>(10.255, Measures.VolumeLiter, 3));

            var sum = price.Mul(volume);
            Assert.Equal(466.60, sum.Value.Value, 6);
            Assert.Equal(Measures.RusRub, sum.Measure);

            var kilograms = new Volume();
            kilograms.SetData(MeasureData.ForMeasurable<IVolume>(1, Measures.Kilogram, 3));
            Assert.True(price.Mul(kilograms).IsEmpty());
        }

        [Fact]
        public void Rounding_HalvesAwayFromZeroAndADifferenceBelowThePrecisionIsZero()
        {
            Assert.Equal(0.29, MeasureData.ForMeasurable<ISum>(0.285, Measures.RusRub, 2).Value.Value, 6);
            Assert.Equal(0.285, MeasureData.ForMeasurable<ISum>(0.285, Measures.RusRub, null).Value.Value, 6);
            Assert.True(Rub(10.001).Sub(Rub(10.0)).IsZero());
            Assert.Equal(33.33, Rub(1).Percent<IDiscount>(Rub(3)).Value.Value, 6);
        }

        [Fact]
        public void Conversion_KeepsValueMeasureAndPrecision()
        {
            var limit = Rub(1500.5).Data().CastTo<IQuantity>();
            Assert.Equal(1500.5, limit.Value.Value, 6);
            Assert.Equal(Measures.RusRub, limit.Measure);
            Assert.Equal(2, limit.DefaultDecimalPrecision);
            Assert.Equal(Measures.KilogramPerCubicMeter, Measures.VolumeCubicMeter.DensUnitByVolumeUnit());
        }
    

        [Fact]
        public void EmptyOrForeignValues_GiveEmptyResultsAndZeroPrecisionKeepsWholeNumbers()
        {
            Assert.Null(new Sum().Percent<IDiscount>(Rub(3)).Value);

            var euro = new Sum();
            euro.SetData(MeasureData.ForMeasurable<ISum>(1, Measures.Euro, 2));
            Assert.True(Rub(100).SubEmpty(euro).IsEmpty());

            Assert.Equal(3, MeasureData.ForMeasurable<IQuantity>(2.6, Measures.Quantity, 0).Value);
        }
    }
}
