namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    using System;
    using System.Collections.Generic;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;
    using VelveTo.ConfiguratorV2;
    using ObraLix.Models.Configuration.FuelPump.Params;

    /// <summary>
    /// Params for Demo.
    /// </summary>
    public class DemoParams : ParamsBase, IDemoParams
    {
        private readonly ValidatableValue<UInt32?> m_FillingLimit = new ValidatableValue<uint?>();
        private readonly ValidatableValue<UInt32?> m_ImpulseSize = new ValidatableValue<uint?>();
        private readonly ValidatableValue<Boolean?> m_IsForbidAutoNozzles = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_IsForbidOrderBySum = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_IsGenerateFakePressure = new ValidatableValue<Boolean?>();

        /// <summary>
        /// Initializes feature instance.
        /// </summary>
        public DemoParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        {
        }

        /// <summary>
        /// Gets FillingLimit.
        /// </summary>
        public IValidatableValue<UInt32?> FillingLimit
        {
            get { return m_FillingLimit; }
        }

        /// <summary>
        /// Gets IsForbidAutoNozzles flag.
        /// </summary>
        public IValidatableValue<Boolean?> IsForbidAutoNozzles
        {
            get { return m_IsForbidAutoNozzles; }
        }

        /// <summary>
        /// Gets Is Forbid order by sum.
        /// </summary>
        public IValidatableValue<Boolean?> IsForbidOrderBySum
        {
            get { return m_IsForbidOrderBySum; }
        }

        /// <summary>
        /// Gets IsGenerateFakePressure flag.
        /// </summary>
        public IValidatableValue<Boolean?> IsGenerateFakePressure
        {
            get { return m_IsGenerateFakePressure; }
        }

        /// <summary>
        /// Gets ImpulseSize.
        /// </summary>
        public IValidatableValue<UInt32?> ImpulseSize
        {
            get { return m_ImpulseSize; }
        }

        /// <summary>
        /// Sets FillingLimit.
        /// </summary>
        /// <param name="FillingLimit">New value of FillingLimit.</param>
        /// <returns>Result of operation.</returns>
        public Result SetFillingLimit(UInt32? FillingLimit)
        {
            if (!FillingLimit.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.DemoSetFillingLimit(Id, FillingLimit.Value);
        }

        /// <summary>
        /// Sets IsForbidAutoNozzles flag.
        /// </summary>
        /// <param name="IsForbidAutoNozzles">New value of IsForbidAutoNozzles.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsForbidAutoNozzles(Boolean? IsForbidAutoNozzles)
        {
            if (!IsForbidAutoNozzles.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.DemoSetIsForbidAutoNozzles(Id, IsForbidAutoNozzles.Value);
        }

        /// <summary>
        /// Sets IsForbidOrderBySum flag.
        /// </summary>
        /// <param name="IsForbidOrderBySum">New value of IsForbidOrderBySum.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsForbidOrderBySum(Boolean? IsForbidOrderBySum)
        {
            if (!IsForbidOrderBySum.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.DemoSetIsForbidOrderBySum(Id, IsForbidOrderBySum.Value);
        }

        /// <summary>
        /// Sets IsGenerateFakePressure.
        /// </summary>
        /// <param name="IsGenerateFakePressure">New value of IsGenerateFakePressure.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsGenerateFakePressure(Boolean? IsGenerateFakePressure)
        {
            if (!IsGenerateFakePressure.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.DemoSetIsGenerateFakePressure(Id, IsGenerateFakePressure.Value);
        }

        /// <summary>
        /// Sets ImpulseSize.
        /// </summary>
        /// <param name="ImpulseSize">New value of ImpulseSize.</param>
        /// <returns>Result of operation.</returns>
        public Result SetImpulseSize(UInt32? ImpulseSize)
        {
            if (!ImpulseSize.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.DemoSetImpulseSize(Id, ImpulseSize.Value);
        }

        /// <summary>
        /// Updates feature state from Source.
        /// </summary>
        /// <param name="ItemSource">Item to set state.</param>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var GkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (null == GkFuelPump)
            {
                return;
            }

            // Get object.
            var TryGetDemoParams = GkFuelPump.GetDemoParams();
            if (null == TryGetDemoParams)
            {
                return;
            }

            // Update parameters in UI.
            TryGetDemoParams.GetFillingLimit(m_FillingLimit);
            TryGetDemoParams.GetIsForbidAutoNozzles(m_IsForbidAutoNozzles);
            TryGetDemoParams.GetImpulseSize(m_ImpulseSize);
            TryGetDemoParams.GetIsForbidOrderBySum(m_IsForbidOrderBySum);
            TryGetDemoParams.GetIsGenerateFakePressure(m_IsGenerateFakePressure);
        }

        /// <summary>
        /// Gets validators for this instance.
        /// </summary>
        /// <returns>List of validators for this instance.</returns>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[] 
            { 
                m_FillingLimit,
                m_ImpulseSize,
                m_IsForbidAutoNozzles,
                m_IsForbidOrderBySum,
                m_IsGenerateFakePressure,
            };
        }
    }
}
