/*
 * Stores a unit in a DispatcherEditableValue and exposes it only as IValue, so readers bind to
 * Measure while changes go through UpdateMeasure.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    using CoreCs.Values.common.Value;
    using CoreCs.Units.common.v2;

    public class TankInfoWithMeasure
    {
        public IValue<Measures> Measure
        {
            get { return m_Measure; }
        }

        public void UpdateMeasure(Measures Measure)
        {
            m_Measure.Value = Measure;
        }

        /// <summary>
        /// Created once per instance and never replaced, so bindings to Measure stay attached when
        /// the unit changes.
        /// </summary>
        private readonly DispatcherEditableValue<Measures> m_Measure = new DispatcherEditableValue<Measures>();
    }
}
