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
    /// The params of BlueSky.
    /// </summary>
    public class BlueSkyParams : ParamsBase, IBlueSkyParams
    {
        private readonly ValidatableValue<Boolean?> m_IsNozzleSensorInstalled = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_IsOrderDoze = new ValidatableValue<Boolean?>();

        /// <summary>
        /// Initializes feature instance.
        /// </summary>
        public BlueSkyParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        {
        }

        #region IBlueSkyParams members

        /// <summary>
        /// Gets Is nozzle sensor installed flag.
        /// </summary>
        public IValidatableValue<Boolean?> IsNozzleSensorInstalled
        {
            get { return m_IsNozzleSensorInstalled; }
        }

        /// <summary>
        /// Gets Is order doze.
        /// </summary>
        public IValidatableValue<Boolean?> IsOrderDoze
        {
            get { return m_IsOrderDoze; }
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
            var TryGetBlueSkyParams = GkFuelPump.GetBlueSkyParams();
            if (null == TryGetBlueSkyParams)
            {
                return;
            }

            // Update parameters in UI.
            TryGetBlueSkyParams.GetIsNozzleSensorInstalled(m_IsNozzleSensorInstalled);
            TryGetBlueSkyParams.GetIsOrderDoze(m_IsOrderDoze);
        }
        /// <summary>
        /// Gets validators for this instance.
        /// </summary>
        /// <returns>List of validators for this instance.</returns>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[] { m_IsNozzleSensorInstalled, m_IsOrderDoze };
        }
       
        /// <summary>
        /// Sets Is nozzle sensor installed flag.
        /// </summary>
        /// <param name="IsNozzleSensorInstalled">New value of Is nozzle sensor installed flag.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsNozzleSensorInstalled(Boolean? IsNozzleSensorInstalled)
        {
            if (!IsNozzleSensorInstalled.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.BlueSkySetIsNozzleSensorInstalled(Id, IsNozzleSensorInstalled.Value);
        }

        /// <summary>
        /// Sets Is order doze.
        /// </summary>
        /// <param name="IsOrderDoze">New value of Is order doze flag.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsOrderDoze(Boolean? IsOrderDoze)
        {
            if (!IsOrderDoze.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.BlueSkySetIsOrderDoze(Id, IsOrderDoze.Value);
        }

        #endregion
    }
}
