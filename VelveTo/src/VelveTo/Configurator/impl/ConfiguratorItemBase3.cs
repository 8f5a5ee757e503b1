/*
 * Shared base for configurator items: subclasses get two error lists, created empty so they are
 * never null, and a helper that writes a new flag into an updatable value only when a check result
 * succeeds.
 */
namespace VelveTo.Configurator.impl
{
  using System.Collections.Generic;
  using CoreCs.BaseTypes;
  using VelveTo.Configurator;
  using LibCoreCli;
  using CoreCli;

  internal abstract class ConfiguratorItemBase3 : IGkConfiguratorItem
  {
    protected IList<Result> ItemErrors;
    protected IList<Result> m_ObjectErrors;

    public abstract IList<Result> GetErrors();
    public abstract Result IsDeleted(IUpdatableValue<bool?> Value);
    public abstract Result CanRemove(IUpdatableValue<bool?> Value);
    public abstract Result IsAdded(IUpdatableValue<bool?> Value);
    public abstract Result IsChanged(IUpdatableValue<bool?> Value);

    /// <summary>
    /// Returns Res as a bool, so on failure Value keeps its old content and the caller still sees
    /// false.
    /// </summary>
    protected bool UpdateOnlyValue(IUpdatableValue<bool?> Value, Result Res, bool NewValue)
    {
      if (Res)
      {
        bool? NewNullableValue = NewValue;
        Value.UpdateValue(NewNullableValue, true, true, false, null);
      }
      return Res;
    }

    public ConfiguratorItemBase3()
    {
      ItemErrors = new List<Result>();
      m_ObjectErrors = new List<Result>();
    }
  }
}
