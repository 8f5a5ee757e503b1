/*
 * Shared base for editable configurator entries. The added, deleted, changed and removable flags
 * come through nullable updatable holders, each with a Result; errors come back as a list.
 */
#region using
using System.Collections.Generic;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using LibCoreCli;
using VelveTo.Common;
#endregion using


namespace VelveTo.Configurator {
  public interface IGkConfiguratorItem : IGkItem {
    Result IsDeleted(IUpdatableValue<bool?> Value);
    Result CanRemove(IUpdatableValue<bool?> Value);
    Result IsAdded(IUpdatableValue<bool?> Value);
    Result IsChanged(IUpdatableValue<bool?> Value);
    IList<Result> GetErrors();
  }
}
