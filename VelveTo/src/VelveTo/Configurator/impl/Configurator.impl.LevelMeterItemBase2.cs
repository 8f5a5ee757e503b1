/*
 * Provides the abstract base for level-meter channel wrappers. It declares the query methods every
 * IGkConfiguratorItem must answer: errors, deleted, removable, added and changed. It also creates
 * empty LevelMeterResults and object-error lists. Subclasses can call UpdateOnlyValue to store a
 * query's boolean answer only after a successful Result.
 */
using System;
using System.Collections.Generic;
using LibCoreCli;
using CoreCli;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.impl
{
abstract class LevelMeterItemBase2 : IGkConfiguratorItem
{
    protected System.Collections.Generic.IList<CoreCli.Result> LevelMeterResults;
    protected System.Collections.Generic.IList<CoreCli.Result> m_ObjectErrors;
    public abstract System.Collections.Generic.IList<CoreCli.Result> GetErrors();
    public abstract CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value);
    public abstract CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value);
    public abstract CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value);
    public abstract CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value);
    public LevelMeterItemBase2() : base()
    {
        this.LevelMeterResults = new System.Collections.Generic.List<CoreCli.Result>();
        m_ObjectErrors = new System.Collections.Generic.List<CoreCli.Result>();
    }
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    protected System.Boolean UpdateOnlyValue(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value, CoreCli.Result Res, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean NewValue)
    {
        if (Res)
        {
            System.Nullable<System.Boolean> NullableValue = NewValue;
            Value.UpdateValue(NullableValue, true, true, false, (System.Collections.Generic.IList<CoreCli.Result>)null);
        }
        return Res;
    }
}
}
