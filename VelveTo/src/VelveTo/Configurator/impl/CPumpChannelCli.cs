/*
 * Wraps one pump channel for editing. The abstract base creates two empty result lists and a
 * helper that writes a flag into an updatable value only after a successful call. The concrete
 * class keeps the channel Id it is bound to, and SetId retargets the same object, so what it
 * reports follows the last Id set.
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
    internal abstract class PumpChannelItemBaseCli : IGkConfiguratorItem
    {
        protected IList<Result>             ValidationErrors;
        protected IList<Result>             m_ObjectErrors;

        public abstract IList<Result> GetErrors();
        public abstract Result IsDeleted(IUpdatableValue<bool?> Value);
        public abstract Result CanRemove(IUpdatableValue<bool?> Value);
        public abstract Result IsAdded(IUpdatableValue<bool?> Value);
        public abstract Result IsChanged(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Both lists are created empty here, so subclasses can add to them without a null check.
        /// </summary>
        public PumpChannelItemBaseCli()
        {
            ValidationErrors                = new List<Result>();
            m_ObjectErrors                  = new List<Result>();
        }

        /// <summary>
        /// Res converts to bool, so Value gets NewValue only on success and keeps its old content
        /// on failure; e.g. success with NewValue true stores true and returns true.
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

    internal partial class CPumpChannelCli : PumpChannelItemBaseCli, IGkFuelPumpChannel
    {
        private IList<Result>               m_Errors;

        private Id<CPumpChannel>            m_Id;
        private CAgentConfiguratorCli       m_Configurator;
        private unsafe IPumpChannelConfigurator * m_NativeConfigurator;

        /// <summary>
        /// Only the Id changes; the errors and native pointer stay as they were.
        /// </summary>
        public void SetId(Id<CPumpChannel> Id)
        {
            m_Id                = Id;
        }

    }
}
