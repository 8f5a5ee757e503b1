/*
 * Provides tri-state "all" switches, one per severity level plus one for showing everything, that
 * push the chosen value to every sourcer in the shared collection. Each switch is a Catel
 * registered property defaulting to false. Its setter first stores the value, which raises the
 * change notification, then applies it through SetSourcerVisibilityParam with the matching
 * ISourcer setter. The getters only return the stored value and never recompute it from the
 * sourcers. A switch can therefore disagree with the sourcers after one of them is changed
 * individually.
 */
using System;
using System.Collections.ObjectModel;
using Catel.Data;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.ViewModels
{
  public class SourcersVisibilityController : ModelBase
  {
    public SourcersVisibilityController(ObservableCollection<ISourcer> Sourcers)
    {
      // The collection is kept by reference, so sourcers added to it later are also reached by
      // later switch changes.
      this.Sourcers = Sourcers;
    }

    public ObservableCollection<ISourcer> Sourcers { get; private set; }

    public static readonly PropertyData AllFatalEnabledProperty = RegisterProperty("AllFatalEnabled", typeof(bool?), false);

    public bool? AllFatalEnabled
    {
      get { return GetValue<bool?>(AllFatalEnabledProperty); }
      set
      {
        SetValue(AllFatalEnabledProperty, value);
        // Setting true or false calls SetShowFatal on every sourcer, while setting null only
        // updates the stored value.
        SetSourcerVisibilityParam((Sourcer, Value) => Sourcer.SetShowFatal(Value), value);
      }
    }

    public static readonly PropertyData AllErrorEnabledProperty = RegisterProperty("AllErrorEnabled", typeof(bool?), false);

    public bool? AllErrorEnabled
    {
      get { return GetValue<bool?>(AllErrorEnabledProperty); }
      set
      {
        SetValue(AllErrorEnabledProperty, value);
        SetSourcerVisibilityParam((Sourcer, Value) => Sourcer.SetShowError(Value), value);
      }
    }

    public static readonly PropertyData AllWarningEnabledProperty = RegisterProperty("AllWarningEnabled", typeof(bool?), false);

    public bool? AllWarningEnabled
    {
      get { return GetValue<bool?>(AllWarningEnabledProperty); }
      set
      {
        SetValue(AllWarningEnabledProperty, value);
        SetSourcerVisibilityParam((Sourcer, Value) => Sourcer.SetShowWarning(Value), value);
      }
    }

    public static readonly PropertyData AllInfoEnabledProperty = RegisterProperty("AllInfoEnabled", typeof(bool?), false);

    public bool? AllInfoEnabled
    {
      get { return GetValue<bool?>(AllInfoEnabledProperty); }
      set
      {
        SetValue(AllInfoEnabledProperty, value);
        SetSourcerVisibilityParam((Sourcer, Value) => Sourcer.SetShowInfo(Value), value);
      }
    }

    public static readonly PropertyData AllTraceEnabledProperty = RegisterProperty("AllTraceEnabled", typeof(bool?), false);

    public bool? AllTraceEnabled
    {
      get { return GetValue<bool?>(AllTraceEnabledProperty); }
      set
      {
        SetValue(AllTraceEnabledProperty, value);
        SetSourcerVisibilityParam((Sourcer, Value) => Sourcer.SetShowTrace(Value), value);
      }
    }

    public static readonly PropertyData AllDebugEnabledProperty = RegisterProperty("AllDebugEnabled", typeof(bool?), false);

    public bool? AllDebugEnabled
    {
      get { return GetValue<bool?>(AllDebugEnabledProperty); }
      set
      {
        SetValue(AllDebugEnabledProperty, value);
        SetSourcerVisibilityParam((Sourcer, Value) => Sourcer.SetShowDebug(Value), value);
      }
    }

    public static readonly PropertyData AllSourcersEnabledProperty = RegisterProperty("AllSourcersEnabled", typeof(bool?), false);

    public bool? AllSourcersEnabled
    {
      get { return GetValue<bool?>(AllSourcersEnabledProperty); }
      set
      {
        SetValue(AllSourcersEnabledProperty, value);
        SetSourcerVisibilityParam((Sourcer, Value) => Sourcer.SetShowAll(Value), value);
      }
    }

    private void SetSourcerVisibilityParam(Action<ISourcer, bool> Setter, bool? Value)
    {
      // Null returns before the loop. For example, setting AllErrorEnabled to null leaves every
      // sourcer's error flag as it was, although the property now reads null.
      if (!Value.HasValue)
        return;

      foreach (var Sourcer in Sourcers)
        Setter(Sourcer, Value.Value);
    }
  }
}
