/*
 * Shows the on-screen keyboard of a chosen type whenever the element this behaviour is attached to
 * gets keyboard focus. Both services are resolved once from the Catel IoC container in the static
 * constructor and are shared by every instance. Initialize and Uninitialize add and remove the
 * focus handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using KeyboardFocusChangedEventArgs = System.Windows.Input.KeyboardFocusChangedEventArgs;
using Catel.IoC;
using CoreCs.Containers;
using LibCsBaseControls;
using LibCsControls.OnScreenKeyboard;

namespace LibCsControls.Behaviors
{
  public class ActivateOnScreenKeyboard : Catel.Windows.Interactivity.BehaviorBase<FrameworkElement>, IOnScreenKeyboardType
  {
    private static IOnScreenKeyboardService            m_OnScreenKeyboardService;

    public static readonly DependencyProperty          KeyboardTypeProperty;

    private static IKeyboardVisibilityService          m_KeyboardVisibilityService;

    /// <summary>
    /// Runs once per application domain, before the type is first used. A service registered in the
    /// container after that point is never picked up.
    /// </summary>
    static ActivateOnScreenKeyboard()
    {
      KeyboardTypeProperty = DependencyProperty.Register("KeyboardType", typeof (OnScreenKeyboardTypes), typeof (ActivateOnScreenKeyboard), new PropertyMetadata(OnScreenKeyboardTypes.Undefined));

      if (m_KeyboardVisibilityService == null)
      {
        InitKeyboardVisibilityService();
      }

      if (m_OnScreenKeyboardService == null)
      {
        InitOnScreenKeyboardService();
      }
    }

    private static void InitKeyboardVisibilityService()
    {
      // Any exception from resolution is swallowed and leaves the field null;
      // InitOnScreenKeyboardService does the same.
      try
      {
        m_KeyboardVisibilityService = IoC.Instance.ResolveType<IKeyboardVisibilityService>();
      }
      catch (Exception)
      {
      }
    }

    private static void InitOnScreenKeyboardService()
    {
      try
      {
        m_OnScreenKeyboardService = IoC.Instance.ResolveType<IOnScreenKeyboardService>();
      }
      catch(Exception)
      {
      }
    }

    public ActivateOnScreenKeyboard()
    {
    }

    public OnScreenKeyboardTypes KeyboardType
    {
      get { return (OnScreenKeyboardTypes) GetValue(KeyboardTypeProperty); }
      set { SetValue(KeyboardTypeProperty, value); }
    }

    protected override void Initialize()
    {
      base.Initialize();

      AssociatedObject.GotKeyboardFocus += AssociatedObjectOnGotKeyboardFocus;
    }

    protected override void Uninitialize()
    {
      base.Uninitialize();

      AssociatedObject.GotKeyboardFocus -= AssociatedObjectOnGotKeyboardFocus;
    }

    private void AssociatedObjectOnGotKeyboardFocus( object Sender, KeyboardFocusChangedEventArgs KeyboardFocusChangedEventArgs )
    {
      // Without the keyboard service nothing happens. None opts a field out, while Undefined, the
      // default, is still passed on.
      if (m_OnScreenKeyboardService == null) return;
      if (KeyboardType == OnScreenKeyboardTypes.None) return;

      // The cast maps OnScreenKeyboardTypes to KeyboardTypes by numeric value, so the two enums
      // must keep matching values.
      m_OnScreenKeyboardService.SetCurrentKeyboard((KeyboardTypes) KeyboardType);
      if (m_KeyboardVisibilityService != null) m_KeyboardVisibilityService.ShowKeyboard();
    }
  }
}
