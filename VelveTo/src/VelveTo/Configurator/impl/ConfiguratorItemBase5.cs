/*
 * Abstract base for configurator items that keeps validation and object error lists and leaves the
 * four state queries to subclasses, which can use one helper to write a flag only after a
 * successful result.
 */
using System.Collections.Generic;

using CoreCs;

using CoreCli;
using CoreCs.BaseTypes;

using LibCoreCli;

namespace VelveTo.Configurator.impl
{
    abstract internal class ConfiguratorItemBase5 :
        IGkConfiguratorItem
    {
        #region IGkConfiguratorItem errors
        protected IList<Result> ValidationResults = new List<Result>();
        public abstract IList<Result> GetErrors();
        protected IList<Result> m_ObjectErrors = new List<Result>();

        public abstract Result IsDeleted(IUpdatableValue<bool?> Value);
        public abstract Result CanRemove(IUpdatableValue<bool?> Value);
        public abstract Result IsAdded(IUpdatableValue<bool?> Value);
        public abstract Result IsChanged(IUpdatableValue<bool?> Value);

        /// <summary>
        /// Writes NewValue into Value only when Res converts to true; on failure Value is left
        /// untouched, and the same Res is passed back either way.
        /// </summary>
        protected bool UpdateOnlyValue(IUpdatableValue<bool?> Value, Result Res, bool NewValue)
        {
            if (Res)
            {
                Value.UpdateValue(NewValue, true, true, false, null);
            }

            return Res;
        }
        #endregion
    }
}
