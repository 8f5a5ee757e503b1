/*
 * Adds a suggestion list to the editor text box and shows it as an adorner outside the box. The
 * constructor builds the list, makes it the adorner content and ties the adorner's visibility to
 * IsToolTipVisible, which mirrors the AutoCompleteManager's IsAutoCompleting. ItemsSource,
 * PropertyName and AutoCompletionService are passed on to the manager whenever they change. The
 * manager is attached to this text box on each Loaded and detached from it on Unloaded.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using CoreCs.Services;
using LibCsBaseControls.Helpers;
using System.Collections.Generic;
using LibCsControls.Attached.Adorners;
using LibCsControls.ValidateableControls.ValueEditor;

namespace LibCsControls.AutoCompletionControls
{
  public class TextBoxWithAutoCompletion : EditorTextBox
  {
    /// <summary>
    /// Created once in the constructor and owned by this control. It is detached from the text box
    /// on Unloaded and attached again on the next Loaded.
    /// </summary>
    private readonly AutoCompleteManager m_AutoCompleteManager;

    public static readonly DependencyProperty AutoCompletionServiceProperty = DependencyProperty.Register("AutoCompletionService", typeof (IAutoCompletionService), typeof (TextBoxWithAutoCompletion), new PropertyMetadata(OnAutoCompletionServiceChanged));

    /// <summary>
    /// Only this class sets it, through the private setter. It drives the adorner's visibility.
    /// </summary>
    public static readonly DependencyProperty IsToolTipVisibleProperty = DependencyProperty.Register("IsToolTipVisible", typeof (bool), typeof (TextBoxWithAutoCompletion), new PropertyMetadata(false));

    public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof (IEnumerable), typeof (TextBoxWithAutoCompletion), new PropertyMetadata(null, OnItemsSourceChanged));

    public static readonly DependencyProperty PropertyNameProperty = DependencyProperty.Register("PropertyName", typeof (string), typeof (TextBoxWithAutoCompletion), new PropertyMetadata(null, OnPropertyNameChanged));

    public TextBoxWithAutoCompletion()
    {
      // IsToolTipVisible changes only through the manager's notifications, so the adorner is shown
      // exactly while the manager reports IsAutoCompleting.
      var IsVisibleBinding = BindingCreator.CreateOneWayBinding(IsToolTipVisibleProperty, this);
      SetBinding(AdornerBehavior.IsAdornerVisibleProperty, IsVisibleBinding);

      // FindResource runs inside the constructor, so AC_ListBoxStyle must be resolvable at that
      // point; WPF throws if the key is not found. The list cannot take focus, so keyboard focus
      // stays in the text box while suggestions show. Its height is kept between 40 and 80.
      var ListBox = new System.Windows.Controls.ListBox
                    {
                      Style                   = (Style) FindResource("AC_ListBoxStyle"),
                      HorizontalAlignment     = System.Windows.HorizontalAlignment.Stretch,
                      VerticalAlignment       = VerticalAlignment.Bottom,
                      MinHeight               = 40,
                      MaxHeight               = 80,
                      Focusable               = false
                    };
      ListBox.SetValue(AdornerBehavior.HorizontalAdornerPlacementProperty, AdornedControl.AdornerPlacement.Outside);
      ListBox.SetValue(AdornerBehavior.VerticalAdornerPlacementProperty, AdornedControl.AdornerPlacement.Outside);

      SetValue(AdornerBehavior.AdornerContentProperty, ListBox);

      //Create new AutoCompleteManager
      m_AutoCompleteManager = new AutoCompleteManager(ListBox)
      {
        ItemsSource   = ItemsSource,
        PropertyName  = PropertyName,
        DataProvider  = AutoCompletionService
      };
      // At construction the three dependency properties still hold their defaults, so the
      // initializer above passes nulls. Real values reach the manager later through the change
      // callbacks. Of the manager's notifications, only IsAutoCompleting is acted on.
      m_AutoCompleteManager.PropertyChanged += AutoCompleteManagerOnPropertyChanged;

      Loaded   += OnLoaded;
      Unloaded += OnUnloaded;
    }

    private void AutoCompleteManagerOnPropertyChanged( object Sender, PropertyChangedEventArgs PropertyChangedEventArgs )
    {
      if (PropertyChangedEventArgs.PropertyName == "IsAutoCompleting")
      {
        IsToolTipVisible = m_AutoCompleteManager.IsAutoCompleting;
      }
    }

    /// <summary>
    /// Detaches the manager from this text box; a later Loaded (e.g. its tab shown again) attaches it again.
    /// </summary>
    private void OnUnloaded( object Sender, RoutedEventArgs EventArgs )
    {
      m_AutoCompleteManager.AttachTextBox(null);
    }

    private void OnLoaded( object Sender, RoutedEventArgs E )
    {
      m_AutoCompleteManager.AttachTextBox(this);
    }

    public bool IsToolTipVisible
    {
      get { return (bool) GetValue(IsToolTipVisibleProperty); }
      private set { SetValue(IsToolTipVisibleProperty, value); }
    }

    public string PropertyName
    {
      get { return (string) GetValue(PropertyNameProperty); }
      set { SetValue(PropertyNameProperty, value); }
    }

    public IEnumerable ItemsSource
    {
      get { return (IEnumerable) GetValue(ItemsSourceProperty); }
      set { SetValue(ItemsSourceProperty, value); }
    }

    public IAutoCompletionService AutoCompletionService
    {
      get { return (IAutoCompletionService) GetValue(AutoCompletionServiceProperty); }
      set { SetValue(AutoCompletionServiceProperty, value); }
    }

    /// <summary>
    /// Overridable hooks that the static callbacks call with the old and new values. The base
    /// versions only forward the new value to the manager.
    /// </summary>
    protected virtual void OnAutoCompletionServiceChanged( IAutoCompletionService OldValue, IAutoCompletionService NewValue )
    {
      m_AutoCompleteManager.DataProvider = NewValue;
    }

    protected virtual void OnItemsSourceChanged( IEnumerable OldValue, IEnumerable NewValue )
    {
      m_AutoCompleteManager.ItemsSource = NewValue;
    }

    protected virtual void OnPropertyNameChanged( string OldValue, string NewValue )
    {
      m_AutoCompleteManager.PropertyName = NewValue;
    }

    /// <summary>
    /// The property is registered on this type, so O is this control or a subclass of it.
    /// </summary>
    private static void OnPropertyNameChanged( DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
    {
      ((O as TextBoxWithAutoCompletion)).OnPropertyNameChanged((string) PropertyChangedEventArgs.OldValue, (string) PropertyChangedEventArgs.NewValue);
    }

    private static void OnItemsSourceChanged( DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
    {
      ((O as TextBoxWithAutoCompletion)).OnItemsSourceChanged((IEnumerable) PropertyChangedEventArgs.OldValue, (IEnumerable) PropertyChangedEventArgs.NewValue);
    }

    private static void OnAutoCompletionServiceChanged( DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
    {
      ((O as TextBoxWithAutoCompletion)).OnAutoCompletionServiceChanged((IAutoCompletionService) PropertyChangedEventArgs.OldValue, (IAutoCompletionService) PropertyChangedEventArgs.NewValue);
    }
  }
}
