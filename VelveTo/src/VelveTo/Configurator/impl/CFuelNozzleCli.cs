/*
 * Wraps one fuel nozzle, identified by its pump's Id together with the nozzle's number on that
 * pump. The abstract base supplies two empty result lists and a helper that sets an updatable flag
 * only after a successful result. The concrete class stores the pump and nozzle identity from the
 * last SetId call and returns it on request.
 */
using System.Collections.Generic;

using CoreCs;
using LibCoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using CoreCli.Log;
using CoreCli;
using VelveTo.Configurator;

namespace VelveTo.Configurator.impl
{
    internal abstract class FuelNozzleItemBaseCli : IGkConfiguratorItem
    {
        protected IList<Result>             ValidationErrors;
        protected IList<Result>             m_ObjectErrors;

        public abstract IList<Result> GetErrors();
        public abstract Result IsDeleted(IUpdatableValue<bool?> Value);
        public abstract Result CanRemove(IUpdatableValue<bool?> Value);
        public abstract Result IsAdded(IUpdatableValue<bool?> Value);
        public abstract Result IsChanged(IUpdatableValue<bool?> Value);

        public FuelNozzleItemBaseCli()
        {
            ValidationErrors                = new List<Result>();
            m_ObjectErrors                  = new List<Result>();
        }

        /// <summary>
        /// The flag is written only when Res converts to true; on failure Value keeps its old
        /// content and false comes back.
        /// </summary>
        protected bool UpdateOnlyValue(IUpdatableValue<bool?> Value, Result Res, bool NewValue)
        {
            if (Res)
            {
                Value.UpdateValue(NewValue, true, true, false, null);
            }

            return Res;
        }
    }

    internal partial class CFuelNozzleCli : FuelNozzleItemBaseCli, IGkFuelNozzle
    {
        private Num<CNozzle>                m_Id;
        private Id<CPump>                   m_PumpId;
        private CFuelTankCli                m_FuelTank;
        private CAgentConfiguratorCli       m_Configurator;
        private unsafe IFuelPumpConfigurator * m_NativeConfigurator;
        private IList<Result>               m_Errors;

        /// <summary>
        /// The pump Id parameter has the field's name, so the this. prefix is what reaches the
        /// field; without it the parameter would be assigned to itself and the old pump Id would
        /// stay.
        /// </summary>
        public void SetId(Id<CPump> m_PumpId, Num<CNozzle> Id)
        {
            m_Id                 = Id;
            this.m_PumpId        = m_PumpId;
        }

        public virtual Num<CNozzle> GetId()
        {
            return m_Id;
        }

        public virtual Id<CPump> GetPumpId()
        {
            return m_PumpId;
        }
    }
}
