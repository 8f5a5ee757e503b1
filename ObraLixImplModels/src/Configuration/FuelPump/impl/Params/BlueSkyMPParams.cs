namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    using System.Collections.Generic;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator;
    using VelveTo.ConfiguratorV2;
    using ObraLix.Models.Configuration.FuelPump.Params;

    /// <summary>
    /// The params of BlueSkyMP.
    /// </summary>
    public class BlueSkyMPParams : ParamsBase, IBlueSkyMPParams
    {
        /// <summary>
        /// The Is new firmfare.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsNewFirmfare = new ValidatableValue<bool?>();

        /// <summary>
        /// IsNeedCtrlBeforeDose
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsNeedCtrlBeforeDose = new ValidatableValue<bool?>();

        /// <summary>
        /// The Set_is_need_ctrl_before_start
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsNeedCtrlBeforeStart = new ValidatableValue<bool?>();

        /// <summary>
        /// The Is disable set price.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsDisableSetPrice = new ValidatableValue<bool?>();

        /// <summary>
        /// The Is Allow SetPrice On NozzleUp.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsAllowSetPriceOnNozzleUp = new ValidatableValue<bool?>();

        /// <summary>
        /// The Set is set doze must on nozzle down
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsSetDozeMustOnNozzleDown = new ValidatableValue<bool?>();

        /// <summary>
        /// Initializes feature instance.
        /// </summary>
        public BlueSkyMPParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        {
        }

        #region IBlueSkyMPParams members

        /// <summary>
        /// Gets Is new firmfare flag.
        /// </summary>
        public IValidatableValue<bool?> IsNewFirmfare
        {
            get { return m_IsNewFirmfare; }
        }

        /// <summary>
        /// Gets Is need ctrl before dose.
        /// </summary>
        public IValidatableValue<bool?> IsNeedCtrlBeforeDose
        {
            get { return m_IsNeedCtrlBeforeDose; }
        }

        /// <summary>
        /// Gets Is need ctrl before start flag.
        /// </summary>
        public IValidatableValue<bool?> IsNeedCtrlBeforeStart
        {
            get { return m_IsNeedCtrlBeforeStart; }
        }

        /// <summary>
        /// Gets Is disable set price flag.
        /// </summary>
        public IValidatableValue<bool?> IsDisableSetPrice
        {
            get { return m_IsDisableSetPrice; }
        }

        /// <summary>
        /// Gets Is Allow SetPrice On NozzleUp.
        /// </summary>
        public IValidatableValue<bool?> IsAllowSetPriceOnNozzleUp
        {
            get { return m_IsAllowSetPriceOnNozzleUp; }
        }

        /// <summary>
        /// Gets Is Need set doze flag.
        /// </summary>
        public IValidatableValue<bool?> IsSetDozeMustOnNozzleDown
        {
            get { return m_IsSetDozeMustOnNozzleDown; }
        }

        #endregion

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

            // Fetch Item.
            var TryGetBlueSkyMPParams = GkFuelPump.GetBlueSkyMPParams();
            if (null == TryGetBlueSkyMPParams)
            {
                return;
            }

            // Update parameters in UI.
            TryGetBlueSkyMPParams.GetIsNewFirmfare(m_IsNewFirmfare);
            TryGetBlueSkyMPParams.GetIsNeedCtrlBeforeDose(m_IsNeedCtrlBeforeDose);
            TryGetBlueSkyMPParams.GetIsNeedCtrlBeforeStart(m_IsNeedCtrlBeforeStart);
            TryGetBlueSkyMPParams.GetIsDisableSetPrice(m_IsDisableSetPrice);
            TryGetBlueSkyMPParams.GetIsAllowSetPriceOnNozzleUp(m_IsAllowSetPriceOnNozzleUp);
            TryGetBlueSkyMPParams.GetIsSetDozeMustOnNozzleDown(m_IsSetDozeMustOnNozzleDown);
        }

        /// <summary>
        /// Gets validators for this instance.
        /// </summary>
        /// <returns>List of validators for this instance.</returns>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[]
            {
                m_IsNewFirmfare, 
                m_IsNeedCtrlBeforeDose, 
                m_IsNeedCtrlBeforeStart, 
                m_IsDisableSetPrice, 
                m_IsAllowSetPriceOnNozzleUp, 
                m_IsSetDozeMustOnNozzleDown
            };
        }

#region Setters

        /// <summary>
        /// Sets IsNewFirmfare flag.
        /// </summary>
        /// <param name="IsNewFirmfare">New value of IsNewFirmfare.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsNewFirmfare(bool? IsNewFirmfare)
        {
            if (!IsNewFirmfare.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.BlueSkyMPSetIsNewFirmfare(Id, IsNewFirmfare.Value);
        }

        /// <summary>
        /// Sets IsNeedCtrlBeforeDose.
        /// </summary>
        /// <param name="IsNeedCtrlBeforeDose">New value of IsNeedCtrlBeforeDose flag.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsNeedCtrlBeforeDose(bool? IsNeedCtrlBeforeDose)
        {
            if (!IsNeedCtrlBeforeDose.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.BlueSkyMPSetIsNeedCtrlBeforeDose(Id, IsNeedCtrlBeforeDose.Value);
        }

        /// <summary>
        /// Sets IsNeedCtrlBeforeStart flag.
        /// </summary>
        /// <param name="IsNeedCtrlBeforeStart">New value of IsNeedCtrlBeforeStart flag.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsNeedCtrlBeforeStart(bool? IsNeedCtrlBeforeStart)
        {
            if (!IsNeedCtrlBeforeStart.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.BlueSkyMPSetIsNeedCtrlBeforeStart(Id, IsNeedCtrlBeforeStart.Value);
        }

        /// <summary>
        /// Sets IsDisableSetPrice flag.
        /// </summary>
        /// <param name="IsDisableSetPrice">New value of IsDisableSetPrice flag.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsDisableSetPrice(bool? IsDisableSetPrice)
        {
            if (!IsDisableSetPrice.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.BlueSkyMPSetIsDisableSetPrice(Id, IsDisableSetPrice.Value);
        }

        /// <summary>
        /// Sets IsAllowSetPriceOnNozzleUp flag.
        /// </summary>
        /// <param name="IsAllowSetPriceOnNozzleUp">New value of IsAllowSetPriceOnNozzleUp flag.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsAllowSetPriceOnNozzleUp(bool? IsAllowSetPriceOnNozzleUp)
        {
            if (!IsAllowSetPriceOnNozzleUp.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.BlueSkyMPSetIsAllowSetPriceOnNozzleUp(Id, IsAllowSetPriceOnNozzleUp.Value);
        }

        /// <summary>
        /// Sets IsSetDozeMustOnNozzleDown.
        /// </summary>
        /// <param name="IsSetDozeMustOnNozzleDown">New value of IsSetDozeMustOnNozzleDown.</param>
        /// <returns>Result of operation.</returns>
        public Result SetIsSetDozeMustOnNozzleDown(bool? IsSetDozeMustOnNozzleDown)
        {
            if (!IsSetDozeMustOnNozzleDown.HasValue)
            {
                return ResCode.BadParam;
            }
            return m_GkPumpConfigurator.BlueSkyMPSetIsSetDozeMustOnNozzleDown(Id, IsSetDozeMustOnNozzleDown.Value);
        }
#endregion

    }
}
