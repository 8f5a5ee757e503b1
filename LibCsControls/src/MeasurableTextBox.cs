/*
 * A WPF text box that keeps a string ValueRepresentation in step with the nullable double Value of
 * an IBaseMeasurableEditor, in both directions. Typing reaches ValueRepresentation through
 * TextChanged. Its coerce callback normalises format and precision, and its change callback parses
 * the text into the editor, either at once or only on Enter and lost focus when
 * TextBoxBindingUpdateStyle is set. Editor PropertyChanged notifications are passed through the
 * dispatcher service and formatted back into the representation. While that happens,
 * m_UpdatingFromEditor makes coercion pass values through and stops them being written back to the
 * editor. Loaded and Unloaded attach and detach the handlers, and m_Unloaded gates the editor
 * subscription.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Windows.Media;
using CoreCli.Log;
using CoreCs.Containers;
using CoreCs.Services;
using CoreCs.Tools.String;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Units.common.v2;
using LibCsBaseControls.Common;
using LibCsBaseControls.ValidationNavigationService;
using LibCsControls.Behaviors;
using Catel.IoC;
using System.Windows.Input;
using System.Windows.Data;
using LibCsBaseControls.Helpers;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;

namespace LibCsControls
{
    public class MeasurableTextBox : TextBox, IFocusable, IIsValidatedByThis
    {
        /// <summary>
        /// The value is kept only so that the changed callback can copy each new brush into
        /// Background.
        /// </summary>
        public static readonly DependencyProperty TextBackgroundProperty = DependencyProperty.Register("TextBackground",
																										typeof(Brush),
																										typeof(MeasurableTextBox),
																										new FrameworkPropertyMetadata(null,
                                                                                                                                      FrameworkPropertyMetadataOptions.AffectsRender,
                                                                                                                                      TextBackgroundPropertyChangedCallback));

        /// <summary>
        /// Uses the shared dispatcher service. InitializeComponent runs first so that Init's
        /// CreateLog and UpdateIsTextBoxEnabled see the Name and bindings it sets. With no
        /// ValueEditor yet, Init leaves the box disabled.
        /// </summary>
        public MeasurableTextBox()
        {
            m_DispatcherService = CoreCs.Instances.DispatcherService;

            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Same as the default constructor, except that editor notifications are marshalled through
        /// the supplied dispatcher service.
        /// </summary>
        public MeasurableTextBox(IDispatcherService DispatcherService)
        {
            m_DispatcherService = DispatcherService;

            InitializeComponent();
            Init();
        }

        public bool Type { get; set; }

        /// <summary>
        /// When true, coercion strips minus signs from any coerced value that starts with '-'.
        /// </summary>
        public static readonly DependencyProperty PositiveOnlyProperty = DependencyProperty.Register("PositiveOnly",
																										typeof(bool),
																										typeof(MeasurableTextBox),
																										new PropertyMetadata(false));

        /// <summary>
        /// The changed callback moves the PropertyChanged subscription from the old editor to the
        /// new one and pulls the new editor's value.
        /// </summary>
        public static readonly DependencyProperty ValueEditorProperty = DependencyProperty.Register("ValueEditor",
																									typeof(IBaseMeasurableEditor),
																									typeof(MeasurableTextBox),
																									new PropertyMetadata(null,
																														 ValueEditorChangedCallback));
        public string ValueRepresentation
        {
            get { return (string) GetValue(ValueRepresentationProperty); }
            // Only sets that go through this accessor are trace-logged. Internal code that calls
            // SetValue directly still runs the coerce and change callbacks, but skips this log.
            set
            {
                if (m_Log != null && m_Log.IsTrace())
                    m_Log.TraceWithTid("set_ValueRepresentation() - Name: {0}, Value: '{1}'", Name, value);
                SetValue(ValueRepresentationProperty, value);
            }
        }

        /// <summary>
        /// The coerce callback normalises user text. The changed callback writes the parsed value
        /// to the editor unless TextBoxBindingUpdateStyle defers that.
        /// </summary>
        public static readonly DependencyProperty ValueRepresentationProperty = DependencyProperty.Register("ValueRepresentation",
																											typeof(string),
																											typeof(MeasurableTextBox),
                                                                                                            new FrameworkPropertyMetadata("",
                                                                                                                                          RepresentationValueChangedCallback,
                                                                                                                                          RepresentationCoerceValueCallback));

        public IBaseMeasurableEditor ValueEditor
        {
            get { return (IBaseMeasurableEditor) GetValue(ValueEditorProperty); }
            set { SetValue(ValueEditorProperty, value); }
        }

        /// <summary>
        /// The coerce callback also calls Focus when the value is true. Coercion runs on every set,
        /// so setting true while it is already true still moves focus, even though the changed
        /// callback does not fire.
        /// </summary>
        public static readonly DependencyProperty FocusedProperty = DependencyProperty.Register("Focused",
                                                                                                typeof (bool),
                                                                                                typeof (MeasurableTextBox),
                                                                                                new PropertyMetadata(false,
                                                                                                                     FocusedPropertyChangedCallback,
                                                                                                                     FocusedPropertyCoerceCallback));

        /// <summary>
        /// When true, text is committed to the editor only on Enter or lost focus, not on every
        /// representation change.
        /// </summary>
        public static readonly DependencyProperty TextBoxBindingUpdateStyleProperty = DependencyProperty.Register("TextBoxBindingUpdateStyle",
                                                                                                typeof(bool),
                                                                                                typeof(MeasurableTextBox),
                                                                                                new PropertyMetadata(false));

        public bool TextBoxBindingUpdateStyle
        {
            get { return (bool)GetValue(TextBoxBindingUpdateStyleProperty); }
            set { SetValue(TextBoxBindingUpdateStyleProperty, value); }
        }
        
        public bool Focused
        {
            get { return (bool) GetValue(FocusedProperty); }
            set { SetValue(FocusedProperty, value); }
        }

        public Brush TextBackground
        {
            get { return (Brush) GetValue(TextBackgroundProperty); }
            set { SetValue(TextBackgroundProperty, value); }
        }

        public bool PositiveOnly
        {
            get { return (bool) GetValue(PositiveOnlyProperty); }
            set { SetValue(PositiveOnlyProperty, value); }
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // A Name change resolves the log again. If no ILog can be resolved, m_Log becomes
            // null. With a resolved log and a non-empty name, a per-name log is created and the
            // name is copied into Tag.
            if (e.Property == FrameworkElement.NameProperty)
            {
                m_Log = CoreCs.Containers.IoC.Instance.TryResolveType<ILog>();
                if (m_Log != null && !string.IsNullOrEmpty(e.NewValue as string)) {
                    m_Log = CreateLog(Name);
                    Tag = Name;
                }
            }
            base.OnPropertyChanged(e);
        }

        public virtual bool SetFocus()
        {
            if (m_Log.IsTrace())
                m_Log.TraceWithTid("SetFocus()");
            Focus();
            // Validation navigation treats this control as always valid once focus is requested.
            return true; //validation always passes on this!
        }

        public bool IsValidatedByThis(FrameworkElement Element)
        {
            return Element == this;
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            // Calls Focus in place of the base GotFocus handling.
            Focus();
        }

        protected override void OnKeyDown(KeyEventArgs E)
        {
            // The Text binding uses UpdateSourceTrigger.Explicit, so Enter is what pushes Text
            // into ValueRepresentation through the binding.
            if (E.Key == Key.Enter)
            {
                BindingExpression OurBindingExpression = BindingOperations.GetBindingExpression(this, TextProperty);
                if (OurBindingExpression != null)
                {
                    OurBindingExpression.UpdateSource();
                }
            }

            base.OnKeyDown(E);
        }

        private void Init()
        {
            // Every handler here except Loaded and Unloaded is detached in OnUnloaded and attached
            // again in OnLoaded, so the lists must stay in step.
            m_Log = CreateLog(Name);
            TextChanged += thisOnTextChanged;
            IsVisibleChanged += thisOnIsVisibleChanged;
            LostFocus += thisOnLostFocus;
            KeyDown += thisOnKeyDown;
            Unloaded += OnUnloaded;
            Loaded += OnLoaded;
            IsEnabledChanged += OnIsEnabledChanged;
            UpdateIsTextBoxEnabled();
        }

        private void thisOnKeyDown(object Sender, KeyEventArgs EventArgs)
        {
            if (EventArgs.Key == Key.Enter)
            {
                // In deferred mode, Enter is one of the two points (with lost focus) where the
                // representation is committed to the editor.
                if (TextBoxBindingUpdateStyle)
                    SetValueToValueEditor(ValueRepresentation);
            }
        }

        /// <summary>
        /// Returns null in the designer. Otherwise it derives a "Controls" child log and then a
        /// "MeasurableControl.&lt;Name&gt;" or "MeasurableControl.Unnamed" one. ControlName only
        /// decides the unnamed case, and the suffix reads the Name property.
        /// </summary>
        private ILog CreateLog(string ControlName)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return null;

            ILog AddedLog = CoreCs.Containers.IoC.Instance.ResolveType<ILog>().DuplicateAdd("Controls");

            if (string.IsNullOrEmpty(ControlName))
                return AddedLog.DuplicateAdd("MeasurableControl.Unnamed");
            return AddedLog.DuplicateAdd("MeasurableControl." + Name);
        }

        /// <summary>
        /// Commits the text in deferred mode, then reformats it with full formatting; truncated
        /// formatting is used only while focused.
        /// </summary>
        private void thisOnLostFocus(object Sender, RoutedEventArgs E)
        {
            if (TextBoxBindingUpdateStyle) 
                SetValueToValueEditor(ValueRepresentation);

            FormatValueRepresentation();
        }

        /// <summary>
        /// Sets layout defaults and the name "MeasurableTextBox". Text is bound two-way to this
        /// control's ValueRepresentation with an Explicit trigger, so ValueRepresentation flows
        /// into Text automatically, while Text flows back only on UpdateSource. IsEnabled is bound
        /// to ValueEditor.CanEdit, and a SelectTextOnFocus behaviour is added when a behaviour
        /// collection exists.
        /// </summary>
        private void InitializeComponent()
        {
            Name                        = "MeasurableTextBox";
            HorizontalAlignment         = HorizontalAlignment.Stretch;
            VerticalAlignment           = VerticalAlignment.Stretch;
            Width                       = double.NaN;
            Margin                      = new Thickness(0);
            Padding                     = new Thickness(0);
            Tag                         = Name;

            Binding TestControlBinding  = BindingCreator.CreateBinding(HeightProperty, this, BindingMode.Default);
            SetBinding(HeightProperty, TestControlBinding);

            TestControlBinding          = BindingCreator.CreateBinding(TextAlignmentProperty, this, BindingMode.Default);
            SetBinding(TextAlignmentProperty, TestControlBinding);

            TestControlBinding          = BindingCreator.CreateBinding(ForegroundProperty, this, BindingMode.Default);
            SetBinding(ForegroundProperty, TestControlBinding);

            TestControlBinding          = BindingCreator.CreateBinding(ValueRepresentationProperty, this, BindingMode.TwoWay, UpdateSourceTrigger.Explicit);
            SetBinding(TextProperty, TestControlBinding);
            
            TestControlBinding          = BindingCreator.CreateBinding("ValueEditor.CanEdit", this, BindingMode.Default);
            SetBinding(IsEnabledProperty, TestControlBinding);

            BehaviorCollection CurrentBehaviors = Interaction.GetBehaviors(this);
            if (CurrentBehaviors != null)
                CurrentBehaviors.Add(new SelectTextOnFocus());

            
            Focusable = true;
        }

        private void OnIsEnabledChanged(object Sender, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("OnIsEnabledChanged()"))
            {
                // Enabling or disabling can change whether the value should be shown formatted, so
                // the representation is refreshed.
                FormatValueAndUpdateRepresentation();
            }
        }

        private void thisOnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("OnIsVisibleChanged()"))
            {
            }
        }

        private void thisOnTextChanged(object Sender, TextChangedEventArgs ChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("thisOnTextChanged()"))
            {
                // Edits are ignored unless the box is enabled and has an editor that can edit.
                if (!IsEnabled || ValueEditor == null || !ValueEditor.CanEdit)
                    return;

                // Writes the typed text straight into ValueRepresentation, without waiting for the
                // Explicit binding. Coercion may rewrite it, so the caret is restored afterwards.
                SetValueRepresentationDirectlyWithCaretPreservation(Text, true);
            }
        }

        private void ValueEditorChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("ValueEditorChanged()"))
            {
                // The old editor is unsubscribed even when unloaded, so a replaced editor never
                // keeps calling into this control.
                var OldValueEditor = PropertyChangedEventArgs.OldValue as IBaseMeasurableEditor;
                if (OldValueEditor != null)
                    OldValueEditor.PropertyChanged -= ValueEditorOnPropertyChanged;

                // While unloaded, no new subscription is made; OnLoaded subscribes to whatever
                // editor is current.
                if (m_Unloaded)
                    return;

                var NewValueEditor = PropertyChangedEventArgs.NewValue as IBaseMeasurableEditor;
                if (NewValueEditor != null)
                {
                    NewValueEditor.PropertyChanged += ValueEditorOnPropertyChanged;
                    // Pulls the new editor's value before formatting, so the representation
                    // reflects it at once.
                    EditorValueChanged();
                }

                UpdateIsTextBoxEnabled();
                FormatValueRepresentation();
            }
        }

        private void UpdateIsTextBoxEnabled()
        {
            using (m_Log.DebugRegionWithTid("UpdateIsTextBoxEnabled()"))
            {
                // Read-only editors and a missing editor both disable the box.
                if (ValueEditor == null || !ValueEditor.CanEdit)
                {
                    IsEnabled = false;
                    if (m_Log != null)
                        m_Log.Trace("IsEnabled - false. Reason: {0}", ValueEditor == null ? "ValueEditor is null" : "ValueEditor.CanEdit is false");
                }
                else
                    IsEnabled = true;
            }
        }

        /// <summary>
        /// Refreshes the text only when the resolver judges the representation and the editor value
        /// not equivalent, so text the user is typing that already stands for the editor's value is
        /// left as typed.
        /// </summary>
        private void EditorValueChanged()
        {
            if (m_Log.IsTrace())
                m_Log.Trace("EditorValueChanged() - ReprValue: {0}, EditorValue: {1}", ValueRepresentation, ValueEditor.Value);
            if (ValueEditor != null && !m_DilemmaResolver.AreValuesEquivalent(ValueRepresentation, ValueEditor.Value))
                UpdateTextBoxValueFromEditor();
        }

        /// <summary>
        /// Sets m_UpdatingFromEditor so the new text passes coercion unchanged and is not written
        /// back to the editor. A null editor value clears the representation. A focused box gets
        /// the truncated form, so the user's editing is not overridden by full formatting, and an
        /// unfocused one gets the full format.
        /// </summary>
        private void UpdateTextBoxValueFromEditor()
        {
            using (m_Log.DebugRegionWithTid("UpdateTextBoxValueFromEditor()"))
            {
                m_UpdatingFromEditor = true;

                if (!ValueEditor.Value.HasValue)
                    ValueRepresentation = null;
                else
                {
                    MeasurableControlData data = MeasurableControlHelper.GetMeasurableControlData(ValueEditor);
                    
                    MeasurableFormatHelper.FormatKind formatKind = MeasurableFormatHelper.GetFormatKind(data.Measure);

                    string FormattedValue;
                    if (!IsFocused)
                        FormattedValue = MeasurableFormatHelper.FormatMeasurable(ValueEditor.Value, formatKind, data.Precision);
                    else
                        FormattedValue = MeasurableFormatHelper.TruncateMeasurable(ValueEditor.Value, formatKind, data.Precision);

                    SetValueRepresentationDirectlyWithCaretPreservation(FormattedValue, true);
                }

                // Not reached if formatting throws, which would leave the flag set.
                m_UpdatingFromEditor = false;
            }
        }

        /// <summary>
        /// Captures Text and CaretIndex before the change, because the new representation reaches
        /// Text through the binding and replaces the text under the caret.
        /// </summary>
        private void SetValueRepresentationDirectlyWithCaretPreservation(string Representation, bool PreserveCaret = true)
        {
            using (m_Log.DebugRegionWithTid("SetValueRepresentationDirectlyWithCaretPreservation()"))
            {
                if (m_Log != null && m_Log.IsTrace())
                {
                    m_Log.TraceWithTid("Representation: '{0}', PreserveCaret: {1}", Representation, PreserveCaret);
                    m_Log.TraceWithTid("Text: '{0}', SelectedText: '{1}', CaretIndex: {2}", Text ?? string.Empty, SelectedText ?? string.Empty, CaretIndex);
                }

                var OriginalText  = Text;
                var OriginalCaret = CaretIndex;

                SetValue(ValueRepresentationProperty, Representation);

                if (PreserveCaret)
                {
                    PreserveCaretIndex(OriginalText, OriginalCaret);
                }
            }
        }

        /// <summary>
        /// Matches the text before and after the old caret in the new text. Example: "12.5" with
        /// caret 2 splits into "12" and ".5". New text "12.50" finds "12" at 0 and ".5" at 2, so
        /// the caret goes to 2. A caret at 0 stays at 0, because an empty prefix is found at 0.
        /// Blank original text, or any other case, puts the caret at the end.
        /// </summary>
        private void PreserveCaretIndex(string OriginalText, int OriginalCaretIndex)
        {
            using (m_Log.DebugRegionWithTid("PreserveCaretIndex()"))
            {
                if (string.IsNullOrWhiteSpace(OriginalText))
                {
                    CaretIndex = (Text != null) ? Text.Length : 0;
                    return;
                }

                var BeforeCaret = OriginalText.Substring(0, OriginalCaretIndex);
                // The length is the remainder of the string, so this is everything from the caret
                // to the end.
                var AfterCaret  = OriginalText.Substring(OriginalCaretIndex, OriginalText.Length - BeforeCaret.Length);

                var NewIndex1   = (Text != null) ? Text.IndexOf(BeforeCaret) : -1;
                var NewIndex2   = (Text != null) ? Text.IndexOf(AfterCaret) : -1;

                if (NewIndex1 == 0 && OriginalCaretIndex == 0)
                {
                    CaretIndex = OriginalCaretIndex;
                    return;
                }

                // NewIndex2 is where the unchanged tail now starts, which is the caret position in
                // the new text. An empty tail (caret at end) is found at 0 and falls through to
                // the end case.
                if (NewIndex1 == 0 && NewIndex2 > 0)
                {
                    CaretIndex = NewIndex2;
                    return;
                }

                CaretIndex = (Text != null) ? Text.Length : 0;
            }
        }

        private void FormatValueAndUpdateRepresentation()
        {
            using (m_Log.DebugRegionWithTid("UpdateFormat()"))
            {
                var skipUpdates = !IsEnabled || ValueEditor == null || !ValueEditor.CanEdit;

                // Reformats only when the user cannot be typing: when the box is disabled, has no
                // editor, is read-only, or lacks focus. A focused, editable box is left alone so
                // its text is not rewritten mid-edit.
                if (skipUpdates || !IsFocused)
                {
                    m_Log.TraceWithTid("Updating user non-editable");

                    // The flag keeps this refresh from passing through coercion or being written
                    // back to the editor.
                    m_UpdatingFromEditor = true;
                    FormatValueRepresentation();
                    m_UpdatingFromEditor = false;
                }
                else
                {
                    m_Log.TraceWithTid("Ignoring update - user focus within control");
                }
            }
        }

        private void FormatValueRepresentation()
        {
            using (m_Log.DebugRegionWithTid("FormatValueRepresentation()"))
            {
                // No editor or no value shows an empty string.
                if (ValueEditor == null || !ValueEditor.Value.HasValue)  
                {
                    ValueRepresentation = string.Empty;
                    return;
                }

                MeasurableControlData data = MeasurableControlHelper.GetMeasurableControlData(ValueEditor);
                // Saves and restores the flag instead of clearing it, so callers that already set
                // it keep it set.
                var WasUpdatingFromEditor = m_UpdatingFromEditor;
                m_UpdatingFromEditor = true;
                ValueRepresentation = MeasurableFormatHelper.FormatMeasurable(ValueEditor.GetVal<double>(), 
                                                                              MeasurableFormatHelper.GetFormatKind(data.Measure), 
                                                                              data.Precision);
                m_UpdatingFromEditor = WasUpdatingFromEditor;
            }
        }

        private void ControlValueChanged(DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            // Immediate mode: every representation change that is not deferred is pushed to the
            // editor.
            string ControlValue = (string) ChangedEventArgs.NewValue;
            SetValueToValueEditor(ControlValue);
        }

        private void SetValueToValueEditor(string Value)
        {
            using (m_Log.DebugRegionWithTid("SetValueToValueEditor()"))
            {
                // Text that came from the editor is not sent back to it, which prevents a feedback
                // loop.
                if (m_UpdatingFromEditor)
                    return;

                // A lone minus sign is an unfinished negative number, so the editor keeps its
                // current value until digits follow.
                if (IsPartialValue(Value))
                    return;

                double? DoubleValue = DoubleParseHelper.StringToDouble(Value);

                // Writes only when the parsed value differs, so an unchanged value raises no
                // editor PropertyChanged.
                if (ValueEditor != null && ValueEditor.Value != DoubleValue)
                    ValueEditor.Value = DoubleValue;
            }
        }

        /// <summary>
        /// True only for a string that trims to "-". For example, " - " is true, while "-1" and
        /// null are false.
        /// </summary>
        private bool IsPartialValue(string ControlValue)
        {
            using (m_Log.DebugRegionWithTid("IsPartialValue()"))
            {
                if (ControlValue == null)
                    return false;
                else if (ControlValue.Trim() == "-")
                    return true;

                return false;
            }
        }

        private void ValueEditorOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("ValueEditorOnPropertyChanged()"))
            {
                // Each handled notification is run through m_DispatcherService.Invoke before it
                // touches the control. Property names not listed here are ignored.
                switch(PropertyChangedEventArgs.PropertyName)
                {
                    case "Value":
                        m_DispatcherService.Invoke(EditorValueChanged);
                    break;

                    case "CanEdit":
                        m_DispatcherService.Invoke(OnEditorCanEditChanged);
                    break;

                    // Changes to the measure, format or precision only affect how the value is
                    // shown, so they trigger a reformat.
                    case "Measure":
                    case "SecondMeasure":
                    case "FormatString":
                    case "DoubleFormatString":
                    case "DefaultDecimalPrecision":
                        m_DispatcherService.Invoke(FormatValueAndUpdateRepresentation);
                    break;
                }
            }
        }

        private void OnEditorCanEditChanged()
        {
            UpdateIsTextBoxEnabled();
            FormatValueAndUpdateRepresentation();
        }

        /// <summary>
        /// Detaches every handler except Loaded and Unloaded, and drops the editor subscription so
        /// the editor no longer calls into this control. m_Unloaded then tells OnLoaded to attach
        /// them again.
        /// </summary>
        private void OnUnloaded(object Sender, RoutedEventArgs Args)
        {
            using (m_Log.DebugRegionWithTid("Unloaded()"))
            {
                m_Unloaded             = true;
                TextChanged           -= thisOnTextChanged;
                IsVisibleChanged      -= thisOnIsVisibleChanged;
                LostFocus             -= thisOnLostFocus;
                KeyDown               -= thisOnKeyDown;
                IsEnabledChanged      -= OnIsEnabledChanged;

                if (ValueEditor != null)
                    ValueEditor.PropertyChanged -= ValueEditorOnPropertyChanged;
            }
        }

        private void OnLoaded(object Sender, RoutedEventArgs Args)
        {
            // On the first load Init has already attached everything, so only a load that follows
            // Unloaded reattaches.
            if (!m_Unloaded)
                return;

            m_Unloaded             = false;
            TextChanged           += thisOnTextChanged;
            IsVisibleChanged      += thisOnIsVisibleChanged;
            LostFocus             += thisOnLostFocus;
            KeyDown               += thisOnKeyDown;
            IsEnabledChanged      += OnIsEnabledChanged;

            if (ValueEditor != null)
            {
                ValueEditor.PropertyChanged += ValueEditorOnPropertyChanged;
                // Pulls the editor value again, since changes made while detached were not
                // observed.
                EditorValueChanged();
            }

            UpdateIsTextBoxEnabled();
        }

        private static void TextBackgroundPropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            var Target = O as MeasurableTextBox;
            if (Target == null)
                return;

            Target.TextBackgroundChanged(ChangedEventArgs);
        }

        private void TextBackgroundChanged(DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            Background = (Brush) ChangedEventArgs.NewValue;
        }

        private static void FocusedPropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            var Target = O as MeasurableTextBox;
            if (Target == null)
                return;

            // Only true moves focus; setting false does nothing.
            if ((bool) ChangedEventArgs.NewValue)
                Target.Focus();
        }

        private static object FocusedPropertyCoerceCallback(DependencyObject D, object Basevalue)
        {
            var Target = D as MeasurableTextBox;
            if (Target == null)
                return Basevalue;

            if (Basevalue is bool && (bool)Basevalue)
                Target.Focus();

            return Basevalue;
        }

        private static void ValueEditorChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var Target = O as MeasurableTextBox;
            if (Target == null)
                return;

            Target.ValueEditorChanged(PropertyChangedEventArgs);
        }

        private static void RepresentationValueChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            var Target = O as MeasurableTextBox;

            if (Target == null)
                return;

            // In deferred mode the editor is updated from thisOnKeyDown and thisOnLostFocus
            // instead.
            if (!Target.TextBoxBindingUpdateStyle)
                Target.ControlValueChanged(ChangedEventArgs);
        }
        
        /// <summary>
        /// Used only to decide whether an editor value change needs the text refreshed.
        /// </summary>
        private readonly UpdateDilemmaResolver m_DilemmaResolver = new UpdateDilemmaResolver();
        /// <summary>
        /// True from Unloaded until the next Loaded; stops ValueEditorChanged from subscribing to a
        /// new editor.
        /// </summary>
        private          bool                  m_Unloaded;
        /// <summary>
        /// True while the control writes text derived from the editor. Coercion then returns values
        /// unchanged, and SetValueToValueEditor returns early.
        /// </summary>
        private          bool                  m_UpdatingFromEditor;
        private readonly IDispatcherService    m_DispatcherService;
        private ILog m_Log;

        private static object RepresentationCoerceValueCallback(DependencyObject O, object BaseValue)
        {
            var Target = O as MeasurableTextBox;

            if (Target == null)
                return BaseValue;

            return Target.CoerceControlValueChanged((string)BaseValue);
        }

        /// <summary>
        /// Order of steps: empty input becomes "", a lone minus is kept, and anything else is
        /// reformatted for the measure's format kind. If the result fails the format check, the
        /// current ValueRepresentation is returned, which rejects the input. Otherwise the result
        /// is cut to the editor's precision. PositiveOnly is applied last.
        /// </summary>
        private object CoerceControlValueChanged(string NewValue)
        {
            // Editor-derived text is already formatted, so it is not coerced again.
            if (m_UpdatingFromEditor)
                return NewValue;

            string CoercedValue;
            if (string.IsNullOrEmpty(NewValue))
            {
                CoercedValue = "";
            }
            else if (IsPartialValue(NewValue))
            {
                CoercedValue = NewValue;
            }
            else
            {
                MeasurableControlData data       = MeasurableControlHelper.GetMeasurableControlData(ValueEditor);

                MeasurableFormatHelper.FormatKind formatKind = MeasurableFormatHelper.GetFormatKind(data.Measure);
                CoercedValue = MeasurableFormatHelper.FormatMeasurableValue(NewValue, formatKind);

                if (!DoubleParseHelper.IsFormatValid(CoercedValue))
                {
                    // Returning the stored value means the property does not change, so the
                    // rejected text never reaches the editor.
                    CoercedValue = ValueRepresentation;
                }
                else
                {
                    // With no editor, the Undefined measure's format kind and a null precision are
                    // used.
                    MeasurableFormatHelper.FormatKind secondFormatKind = MeasurableFormatHelper.GetFormatKind((ValueEditor != null) ? data.Measure : Measures.Undefined);
                    CoercedValue = MeasurableFormatHelper.CoercePrecision(CoercedValue, 
                                                                          secondFormatKind, 
                                                                          ValueEditor == null ? null : data.Precision);
                }
            }
                
            if (PositiveOnly && CoercedValue.StartsWith("-"))
            {
                // Replace removes every minus sign, so "-5" becomes "5".
                CoercedValue = CoercedValue.Replace("-", "");
            }

            // Refreshes Text from the stored ValueRepresentation. When coercion rejects the input
            // and returns the stored value, no change notification follows, so this call is what
            // puts the previous text back into the box.
            BindingExpression x = GetBindingExpression(TextProperty);
            if (x != null)
                x.UpdateTarget();

            return CoercedValue;
        }
    }
}
