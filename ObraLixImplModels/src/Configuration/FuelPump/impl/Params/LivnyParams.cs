/*
 * Holds four Livny switches of one pump as nullable validatable flags and passes edits on to the
 * pump configurator. UpdateImpl fetches the pump by Id, takes its Livny parameter block and has
 * each getter fill the matching flag object in place. Each Set method returns NOT_VALSPECIFIED for
 * a null argument and otherwise returns the configurator's Result. It does not write the local
 * flag, which changes only on the next update.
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
    public class LivnyParams : ParamsBase, ILivnyParams
    {
        #region Private members
        /// <summary>
        /// Each flag is a bool?, which permits an unset value. The readonly objects are filled in
        /// place and never replaced, so bindings to them stay valid.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsDontSendResumeOnMotor = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsIgnoreNozzleSensor = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsSendOrderOnDownNozzle = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsInverseNozzle = new ValidatableValue<bool?>();
        #endregion Private members

        #region Construction
        public LivnyParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        {
        }
        #endregion Construction

        #region ILivnyParams implementation
        public IValidatableValue<bool?> IsIgnoreNozzleSensor
        {
            get { return m_IsIgnoreNozzleSensor; }
        }

        /// <summary>
        /// For example, SetIsIgnoreNozzleSensor(null) makes no configurator call and returns
        /// NOT_VALSPECIFIED, while SetIsIgnoreNozzleSensor(true) sends true for this pump's Id.
        /// </summary>
        public Result SetIsIgnoreNozzleSensor(bool? IsIgnoreNozzleSensor)
        {
            if (!IsIgnoreNozzleSensor.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.LivnySetIsIgnoreNozzleSensor(Id, IsIgnoreNozzleSensor.Value);
        }

        public IValidatableValue<bool?> IsDontSendResumeOnMotor
        {
            get { return m_IsDontSendResumeOnMotor; }
        }

        /// <summary>
        /// Follows the same pattern as the other setters: reject null, otherwise forward the value
        /// with this pump's Id.
        /// </summary>
        public Result SetIsDontSendResumeOnMotor(bool? IsDontSendResumeOnMotor)
        {
            if (!IsDontSendResumeOnMotor.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.LivnySetIsDontSendResumeOnMotor(Id, IsDontSendResumeOnMotor.Value);
        }

        public IValidatableValue<bool?> IsSendOrderOnDownNozzle
        {
            get { return m_IsSendOrderOnDownNozzle; }
        }

        public Result SetIsSendOrderOnDownNozzle(bool? IsSendOrderOnDownNozzle)
        {
            if (!IsSendOrderOnDownNozzle.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.LivnySetIsSendOrderOnDownNozzle(Id, IsSendOrderOnDownNozzle.Value);
        }

        public IValidatableValue<bool?> IsInverseNozzle
        {
            get { return m_IsInverseNozzle; }
        }

        public Result SetIsInverseNozzle(bool? IsInverseNozzle)
        {
            if (!IsInverseNozzle.HasValue)
                return ResCode.NOT_VALSPECIFIED;
            return m_GkPumpConfigurator.LivnySetIsInverseNozzle(Id, IsInverseNozzle.Value);
        }
        #endregion ILivnyParams implementation

        #region ParamsBase overrides
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            // A missing pump, an item that is not an IGkFuelPump, or a missing Livny block ends
            // the update with no flag changed.
            var gk_pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (null == gk_pump) return;

            var gk_livny_params = gk_pump.GetLivnyParams();
            if (null == gk_livny_params) return;

            gk_livny_params.GetIsIgnoreNozzleSensor(m_IsIgnoreNozzleSensor);
            gk_livny_params.GetIsDontSendResumeOnMotor(m_IsDontSendResumeOnMotor);
            gk_livny_params.GetIsSendOrderOnDownNozzle(m_IsSendOrderOnDownNozzle);
            gk_livny_params.GetIsInverseNozzle(m_IsInverseNozzle);
        }

        /// <summary>
        /// Returns all four flags in an order that differs from the field declarations, in a new
        /// array on each call.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[]
                       {
                           m_IsDontSendResumeOnMotor,
                           m_IsIgnoreNozzleSensor,
                           m_IsSendOrderOnDownNozzle,
                           m_IsInverseNozzle
                       };
        }
        #endregion ParamsBase overrides
    }
}
