/*
 * Base for level meter items with the same shape as the general item base: both error lists start
 * empty, and UpdateOnlyValue stores the new flag only when Res converts to true.
 */
namespace VelveTo.Configurator.impl
{
  using System.Collections.Generic;
  using CoreCs.BaseTypes;
  using VelveTo.Configurator;
  using LibCoreCli;
  using CoreCli;

  internal abstract class LevelMeterItemBase : IGkConfiguratorItem
  {
    protected IList<Result> MeterItemErrors;
    protected IList<Result> m_ObjectErrors;

    public abstract IList<Result> GetErrors();
    public abstract Result IsDeleted(IUpdatableValue<bool?> Value);
    public abstract Result CanRemove(IUpdatableValue<bool?> Value);
    public abstract Result IsAdded(IUpdatableValue<bool?> Value);
    public abstract Result IsChanged(IUpdatableValue<bool?> Value);

    /// <summary>
    /// Example: a failed Res skips UpdateValue and returns false, leaving Value unchanged; a
    /// passing Res with NewValue true stores true and returns true.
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

    public LevelMeterItemBase()
    {
      MeterItemErrors = new List<Result>();
      m_ObjectErrors = new List<Result>();
    }
  }
}
