/*
 * Wraps one fuel tank by its Id. The abstract base builds two empty result lists and a helper that
 * copies a new flag into an updatable value only when the matching result succeeded. The concrete
 * class stores the tank Id that callers set and returns it unchanged.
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
    internal abstract class FuelTankItemBaseCli : IGkConfiguratorItem
    {
        protected IList<Result>             ValidationErrors;
        protected IList<Result>             m_ObjectErrors;

        public abstract IList<Result> GetErrors();
        public abstract Result IsDeleted(IUpdatableValue<bool?> Value);
        public abstract Result CanRemove(IUpdatableValue<bool?> Value);
        public abstract Result IsAdded(IUpdatableValue<bool?> Value);
        public abstract Result IsChanged(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Example: a failed Res leaves Value as it was and returns false, while a successful one
        /// with NewValue false stores false and returns true.
        /// </summary>
        protected bool UpdateOnlyValue(IUpdatableValue<bool?> Value, Result Res, bool NewValue)
        {
            if (Res)
            {
                Value.UpdateValue(NewValue, true, true, false, null);
            }

            return Res;
        }

        public FuelTankItemBaseCli()
        {
            ValidationErrors                = new List<Result>();
            m_ObjectErrors                  = new List<Result>();
        }
    }

    internal partial class CFuelTankCli : FuelTankItemBaseCli, IGkFuelTank
    {
        private IList<Result>              m_Errors;
        private Id<CFuelTank>              m_Id;
        private CAgentConfiguratorCli      m_Configurator;
        private unsafe IFuelTankConfigurator* m_NativeConfigurator;

        public void SetId(Id<CFuelTank> Id)
        {
            m_Id           = Id;
        }

        /// <summary>
        /// Id values accept null, as the channel configurator's locals show, so this returns null
        /// until SetId has run.
        /// </summary>
        public virtual Id<CFuelTank> GetId()
        {
            return m_Id;
        }

    }
}
