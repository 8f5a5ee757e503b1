/*
 * Binds this text box's Text two-way to the Value of an attached IValueEditor and keeps that
 * binding up to date. The constructor hands the editor and validator properties to
 * EditorControlHelper. OnInitialized then binds IsEnabled to the editor's CanEdit and builds the
 * Text binding if an editor is already set. Later editor changes arrive through
 * OnValueEditorChanged. Changes to the converter, string format, null substitute or update trigger
 * each call SetTextBinding, which discards the old binding and builds a new one from the current
 * values of all these properties.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using LibCsBaseControls.Helpers;

namespace LibCsControls.ValidateableControls.ValueEditor
{
  public class EditorTextBox : ValidateableTextBox, EditorControlHelper.IValueEditorChangedNotify
  {
    public static readonly DependencyProperty ValueEditorProperty = EditorControlHelper.ValueEditorProperty.AddOwner(typeof (EditorTextBox));

    public static readonly DependencyProperty ValueEditorConverterProperty = DependencyProperty.Register("ValueEditorConverter", typeof (IValueConverter), typeof (EditorTextBox), new PropertyMetadata(null, OnValueEditorConverterChanged));

    public static readonly DependencyProperty ValueStringFormatProperty = DependencyProperty.Register("ValueStringFormat", typeof (string), typeof (EditorTextBox), new PropertyMetadata(null, OnValueEditorStringFormatChanged));

    public static readonly DependencyProperty ValueEditorTargetNullValueProperty = DependencyProperty.Register("ValueEditorTargetNullValue", typeof (object), typeof (EditorTextBox), new PropertyMetadata(null, OnValueEditorTargetNullValueChanged));

    /// <summary>
    /// Defaults to LostFocus, so the editor's value is written back when the box loses focus, not
    /// on every keystroke, unless a caller picks another trigger.
    /// </summary>
    public static readonly DependencyProperty ValueEditorUpdateSourceTriggerProperty = DependencyProperty.Register("ValueEditorUpdateSourceTrigger", typeof (UpdateSourceTrigger), typeof (EditorTextBox), new PropertyMetadata(UpdateSourceTrigger.LostFocus, ValueEditorUpdateSourceTriggerChanged));

    public IValueEditor ValueEditor
    {
      get { return (IValueEditor) GetValue(ValueEditorProperty); }
      set { SetValue(ValueEditorProperty, value); }
    }

    public IValueConverter ValueEditorConverter
    {
      get { return (IValueConverter) GetValue(ValueEditorConverterProperty); }
      set { SetValue(ValueEditorConverterProperty, value); }
    }

    public string ValueStringFormat
    {
      get { return (string) GetValue(ValueStringFormatProperty); }
      set { SetValue(ValueStringFormatProperty, value); }
    }

    public object ValueEditorTargetNullValue
    {
      get { return GetValue(ValueEditorTargetNullValueProperty); }
      set { SetValue(ValueEditorTargetNullValueProperty, value); }
    }

    public UpdateSourceTrigger ValueEditorUpdateSourceTrigger
    {
      get { return (UpdateSourceTrigger) GetValue(ValueEditorUpdateSourceTriggerProperty); }
      set { SetValue(ValueEditorUpdateSourceTriggerProperty, value); }
    }

    public EditorTextBox()
    {
      EditorControlHelper.InitEditorControl(this, ValueEditorProperty, ValidateableTextBox.ValidatorProperty);
    }

    protected override void OnInitialized(EventArgs E)
    {
      TraceLog("EditorTextBox.OnInitialized() start");
      base.OnInitialized(E);
      // An IsEnabled binding already supplied by the user of the control is kept. Only when none
      // exists is the box tied to ValueEditor.CanEdit, so it is enabled exactly while the editor
      // allows editing.
      if (!EditorControlHelper.AlreadyBound(this, UIElement.IsEnabledProperty))
      {
        TraceLog("EditorTextBox.OnInitialized() - IsEnabled not bound, setting IsEnabled binding");
        var Binding = BindingCreator.CreateOneWayBinding("ValueEditor.CanEdit", this);
        SetBinding(UIElement.IsEnabledProperty, Binding);
      }
      // OnValueEditorChanged ignores changes made before initialization, so an editor set from
      // markup gets its Text binding here instead.
      if (ValueEditor != null) SetTextBinding();
      TraceLog("EditorTextBox.OnInitialized() end");
    }

    /// <summary>
    /// Hook for subclasses to adjust the freshly built binding. It runs after the binding is
    /// created and before it is applied to Text.
    /// </summary>
    protected virtual void UpdateTextBinding( Binding TextBinding )
    {
    }

    protected void SetTextBinding()
    {
      TraceLog("EditorTextBox.SetTextBinding() start");
      // Drops the previous binding before a new one is built from the current settings.
      BindingOperations.ClearBinding(this, TextBox.TextProperty);
      var Path = "ValueEditor.Value";
      // Editors whose value is a CoreCli.Result, nullable or not, are bound one level deeper,
      // through ValueEditor.Value.Value. All other editors bind ValueEditor.Value directly.
      if (ValueEditor is IValue<CoreCli.Result> || ValueEditor is IValue<CoreCli.Result?>)
      {
        Path = "ValueEditor.Value.Value";
      }
       
      var Binding = BindingCreator.CreateBinding(Path, this, BindingMode.TwoWay, ValueEditorUpdateSourceTrigger,
                                                 ValueEditorConverter, ValueStringFormat, ValueEditorTargetNullValue);
      UpdateTextBinding(Binding);
      SetBinding(TextBox.TextProperty, Binding);

      TraceLog("EditorTextBox.SetTextBinding() end");
    }

    public virtual void OnValueEditorChanged( DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
    {
      if (!IsInitialized) return;

      // When an editor first appears and Text is already bound, the binding is left as it is. Its
      // path starts at this control's ValueEditor property, so it resolves against the new editor
      // without a rebuild, unless a Result-valued editor meets the shallow ValueEditor.Value path.
      var NewEditor = PropertyChangedEventArgs.NewValue;
      var CurrentBinding = BindingOperations.GetBinding(this, TextBox.TextProperty);
      var ResultEditor = NewEditor is IValue<CoreCli.Result> || NewEditor is IValue<CoreCli.Result?>;
      var ShallowPath = CurrentBinding != null && CurrentBinding.Path != null && CurrentBinding.Path.Path == "ValueEditor.Value";
      if (PropertyChangedEventArgs.OldValue == null && EditorControlHelper.AlreadyBound(this, TextBox.TextProperty) && !(ResultEditor && ShallowPath)) return;

      TraceLog("EditorTextBox.OnValueEditorChanged() start");
      SetTextBinding();
      TraceLog("EditorTextBox.OnValueEditorChanged() end");
    }

    /// <summary>
    /// These four property callbacks rebuild the binding without checking IsInitialized or
    /// ValueEditor. As a result, each such property set in markup before initialization triggers
    /// its own rebuild.
    /// </summary>
    private static void OnValueEditorTargetNullValueChanged( DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
    {
      var EditorTextBox = O as EditorTextBox;
      if (EditorTextBox == null) return;
      EditorTextBox.TraceLog("EditorTextBox.OnValueEditorTargetNullValueChanged()");
      EditorTextBox.SetTextBinding();
    }

    private static void ValueEditorUpdateSourceTriggerChanged( DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
    {
      var EditorTextBox = O as EditorTextBox;
      if (EditorTextBox == null) return;
      EditorTextBox.TraceLog("EditorTextBox.ValueEditorUpdateSourceTriggerChanged()");
      EditorTextBox.SetTextBinding();
    }

    private static void OnValueEditorStringFormatChanged( DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
    {
      var EditorTextBox = O as EditorTextBox;
      if (EditorTextBox == null) return;
      EditorTextBox.TraceLog("EditorTextBox.OnValueEditorStringFormatChanged()");
      EditorTextBox.SetTextBinding();
    }

    private static void OnValueEditorConverterChanged( DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs )
    {
      var EditorTextBox = O as EditorTextBox;
      if (EditorTextBox == null) return;
      EditorTextBox.TraceLog("EditorTextBox.OnValueOnValueEditorConverterChangedEditorChanged()");
      EditorTextBox.SetTextBinding();
    }
  }
}
