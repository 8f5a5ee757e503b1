/*
 * Row header for the remaining-fuel grid that pairs a fixed RemainingFuelRowHeaders Id with a unit
 * that UpdateMeasure can change later.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    using CoreCs.Units.common.v2;

    public class TankInfoRowHeaderData: TankInfoWithMeasure
    {
        public TankInfoRowHeaderData(RemainingFuelRowHeaders Id, Measures Measure)
        {
            this.Id = Id;
            UpdateMeasure(Measure);
        }

        public RemainingFuelRowHeaders Id { get; private set; }
    }
}
