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
    /// Params for Azt2N.
    /// </summary>
    public class Azt2NParams : ParamsBase, IAzt2NParams
    {
        private readonly ValidatableValue<UInt32?> m_AfterStopDelay = new ValidatableValue<uint?>();

        private readonly ValidatableValue<Boolean?> m_IsAgat = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_IsDontSendForceStart = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_IsDontWaitForNozzleToEnd = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<Boolean?> m_IsDontWaitForNozzleToStart = new ValidatableValue<Boolean?>();
        private readonly ValidatableValue<UInt32?> m_VolumeDigits = new ValidatableValue<UInt32?>();
        private readonly ValidatableValue<Boolean?> m_IsDisablePause = new ValidatableValue<Boolean?>();

        /// <summary>
        /// Initializes feature instance.
        /// </summary>
        public Azt2NParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        {
        }

        #region IAzt2NParams members

        /// <summary>
        /// Gets VolumeDigits.
        /// </summary>
        public IValidatableValue<UInt32?> VolumeDigits
        {
            get { return m_VolumeDigits; }
        }

        /// <summary>
        /// Sets Volume digits.
        /// </summary>
        /// <param name="VolumeDigits">New Volume digits.</param>
        /// <returns>Result of operation.</returns>
        public Result SetVolumeDigits(UInt32? VolumeDigits)
        {
            if (!VolumeDigits.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.Azt2NSetVolumeDigits(Id, VolumeDigits.Value);
        }

        /// <summary>
        /// Gets IsAgat.
        /// </summary>
        public IValidatableValue<Boolean?> IsAgat
        {
            get { return m_IsAgat; }
        }

        /// <summary>
        /// Sets Is agat.
        /// </summary>
        /// <param name="IsAgat">New value of Is agat.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsAgat(Boolean? IsAgat)
        {
            if (!IsAgat.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.Azt2NSetIsAgat(Id, IsAgat.Value);
        }

        /// <summary>
        /// Gets Is dont wait for nozzle to start.
        /// </summary>
        public IValidatableValue<bool?> IsDontWaitForNozzleToStart
        {
            get { return m_IsDontWaitForNozzleToStart; }
        }

        /// <summary>
        /// Sets Is dont wait for nozzle to start.
        /// </summary>
        /// <param name="IsDontWaitForNozzleToStart">New value of Is dont wait for nozzle to start.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsDontWaitForNozzleToStart(bool? IsDontWaitForNozzleToStart)
        {
            if (!IsDontWaitForNozzleToStart.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.Azt2NSetIsDontWaitForNozzleToStart(Id, IsDontWaitForNozzleToStart.Value);
        }

        /// <summary>
        /// Gets Is dont wait for nozzle to end.
        /// </summary>
        public IValidatableValue<Boolean?> IsDontWaitForNozzleToEnd
        {
            get { return m_IsDontWaitForNozzleToEnd; }
        }

        /// <summary>
        /// Sets Is dont wait for nozzle to end.
        /// </summary>
        /// <param name="IsDontWaitForNozzleToEnd">New value of Is dont wait for nozzle to end.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsDontWaitForNozzleToEnd(bool? IsDontWaitForNozzleToEnd)
        {
            if (!IsDontWaitForNozzleToEnd.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.Azt2NSetIsDontWaitForNozzleToEnd(Id, IsDontWaitForNozzleToEnd.Value);
        }

        /// <summary>
        /// Gets Is dont send force start.
        /// </summary>
        public IValidatableValue<Boolean?> IsDontSendForceStart
        {
            get { return m_IsDontSendForceStart; }
        }

        /// <summary>
        /// Sets Is dont send force start.
        /// </summary>
        /// <param name="IsDontSendForceStart">New value of Is dont send force start.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsDontSendForceStart(Boolean? IsDontSendForceStart)
        {
            if (!IsDontSendForceStart.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.Azt2NSetIsDontSendForceStart(Id, IsDontSendForceStart.Value);
        }

        /// <summary>
        /// Gets After stop delay.
        /// </summary>
        public IValidatableValue<UInt32?> AfterStopDelay
        {
            get { return m_AfterStopDelay; }
        }

        /// <summary>
        /// Sets After stop delay.
        /// </summary>
        /// <param name="AfterStopDelay">New value of After stop delay.</param>
        /// <returns>Result of operation.</returns>
        public Result SetAfterStopDelay(UInt32? AfterStopDelay)
        {
            if (!AfterStopDelay.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.Azt2NSetAfterStopDelay(Id, AfterStopDelay.Value);
        }

        /// <summary>
        /// Gets IsDisablePause flag.
        /// </summary>
        public IValidatableValue<Boolean?> IsDisablePause
        {
            get { return m_IsDisablePause; }
        }

        /// <summary>
        /// Sets IsDisablePause flag.
        /// </summary>
        /// <param name="DisablePause">New value of IsDisablePause.</param>
        /// <returns>Result of operation.</returns>
        public Result SetDisablePause(Boolean? DisablePause)
        {
            if (!DisablePause.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.Azt2NSetDisablePause(Id, DisablePause.Value);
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
            var TryGetAzt2NParams = GkFuelPump.GetAzt2NParams();
            if (null == TryGetAzt2NParams)
            {
                return;
            }

            // Update parameters in UI.
            TryGetAzt2NParams.GetVolumeDigits(m_VolumeDigits);
            TryGetAzt2NParams.GetIsAgat(m_IsAgat);
            TryGetAzt2NParams.GetIsDontWaitForNozzleToStart(m_IsDontWaitForNozzleToStart);
            TryGetAzt2NParams.GetIsDontWaitForNozzleToEnd(m_IsDontWaitForNozzleToEnd);
            TryGetAzt2NParams.GetIsDontSendForceStart(m_IsDontSendForceStart);
            TryGetAzt2NParams.GetAfterStopDelay(m_AfterStopDelay);
            TryGetAzt2NParams.GetDisablePause(m_IsDisablePause);
        }

        /// <summary>
        /// Gets validators for this instance.
        /// </summary>
        /// <returns>List of validators for this instance.</returns>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[]
            {
                m_AfterStopDelay,
                m_IsAgat,
                m_IsDontSendForceStart,
                m_IsDontWaitForNozzleToEnd,
                m_IsDontWaitForNozzleToStart,
                m_VolumeDigits,
                m_IsDisablePause,
            };
        }

        #endregion
    }
}
