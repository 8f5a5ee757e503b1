/*
 * Holds the Petroleum nozzle-and-hose correspondence of one pump in four numbered slots, 0 to 3,
 * each a nullable unsigned validatable value. UpdateImpl finds the pump by Id in the configurator,
 * takes its Petroleum parameter block and fills each slot object in place through the matching
 * getter. The Set methods send one slot at a time to the configurator and do not write the local
 * slot, so a change shows only after the next update. Each slot has its own getter and setter
 * call, with no array or index to loop over.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class PetroleumParams : ParamsBase, IPetroleumParams
    {
        #region Private members
        /// <summary>
        /// The four slots are separate readonly objects rather than an array. Adding a fifth
        /// therefore needs a new field, property, setter, getter call and validator entry.
        /// </summary>
        private readonly ValidatableValue<uint?> m_CorrespondingNozzleAndHose0 = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_CorrespondingNozzleAndHose1 = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_CorrespondingNozzleAndHose2 = new ValidatableValue<uint?>();
        private readonly ValidatableValue<uint?> m_CorrespondingNozzleAndHose3 = new ValidatableValue<uint?>();
        #endregion Private members

        #region Construction
        public PetroleumParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        {
        }
        #endregion Construction

        #region IPetroleumParams implementation
        public IValidatableValue<uint?> CorrespondingNozzleAndHose0
        {
            get { return m_CorrespondingNozzleAndHose0; }
        }

        /// <summary>
        /// A null argument returns NOT_VALSPECIFIED without contacting the configurator. For
        /// example, a value of 2 is sent as PetroleumSetCorrespondingNozzleAndHose0(Id, 2), and its
        /// Result is returned.
        /// </summary>
        public Result SetCorrespondingNozzleAndHose0(uint? CorrespondingNozzleAndHose0)
        {
            if (!CorrespondingNozzleAndHose0.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.PetroleumSetCorrespondingNozzleAndHose0(Id, CorrespondingNozzleAndHose0.Value);
        }

        public IValidatableValue<uint?> CorrespondingNozzleAndHose1
        {
            get { return m_CorrespondingNozzleAndHose1; }
        }

        public Result SetCorrespondingNozzleAndHose1(uint? CorrespondingNozzleAndHose1)
        {
            if (!CorrespondingNozzleAndHose1.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.PetroleumSetCorrespondingNozzleAndHose1(Id, CorrespondingNozzleAndHose1.Value);
        }

        public IValidatableValue<uint?> CorrespondingNozzleAndHose2
        {
            get { return m_CorrespondingNozzleAndHose2; }
        }

        public Result SetCorrespondingNozzleAndHose2(uint? CorrespondingNozzleAndHose2)
        {
            if (!CorrespondingNozzleAndHose2.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.PetroleumSetCorrespondingNozzleAndHose2(Id, CorrespondingNozzleAndHose2.Value);
        }

        public IValidatableValue<uint?> CorrespondingNozzleAndHose3
        {
            get { return m_CorrespondingNozzleAndHose3; }
        }

        public Result SetCorrespondingNozzleAndHose3(uint? CorrespondingNozzleAndHose3)
        {
            if (!CorrespondingNozzleAndHose3.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.PetroleumSetCorrespondingNozzleAndHose3(Id, CorrespondingNozzleAndHose3.Value);
        }
        #endregion IPetroleumParams implementation

        #region ParamsBase overrides
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            // Returns early, leaving all four slots as they were, when the Id is not found, the
            // item is not an IGkFuelPump, or it carries no Petroleum block.
            var gk_pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (null == gk_pump) return;

            var gk_petroleum_params = gk_pump.GetPetroleumParams();
            if (null == gk_petroleum_params) return;

            gk_petroleum_params.GetCorrespondingNozzleAndHose0(m_CorrespondingNozzleAndHose0);
            gk_petroleum_params.GetCorrespondingNozzleAndHose1(m_CorrespondingNozzleAndHose1);
            gk_petroleum_params.GetCorrespondingNozzleAndHose2(m_CorrespondingNozzleAndHose2);
            gk_petroleum_params.GetCorrespondingNozzleAndHose3(m_CorrespondingNozzleAndHose3);
        }

        /// <summary>
        /// Lists the slots in index order, 0 to 3, in a new array built on every call.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[]
                       {
                           m_CorrespondingNozzleAndHose0,
                           m_CorrespondingNozzleAndHose1,
                           m_CorrespondingNozzleAndHose2,
                           m_CorrespondingNozzleAndHose3
                       };
        }
        #endregion ParamsBase overrides
    }
}
