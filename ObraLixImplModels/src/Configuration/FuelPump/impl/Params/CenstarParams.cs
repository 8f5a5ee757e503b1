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
    /// Params for Censtar.
    /// </summary>
    public class CenstarParams : ParamsBase, ICenstarParams
    {
        private readonly ValidatableValue<UInt32?> m_ControlChannel = new ValidatableValue<uint?>();

        /// <summary>
        /// Initializes feature instance.
        /// </summary>
        public CenstarParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        {
        }

        #region ICenstarParams members

        /// <summary>
        /// Gets ControlChannel.
        /// </summary>
        public IValidatableValue<UInt32?> ControlChannel
        {
            get { return m_ControlChannel; }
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
            var TryGetCenstarParams = GkFuelPump.GetCenstarParams();
            if (null == TryGetCenstarParams)
            {
                return;
            }

            // Update parameters in UI.
            TryGetCenstarParams.GetControlChannel(m_ControlChannel);
        }

        /// <summary>
        /// Gets validators for this instance.
        /// </summary>
        /// <returns>List of validators for this instance.</returns>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[]
            {
                m_ControlChannel,
            };
        }

        #endregion

        /// <summary>
        /// Sets Control channel.
        /// </summary>
        /// <param name="ControlChannel">New value of Control channel.</param>
        /// <returns>Result of operation.</returns>
        public Result SetControlChannel(UInt32? ControlChannel)
        {
            if (!ControlChannel.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.CenstarSetControlChannel(Id, ControlChannel.Value);
        }
    }
}
