/*
 * Mirrors four boolean UNSG settings of one pump: gas cylinder fueling, not sending the start
 * command, syncing the nozzle with the weight machine, and the Panoil workaround. UpdateImpl
 * fetches the pump and reads all four from its UNSG params into local holders. Each setter
 * forwards one non-null value to the configurator under the pump Id. The setters leave the holders
 * unchanged, so values refresh only on the next update.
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
    public class UNSGParams : ParamsBase, IUNSGParams
    {
        /// <summary>
        /// Each holder is exposed read-only through the property of the same name without the m_
        /// prefix. UpdateImpl fills it in place.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsGasCylinderFueling = new ValidatableValue<bool?>();
        
        private readonly ValidatableValue<bool?> m_IsDoNotSendStartCmd = new ValidatableValue<bool?>();
        
        private readonly ValidatableValue<bool?> m_IsSynchNozzleWithWeightMachine = new ValidatableValue<bool?>();
        
        private readonly ValidatableValue<bool?> m_IsPanoilWorkaround = new ValidatableValue<bool?>();
        
        public UNSGParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
            : base(PumpId, GkPumpConfigurator)
        { }

        public IValidatableValue<bool?> IsGasCylinderFueling { get { return m_IsGasCylinderFueling; } }

        public Result SetIsGasCylinderFueling(bool? IsGasCylinderFueling)
        {
            // Null returns InvalidParameter without calling the configurator; all four setters
            // share this check.
            if(IsGasCylinderFueling == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.UNSGSetIsGasCylinderFueling(Id, (bool)IsGasCylinderFueling);
        }

        public IValidatableValue<bool?> IsDoNotSendStartCmd { get { return m_IsDoNotSendStartCmd; } }

        public Result SetIsDoNotSendStartCmd(bool? IsDoNotSendStartCmd)
        {
            if(IsDoNotSendStartCmd == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.UNSGSetIsDoNotSendStartCmd(Id, (bool)IsDoNotSendStartCmd);
        }

        public IValidatableValue<bool?> IsSynchNozzleWithWeightMachine { get { return m_IsSynchNozzleWithWeightMachine; } }

        public Result SetIsSynchNozzleWithWeightMachine(bool? IsSynchNozzleWithWeightMachine)
        {
            if(IsSynchNozzleWithWeightMachine == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.UNSGSetIsSynchNozzleWithWeightMachine(Id, (bool)IsSynchNozzleWithWeightMachine);
        }

        public IValidatableValue<bool?> IsPanoilWorkaround { get { return m_IsPanoilWorkaround; } }

        public Result SetIsPanoilWorkaround(bool? IsPanoilWorkaround)
        {
            if(IsPanoilWorkaround == null)
                return ResCode.InvalidParameter;
            return m_GkPumpConfigurator.UNSGSetIsPanoilWorkaround(Id, (bool)IsPanoilWorkaround);
        }

        /// <summary>
        /// Реальное обновление модели фетчем из fuel pump configurator
        /// </summary>
        protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
        {
            var pump = ItemSource.FetchItem(Id) as IGkFuelPump;
            // If the fetch result is missing or is not an IGkFuelPump, the update stops and
            // earlier values stay.
            if (pump == null) return;
            var UNSG = pump.GetUNSGParams();
            // Pumps without UNSG params also keep their previous values.
            if(UNSG == null) return;
            UNSG.GetIsGasCylinderFueling(m_IsGasCylinderFueling);
            UNSG.GetIsDoNotSendStartCmd(m_IsDoNotSendStartCmd);
            UNSG.GetIsSynchNozzleWithWeightMachine(m_IsSynchNozzleWithWeightMachine);
            UNSG.GetIsPanoilWorkaround(m_IsPanoilWorkaround);
        }

        public override IEnumerable<IValidatable> GetValidators()
        {
            // The fourth entry goes through the IsPanoilWorkaround property, which returns the
            // same m_IsPanoilWorkaround object, so all four holders are validated.
            return new IValidatable[] { m_IsGasCylinderFueling,m_IsDoNotSendStartCmd,m_IsSynchNozzleWithWeightMachine,IsPanoilWorkaround };
        }

    }
}
