/*
 * Provides the abstract base of CPayModeCli. It fixes the IGkConfiguratorItem contract of error
 * list plus deleted, removable, added and changed queries. It also sets up two empty lists,
 * PayModeResults and m_ObjectErrors. Subclasses can use UpdateOnlyValue to publish a query's
 * boolean result only when that query reported success.
 */
using System;
using System.Collections.Generic;
using LibCoreCli;
using CoreCli;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.impl
{
abstract class PayModeItemBase : IGkConfiguratorItem
{
    protected System.Collections.Generic.IList<CoreCli.Result> PayModeResults;
    protected System.Collections.Generic.IList<CoreCli.Result> m_ObjectErrors;
    public abstract System.Collections.Generic.IList<CoreCli.Result> GetErrors();
    public abstract CoreCli.Result IsDeleted(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value);
    public abstract CoreCli.Result CanRemove(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value);
    public abstract CoreCli.Result IsAdded(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value);
    public abstract CoreCli.Result IsChanged(LibCoreCli.IUpdatableValue<System.Nullable<System.Boolean>> Value);
    public PayModeItemBase() : base()
    {
        this.PayModeResults = new System.Collections.Generic.List<CoreCli.Result>();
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
