/*
 * Provides sample hot key editor data: three empty groups, a list of identical hot key rows and a
 * separately created selected row. Each row holds Ctrl+Shift+Space with a fixed hint and a nested
 * entry for TUserActions.UAMain_EmergencyStopN. The nested DummyActionHotKeyEntry meets
 * IActionHotKeyEntry without storing anything: its updates do nothing, its setters refuse with
 * ResCode.Sys_SettingsValueDisabled, and its value properties stay null.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Configurator;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Models.Configuration.HotKey;
using System.Collections.ObjectModel;

namespace GasKitUI.ViewModels.Configuration.HotKey
{
  [ExcludeFromCodeCoverage]
  internal class DesignHotKeyEditorViewModel
  {
    public List<HotKeyGroup> HotKeyGroups { get; set; }

    public List<DesignHotKeyParamsEditorViewModel> HotKeys { get; set; }

    public DesignHotKeyParamsEditorViewModel SelectedHotKey { get; set; }

    public DesignHotKeyEditorViewModel()
    {
      SelectedHotKey = new DesignHotKeyParamsEditorViewModel();
      HotKeyGroups = new List<HotKeyGroup>()
        {
          new HotKeyGroup(),
          new HotKeyGroup(),
          new HotKeyGroup(),
        };

      // SelectedHotKey is a separate instance and Equals is not overridden, so a reference
      // comparison against these rows never finds it.
      HotKeys = new List<DesignHotKeyParamsEditorViewModel>()
        {
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
          new DesignHotKeyParamsEditorViewModel(),
        };
    }
  }

  /// <summary>
  /// Has only an empty constructor; its one use here is to give HotKeyGroups items to enumerate.
  /// </summary>
  [ExcludeFromCodeCoverage]
  internal class HotKeyGroup
  {
    public HotKeyGroup()
    {
    }
  }


  [ExcludeFromCodeCoverage]
  internal class DesignHotKeyParamsEditorViewModel
  {
    public bool IsCtrl { get; set; }

    public bool IsAlt { get; set; }

    public bool IsShift { get; set; }

    public Key VirtualKeyCode { get; set; }

    public DummyValueEditor<string> Hint { get; private set; }

    public IActionHotKeyEntry HotKeyEntry { get; private set; }

    public DesignHotKeyParamsEditorViewModel()
    {
      IsCtrl = true;
      IsAlt = false;
      IsShift = true;
      VirtualKeyCode = Key.Space;
      Hint = new DummyValueEditor<string>("Стоп\\сброс");
      // Each row gets its own entry object for the same action, and the private setter means only
      // this constructor assigns it.
      HotKeyEntry = new DummyActionHotKeyEntry(TUserActions.UAMain_EmergencyStopN);
    }

    /// <summary>
    /// Id, the IValue properties and both error collections are never assigned, so reading them
    /// yields null.
    /// </summary>
    [ExcludeFromCodeCoverage]
    private class DummyActionHotKeyEntry : ModelBase, IActionHotKeyEntry
    {
      public DummyActionHotKeyEntry(TUserActions Key)
      {
        this.Key = Key;
      }

      /// <summary>
      /// Both Update overloads are empty, so calling them changes nothing and never raises Updated.
      /// </summary>
      public void Update()
      {
      }

      public void Update(ItemsListChangedData UpdateData)
      {
      }

      public Id<CMisc> Id { get; private set; }

      /// <summary>
      /// The new modifier declares this event apart from any inherited member of the same name, and
      /// nothing in this class raises it.
      /// </summary>
      public new event System.EventHandler<System.EventArgs> Updated;

      public IValue<bool?> IsCtrl { get; private set; }

      public IValue<bool?> IsAlt { get; private set; }

      public IValue<bool?> IsShift { get; private set; }

      public IValue<bool?> IsWin { get; private set; }

      public IValue<Key?> VirtualKeyCode { get; private set; }

      public IValue<string> Hint { get; private set; }

      public ObservableCollection<Result> AllErrors { get; private set; }

      public ObservableCollection<Result> Errors { get; private set; }

      /// <summary>
      /// Both setters ignore their arguments and return the same ResCode, converted to Result, so
      /// any edit through this entry reports that code and changes nothing.
      /// </summary>
      public Result SetHint(string HintText)
      {
        return ResCode.Sys_SettingsValueDisabled;
      }

      public Result SetHotKey(bool IsCtrl, bool IsAlt, bool IsShift, bool IsWin, Key Key)
      {
        return ResCode.Sys_SettingsValueDisabled;
      }

      /// <summary>
      /// This Key is the TUserActions action set in the constructor, whose parameter of the same
      /// name hides the keyboard Key type there; SetHotKey's Key parameter is a keyboard key.
      /// </summary>
      public TUserActions Key { get; private set; }
    }
  }
}
