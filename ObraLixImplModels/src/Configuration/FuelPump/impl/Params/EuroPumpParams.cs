/*
 * Keeps one pump's EuroPump settings, a money divisor and three flags, as validatable values.
 * Writes go out through the shared configurator under this pump's Id, and the configurator's
 * Result is returned unchanged. The fields only reflect the pump after UpdateImpl has copied its
 * EuroPump parameters in. GetValidators returns those four fields.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FuelPump.Params;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using CoreCli;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
    public class EuroPumpParams: ParamsBase, IEuroPumpParams
    {
        #region Variables
        /// <summary>
        /// Readonly containers filled in place by UpdateImpl. Callers holding a property value see
        /// later refreshes without fetching it again.
        /// </summary>
        private readonly ValidatableValue<uint?> m_CurDataMoneyDivisor = new ValidatableValue<uint?>();
        private readonly ValidatableValue<bool?> m_IsIgnoreNozzle = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsIgnoreFinalSum = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsUsePriceLevel2 = new ValidatableValue<bool?>();
        #endregion

        public EuroPumpParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
        {
        }
        #region Value Accessors
        public IValidatableValue<uint?> CurDataMoneyDivisor { get { return m_CurDataMoneyDivisor; } }
        public Result SetCurDataMoneyDivisor(uint? CurDataMoneyDivisor)
        {
            // Passing null yields ResCode.DbNullValue and no configurator call. Any non-null uint,
            // including 0, is forwarded as is.
            if (!CurDataMoneyDivisor.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.EuroPumpSetCurDataMoneyDivisor(Id, CurDataMoneyDivisor.Value);
        }

        public IValidatableValue<bool?> IsIgnoreNozzle { get { return m_IsIgnoreNozzle; } }
        public Result SetIsIgnoreNozzle(bool? IsIgnoreNozzle)
        {
            if (!IsIgnoreNozzle.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.EuroPumpSetIsIgnoreNozzle(Id, IsIgnoreNozzle.Value);
        }

        public IValidatableValue<bool?> IsIgnoreFinalSum { get { return m_IsIgnoreFinalSum; } }
        public Result SetIsIgnoreFinalSum(bool? IsIgnoreFinalSum)
        {
            if (!IsIgnoreFinalSum.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.EuroPumpSetIsIgnoreFinalSum(Id, IsIgnoreFinalSum.Value);
        }

        /// <summary>
        /// Reads from the field set by UpdateImpl, not from the last value passed to
        /// SetIsUsePriceLevel2.
        /// </summary>
        public IValidatableValue<bool?> IsUsePriceLevel2 { get { return m_IsUsePriceLevel2; } }
        public Result SetIsUsePriceLevel2(bool? IsUsePriceLevel2)
        {
            if (!IsUsePriceLevel2.HasValue) return ResCode.DbNullValue;
            return m_GkPumpConfigurator.EuroPumpSetIsUsePriceLevel2(Id, IsUsePriceLevel2.Value);
        }
        #endregion

        /// <summary>
        /// Looks up this pump by Id and reads its EuroPump parameter object. If the item is absent,
        /// of another type, or lacks EuroPump parameters, the method stops and the fields keep
        /// their earlier values.
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var gkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
            if (gkFuelPump == null) return;
            var gkParams = gkFuelPump.GetEuroPumpParams();
            if (gkParams == null) return;
            gkParams.GetCurDataMoneyDivisor(m_CurDataMoneyDivisor);
            gkParams.GetIsIgnoreNozzle(m_IsIgnoreNozzle);
            gkParams.GetIsIgnoreFinalSum(m_IsIgnoreFinalSum);
            gkParams.GetIsUsePriceLevel2(m_IsUsePriceLevel2);
        }

        /// <summary>
        /// A fresh array on each call holds the four fields, matching the ones UpdateImpl fills.
        /// </summary>
        public override IEnumerable<IValidatable> GetValidators() { return new IValidatable[] { m_CurDataMoneyDivisor, m_IsIgnoreNozzle, m_IsIgnoreFinalSum, m_IsUsePriceLevel2 }; }
    }
}
