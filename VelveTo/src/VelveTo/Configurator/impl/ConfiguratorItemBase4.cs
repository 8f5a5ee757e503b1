/*
 * Shared base for configurator items that keeps two result lists and leaves error reporting and
 * the deleted, removable, added and changed queries to subclasses. UpdateOnlyValue lets those
 * queries write a freshly computed flag into an updatable value only when the accompanying Result
 * is successful. A failed Result leaves the caller's previous value untouched and is still
 * returned, so the failure reaches the caller either way.
 */
using System.Collections.Generic;

using LibCoreCli;
using VelveTo.Common;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.BaseTypes;
using CoreCs;
using CoreCli;

using Selsavio.Cfg.Configurator.Validated;

using System.Runtime.InteropServices;

namespace VelveTo.Configurator.impl
{
    abstract class ConfiguratorItemBase4 : IGkConfiguratorItem
    {
        protected IList<Result> Results;
        protected IList<Result> m_ObjectErrors;
        public abstract IList<Result> GetErrors();
        public abstract Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value);

        public ConfiguratorItemBase4()
        {
            Results = new List<Result>();
            m_ObjectErrors = new List<Result>();
        }

        /// <summary>
        /// The return value and NewValue are both marshalled as one-byte booleans.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<bool?> Value, Result Res, [MarshalAs(UnmanagedType.U1)] bool NewValue)
        {
            // Result is tested through its own conversion to bool, and a false Result skips the
            // update entirely.
            if (Res)
            {
                bool? NullableValue = NewValue;
                Value.UpdateValue(NullableValue, true);
            }
            return Res;
        }
    }
}
