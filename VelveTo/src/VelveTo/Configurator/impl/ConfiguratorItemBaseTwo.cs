/*
 * Second configurator item base with the same layout as the others. It has result and object error
 * lists, abstract queries for errors and for the deleted, removable, added and changed states, and
 * an update helper. The helper stores a new flag into an updatable value only when the given
 * Result converts to true, and it returns that Result whether or not it stored anything.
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
    abstract class ConfiguratorItemBaseTwo : IGkConfiguratorItem
    {
        protected IList<Result> m_ObjectErrors;
        protected IList<Result> Results;
        public abstract IList<Result> GetErrors();
        public abstract Result IsDeleted(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result CanRemove(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result IsAdded(LibCoreCli.IUpdatableValue<bool?> Value);
        public abstract Result IsChanged(LibCoreCli.IUpdatableValue<bool?> Value);

        public ConfiguratorItemBaseTwo()
        {
            Results = new List<Result>();
            m_ObjectErrors = new List<Result>();
        }

        /// <summary>
        /// Both the returned flag and NewValue cross the interop boundary as one-byte booleans.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool UpdateOnlyValue(LibCoreCli.IUpdatableValue<bool?> Value, Result Res, [MarshalAs(UnmanagedType.U1)] bool NewValue)
        {
            // On a failed Result the target value keeps whatever it held before this call.
            if (Res)
            {
                bool? NullableValue = NewValue;
                Value.UpdateValue(NullableValue, true);
            }
            return Res;
        }
    }
}
