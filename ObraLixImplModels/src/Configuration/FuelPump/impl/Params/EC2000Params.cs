/*
 * Keeps one pump's EC2000 settings, a money divisor and three flags, as validatable values. Set
 * methods write through the shared pump configurator, keyed by this pump's Id, and hand back its
 * Result. The local fields are only refreshed when UpdateImpl reads the pump's EC2000 parameter
 * object. GetValidators exposes all four fields for checking.
 */
using System.Collections.Generic;
using LibCoreCli;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPump.Params;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using CoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class EC2000Params: ParamsBase, IEC2000Params
    {
        #region Variables
        /// <summary>
        /// The values are nullable so that a field can hold no value until UpdateImpl has filled
        /// it.
        /// </summary>
        private readonly ValidatableValue<uint?> m_CurDataMoneyDivisor = new ValidatableValue<uint?>();
        private readonly ValidatableValue<bool?> m_IsCurDataInMoney = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsIgnoreNozzle = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsIgnoreFinalSum = new ValidatableValue<bool?>();
        #endregion

        public EC2000Params(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
        {
        }

        #region Value Accessors
        public IValidatableValue<uint?> CurDataMoneyDivisor { get { return m_CurDataMoneyDivisor; } }
        public Result SetCurDataMoneyDivisor(uint? CurDataMoneyDivisor)
        {
            // Null is turned into ResCode.DbNullValue before reaching the configurator. The
            // configurator therefore only ever receives a concrete uint or bool, here and in the
            // other three setters.
            if (!CurDataMoneyDivisor.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.EC2000SetCurDataMoneyDivisor(Id, CurDataMoneyDivisor.Value);
        }

        public IValidatableValue<bool?> IsCurDataInMoney { get { return m_IsCurDataInMoney; } }
        public Result SetIsCurDataInMoney(bool? IsCurDataInMoney)
        {
            if (!IsCurDataInMoney.HasValue) return ResCode.DbNullValue;
            // Success does not update m_IsCurDataInMoney. The property shows the new value only
            // after the next UpdateImpl.
            return m_GkPumpConfigurator.EC2000SetIsCurDataInMoney(Id, IsCurDataInMoney.Value);
        }

        public IValidatableValue<bool?> IsIgnoreNozzle { get { return m_IsIgnoreNozzle; } }
        public Result SetIsIgnoreNozzle(bool? IsIgnoreNozzle)
        {
            if (!IsIgnoreNozzle.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.EC2000SetIsIgnoreNozzle(Id, IsIgnoreNozzle.Value);
        }

        public IValidatableValue<bool?> IsIgnoreFinalSum { get { return m_IsIgnoreFinalSum; } }
        public Result SetIsIgnoreFinalSum(bool? IsIgnoreFinalSum)
        {
            if (!IsIgnoreFinalSum.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.EC2000SetIsIgnoreFinalSum(Id, IsIgnoreFinalSum.Value);
        }
        #endregion

        /// <summary>
        /// Fetches this pump from the given source and copies each EC2000 value into its field. A
        /// missing pump, a non-IGkFuelPump item or absent EC2000 parameters leave all four fields
        /// untouched.
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var gkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (gkFuelPump == null) return;
            var gkParams = gkFuelPump.GetEC2000Params();
            if (gkParams == null) return;
            gkParams.GetCurDataMoneyDivisor(m_CurDataMoneyDivisor);
            gkParams.GetIsCurDataInMoney(m_IsCurDataInMoney);
            gkParams.GetIsIgnoreNozzle(m_IsIgnoreNozzle);
            gkParams.GetIsIgnoreFinalSum(m_IsIgnoreFinalSum);
        }

        /// <summary>
        /// Lists the same four fields that UpdateImpl fills. Keep both in step when adding a
        /// setting.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators() { return new IValidatable[] { m_CurDataMoneyDivisor, m_IsCurDataInMoney, m_IsIgnoreNozzle, m_IsIgnoreFinalSum }; }
    }
}
