/*
 * Row header for tank technical info rows that pairs a fixed TankTechnicalInfoRowHeaders Id with a
 * unit inherited from TankInfoWithMeasure.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    using CoreCs.Units.common.v2;

    public class TankTechnicalInfoRowHeaderData : TankInfoWithMeasure
    {
        public TankTechnicalInfoRowHeaderData(TankTechnicalInfoRowHeaders Id, Measures Measure)
        {
            this.Id = Id;
            UpdateMeasure(Measure);
        }

        public TankTechnicalInfoRowHeaders Id { get; private set; }
    }
}
