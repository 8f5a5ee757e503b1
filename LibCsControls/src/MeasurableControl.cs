/*
 * Edits a measurable value in a text box that the control builds in code and keeps in step with
 * the IBaseMeasurableEditor held in ValueEditor. Typed text goes from the text box's TextChanged
 * into ValueRepresentation. There the coerce callback reformats, validates and trims it, and the
 * change callback parses it into the editor's Value; when TextBoxBindingUpdateStyle is set, that
 * push waits for Enter or lost focus instead. Editor PropertyChanged notifications come back
 * through the dispatcher service and rewrite the text with m_UpdatingFromEditor set, so the
 * rewrite is neither coerced again nor pushed back to the editor. Unloaded detaches the event
 * handlers, Loaded attaches them again, and focus requests on the control are passed on to the
 * text box.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Windows.Media;
using CoreCs;
using CoreCs.Containers;
using CoreCs.Services;
using CoreCs.Tools.String;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using CoreCli.Log;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.ValidationNavigationService;
using LibCsControls.Behaviors;
using Catel.IoC;

namespace LibCsControls
{
    /// <summary>
    /// Text box control for editing a measurable value
    /// </summary>
    public class MeasurableControl : UserControl, IFocusable, IIsValidatedByThis
    {
        public bool Type { get; set; }

        /// <summary>
        /// Text shown in the inner text box. It is bound two-way to TextBox.Text with an explicit
        /// update trigger, so typed text reaches it through the TextChanged handler or Enter, not
        /// through the binding itself.
        /// </summary>
        public string ValueRepresentation
        {
            get { return (string)GetValue(ValueRepresentationProperty); }
            set
            {
                SetValue(ValueRepresentationProperty, value);
            }
        }

        /// <summary>
        /// Every set runs RepresentationCoerceValueCallback first, which may replace the text.
        /// RepresentationValueChangedCallback then runs only if the coerced text differs from the
        /// current one.
        /// </summary>
        public static readonly DependencyProperty ValueRepresentationProperty = DependencyProperty.Register(
          "ValueRepresentation", typeof(string), typeof(MeasurableControl),
          new FrameworkPropertyMetadata("", RepresentationValueChangedCallback, RepresentationCoerceValueCallback));

        /// <summary>
        /// Setting this to true moves focus into the text box, and it is consulted again whenever
        /// the text box becomes visible or editable.
        /// </summary>
        public bool Focused
        {
            get { return (bool)GetValue(FocusedProperty); }
            set { SetValue(FocusedProperty, value); }
        }

        /// <summary>
        /// When true, text changes are not pushed to the editor as they happen; the text is parsed
        /// into the editor only on Enter or when the text box loses focus.
        /// </summary>
        public bool TextBoxBindingUpdateStyle
        {
            get { return (bool)GetValue(TextBoxBindingUpdateStyleProperty); }
            set { SetValue(TextBoxBindingUpdateStyleProperty, value); }
        }

        public static readonly DependencyProperty FocusedProperty
            = DependencyProperty.Register("Focused", typeof(bool), typeof(MeasurableControl),
            new PropertyMetadata(false, FocusedPropertyChangedCallback, FocusedPropertyCoerceCallback));

        public static readonly DependencyProperty TextBoxBindingUpdateStyleProperty
            = DependencyProperty.Register("TextBoxBindingUpdateStyle", typeof(bool), typeof(MeasurableControl),
            new PropertyMetadata(false));

        /// <summary>
        /// The editor that supplies the value, its measure and precision, and whether editing is
        /// allowed.
        /// </summary>
        public static readonly DependencyProperty ValueEditorProperty = DependencyProperty.Register(
          "ValueEditor", typeof(IBaseMeasurableEditor), typeof(MeasurableControl),
          new PropertyMetadata(null, ValueEditorChangedCallback));

        public IBaseMeasurableEditor ValueEditor
        {
            get { return (IBaseMeasurableEditor)GetValue(ValueEditorProperty); }
            set { SetValue(ValueEditorProperty, value); }
        }

        /// <summary>
        /// Kept as a string and bound to the text box's TextAlignment; the default right-aligns the
        /// number.
        /// </summary>
        public static readonly DependencyProperty TextAlignmentProperty
            = DependencyProperty.Register("TextAlignment", typeof(string), typeof(MeasurableControl),
            new UIPropertyMetadata("Right"));

        public string TextAlignment
        {
            get
            {
                return (string)GetValue(TextAlignmentProperty);
            }
            set
            {
                SetValue(TextAlignmentProperty, value);
            }
        }

        /// <summary>
        /// Binds two-way by default; each change copies the brush onto the inner text box's
        /// Background.
        /// </summary>
        public static readonly DependencyProperty TextBackgroundProperty
            = DependencyProperty.Register("TextBackground", typeof(Brush), typeof(MeasurableControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
            TextBackgroundPropertyChangedCallback));

        public Brush TextBackground
        {
            get
            {
                return (Brush)GetValue(TextBackgroundProperty);
            }
            set
            {
                SetValue(TextBackgroundProperty, value);
            }
        }

        /// <summary>
        /// The only child of the control, created in InitializeComponent before Init subscribes to
        /// its events.
        /// </summary>
        private TextBox txtAmount;

        public TextBox TxtAmount
        {
            get { return txtAmount; }
        }

        /// <summary>
        /// Set by Unloaded and cleared by Loaded. While set, a newly assigned editor is not
        /// subscribed to, and Loaded does the subscribing later.
        /// </summary>
        private bool m_Unloaded;
        /// <summary>
        /// True while text is being written from the editor side. While it is true, coercion passes
        /// text through unchanged and SetValueToValueEditor returns early, which stops an editor
        /// update from echoing back into the editor.
        /// </summary>
        private bool m_UpdatingFromEditor;

        public bool IsFocused
        {
            get { return txtAmount.IsFocused; }
        }

        /// <summary>
        /// When true, coercion strips the minus sign, so "-12.5" becomes "12.5".
        /// </summary>
        public static readonly DependencyProperty PositiveOnlyProperty = DependencyProperty.Register(
       "PositiveOnly", typeof(bool), typeof(MeasurableControl), new PropertyMetadata(false));

        public bool PositiveOnly
        {
            get { return (bool)GetValue(PositiveOnlyProperty); }
            set { SetValue(PositiveOnlyProperty, value); }
        }

        private readonly CoreCs.Services.IDispatcherService m_DispatcherService;
        /// <summary>
        /// Decides whether the current text and the editor's Value are equivalent, so that an
        /// editor notification rewrites the text only when they differ.
        /// </summary>
        private readonly UpdateDilemmaResolver m_DilemmaResolver = new UpdateDilemmaResolver();
        
        #region LOGGING
        private ILog m_Log;
        #endregion

        #region CTOR
        /// <summary>
        /// Takes the dispatcher service from Instances. The text box must exist before Init,
        /// because Init subscribes to its events.
        /// </summary>
        public MeasurableControl()
        {
            m_DispatcherService = Instances.DispatcherService;
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Same as the default constructor but with an injected dispatcher service, through which
        /// editor notifications are handled.
        /// </summary>
        public MeasurableControl(IDispatcherService DispatcherService)
        {
            m_DispatcherService = DispatcherService;
            InitializeComponent();
            Init();
        }

        #endregion

        /// <summary>
        /// Once a non-empty Name is assigned, and only if an ILog can be resolved, the log is
        /// replaced by one named after the control and the name is copied into the text box's Tag.
        /// Until then the log created in Init carries the unnamed suffix.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (e.Property == NameProperty)
            {
                m_Log = IoC.Instance.TryResolveType<ILog>();
                if (m_Log != null)
                {
                    if (!string.IsNullOrEmpty(e.NewValue as string))
                    {
                        m_Log = CreateLog(this.Name);
                        txtAmount.Tag = this.Name;
                    }
                }
            }

            base.OnPropertyChanged(e);
        }

        #region IFocusable

        /// <summary>
        /// Always reports success, even when FocusAmount skips focusing a disabled or hidden text
        /// box.
        /// </summary>
        public virtual bool SetFocus()
        {
            FocusAmount();
            return true;
        }

        /// <summary>
        /// Hides UIElement.Focus, so calls through a MeasurableControl reference focus the text
        /// box. Calls made through a base-class reference still use the base method.
        /// </summary>
        public void Focus()
        {
            FocusAmount();
        }

        /// <summary>
        /// Validation raised on the inner text box is attributed to this control; any other element
        /// gives false.
        /// </summary>
        public bool IsValidatedByThis(FrameworkElement Element)
        {
            return ReferenceEquals(Element, this.txtAmount);
        }

        #endregion

        /// <summary>
        /// Focus that lands on the user control itself is passed on at once, and the base handler
        /// is not called.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            FocusAmount();
        }

        /// <summary>
        /// Because the Text binding uses an explicit trigger, Enter is what pushes the text box's
        /// current text into ValueRepresentation and through coercion.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs E)
        {
            if (E.Key == Key.Enter)
            {
                BindingExpression bindingExpression = BindingOperations.GetBindingExpression(txtAmount, TextBox.TextProperty);
                bindingExpression?.UpdateSource();
            }
            
            base.OnKeyDown(E);
        }

        /// <summary>
        /// Text typed while the outer control has focus is re-raised on the text box so the
        /// characters land in it. Input that already came from the text box bubbles up here too,
        /// and the early return keeps it from being re-raised in a loop.
        /// </summary>
        protected override void OnTextInput(TextCompositionEventArgs E)
        {
            if (!txtAmount.IsFocused)
            {
                txtAmount.Focus();
            }

            if (ReferenceEquals(E.OriginalSource, txtAmount))
            {
                return;
            }

            var redirectedArgs = new TextCompositionEventArgs(E.Device, E.TextComposition)
            {
                RoutedEvent = TextInputEvent,
                Source = txtAmount
            };
            txtAmount.RaiseEvent(redirectedArgs);
        }

        /// <summary>
        /// Does nothing for a disabled or invisible text box. When it already has keyboard focus,
        /// only its text is selected; otherwise focusing is handed to FocusHelper.FocusOnce.
        /// </summary>
        public void FocusAmount()
        {
            if (txtAmount.IsEnabled == false)
            {
                return;
            }

            if (txtAmount.IsVisible == false)
            {
                return;
            }

            if (txtAmount.IsKeyboardFocused == true)
            {
                txtAmount.SelectAll();
                return;
            }

            LibCsBaseControls.Helpers.FocusHelper.FocusHelper.FocusOnce("MeasurableControl.FocusAmount", txtAmount);
        }

        /// <summary>
        /// At construction Name is still empty, so the log gets the unnamed suffix. With no editor
        /// yet, UpdateIsTextBoxEnabled leaves the text box disabled.
        /// </summary>
        private void Init()
        {
            m_Log = CreateLog(this.Name);

            this.txtAmount.TextChanged += TxtAmountOnTextChanged;
            this.txtAmount.IsVisibleChanged += TxtAmountOnIsVisibleChanged;
            this.txtAmount.LostFocus += TxtAmountOnLostFocus;
            this.txtAmount.KeyDown += TxtAmountOnKeyDown;

            this.Loaded += OnLoaded;
            this.Unloaded += OnUnloaded;
            this.IsEnabledChanged += OnIsEnabledChanged;

            UpdateIsTextBoxEnabled();
        }

        /// <summary>
        /// Only in TextBoxBindingUpdateStyle mode does Enter commit the current text to the editor,
        /// since the change callback skips the push in that mode.
        /// </summary>
        private void TxtAmountOnKeyDown(object Sender, KeyEventArgs EventArgs)
        {
            if (EventArgs.Key == Key.Enter && TextBoxBindingUpdateStyle)
            {
                SetValueToValueEditor(ValueRepresentation);
            }
        }
        
        /// <summary>
        /// Returns null in the designer. Otherwise it resolves ILog and derives a child log under
        /// "Controls", named "MeasurableControl." plus the control name, or
        /// "MeasurableControl.Unnamed" when the name is empty.
        /// </summary>
        private ILog CreateLog(string ControlName)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return null;
            }
            var log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Controls");
            if (string.IsNullOrEmpty(ControlName))
                return log.DuplicateAdd("MeasurableControl.Unnamed");

            return log.DuplicateAdd("MeasurableControl." + this.Name);
        }

        /// <summary>
        /// In TextBoxBindingUpdateStyle mode, leaving the box commits the text. In every mode the
        /// text is then reformatted from the editor's value, so partial or truncated input is
        /// replaced by the full format.
        /// </summary>
        private void TxtAmountOnLostFocus(object Sender, RoutedEventArgs E)
        {
            if (TextBoxBindingUpdateStyle)
            {
                SetValueToValueEditor(ValueRepresentation);
            }
            FormatValueRepresentation();
        }

        #region XAML only components

        #region XAML redefinition

        /// <summary>
        /// Initialize the component based on instructions we would normally have in XAML
        /// </summary>
        private void InitializeComponent()
        {
            // create the Name control
            this.txtAmount = new TextBox()
            {
                Name = "MeasurableTextBox",
                HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch,
                VerticalAlignment = System.Windows.VerticalAlignment.Stretch,
                Width = Double.NaN,
                Margin = new System.Windows.Thickness(0),
                Padding = new System.Windows.Thickness(0),
                Tag = Name
            };

            txtAmount.SetBinding(HeightProperty, BindingCreator.CreateBinding(HeightProperty, this));

            txtAmount.SetBinding(TextBox.TextAlignmentProperty, BindingCreator.CreateBinding(TextAlignmentProperty, this));
            txtAmount.SetBinding(ForegroundProperty, BindingCreator.CreateBinding(ForegroundProperty, this));
            txtAmount.SetBinding(TextBox.TextProperty, BindingCreator.CreateBinding(ValueRepresentationProperty, this, BindingMode.TwoWay, UpdateSourceTrigger.Explicit));
            txtAmount.SetBinding(IsEnabledProperty, BindingCreator.CreateBinding("ValueEditor.CanEdit", this));
            

            var behaviors = Interaction.GetBehaviors(txtAmount);
            behaviors?.Add(new SelectTextOnFocus());

            Content = txtAmount;
            this.Focusable = true;
        }

        #endregion

        #endregion

        

        /// <summary>
        /// Reformats when the control's enabled state changes; a disabled control counts as
        /// read-only, so its text is rewritten even if the text box has focus.
        /// </summary>
        private void OnIsEnabledChanged(object Sender, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("OnIsEnabledChanged()"))
            {
                FormatValueAndUpdateRepresentation();
            }
        }

        /// <summary>
        /// Focus is restored only when the control is Visible and Focused is true, so hiding and
        /// reshowing a focused editor keeps the caret in it.
        /// </summary>
        private void TxtAmountOnIsVisibleChanged(object Sender, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("OnIsVisibleChanged()"))
            {
                if (Visibility == Visibility.Visible && Focused)
                {
                    FocusAmount();
                }
            }
        }

        /// <summary>
        /// Typed text reaches ValueRepresentation only here, and only while the control is enabled
        /// and the editor exists and allows editing. The text then passes through coercion, and the
        /// caret is kept near where it was.
        /// </summary>
        private void TxtAmountOnTextChanged(object Sender, TextChangedEventArgs ChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("TxtAmountOnTextChanged()"))
            {
                if (IsEnabled && this.ValueEditor != null && this.ValueEditor.CanEdit)
                {
                    SetValueRepresentationDirectlyWithCaretPreservation(txtAmount.Text);
                }
            }
        }

        /// <summary>
        /// The old editor is always unsubscribed, even while unloaded, so it stops calling in. A
        /// new editor is subscribed and synced only while loaded; otherwise OnLoaded does it.
        /// Afterwards the enabled state and the formatted text are refreshed.
        /// </summary>
        private void ValueEditorChanged(System.Windows.DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("ValueEditorChanged()"))
            {
                var oldEditor = PropertyChangedEventArgs.OldValue as IBaseMeasurableEditor;
                if (oldEditor != null)
                {
                    oldEditor.PropertyChanged -= ValueEditorOnPropertyChanged;
                }

                if (m_Unloaded)
                {
                    return;
                }

                var editor = PropertyChangedEventArgs.NewValue as IBaseMeasurableEditor;
                if (editor != null)
                {
                    editor.PropertyChanged += ValueEditorOnPropertyChanged;
                    EditorValueChanged();
                }
                UpdateIsTextBoxEnabled();
                FormatValueRepresentation();
            }
        }

        /// <summary>
        /// No editor, or CanEdit false, disables the text box and logs which of the two applied.
        /// Becoming editable while Focused is true moves focus into the text box.
        /// </summary>
        private void UpdateIsTextBoxEnabled()
        {
            using (m_Log.DebugRegionWithTid("UpdateIsTextBoxEnabled()"))
            {
                if (this.ValueEditor == null || this.ValueEditor.CanEdit == false)
                {
                    this.txtAmount.IsEnabled = false;
                    if (m_Log != null)
                    {
                        m_Log.Debug(
                          "IsEnabled - false. Reason: {0}",
                          this.ValueEditor == null ? "ValueEditor is null" : "ValueEditor.CanEdit is false");
                    }
                }
                else
                {
                    this.txtAmount.IsEnabled = true;
                    if (Focused)
                    {
                        FocusAmount();
                    }
                }
            }
        }

        /// <summary>
        /// The text is rewritten only when the resolver finds the text and the editor's Value not
        /// equivalent, so a value that arrives back from the user's own typing leaves the text and
        /// caret alone.
        /// </summary>
        private void EditorValueChanged()
        {
            m_Log.Debug("EditorValueChanged() - ReprValue: {0}, EditorValue: {1}", this.ValueRepresentation, this.ValueEditor.Value);
            if (this.ValueEditor != null && !m_DilemmaResolver.AreValuesEquivalent(this.ValueRepresentation, this.ValueEditor.Value))
            {
                UpdateTextBoxValueFromEditor();
            }
        }

        /// <summary>
        /// A null editor value clears the text. Otherwise a focused box gets the truncated form and
        /// an unfocused one the full format, with the editor's measure and precision. The flag is
        /// held for the whole write so coercion and the push back to the editor are skipped.
        /// </summary>
        private void UpdateTextBoxValueFromEditor()
        {
            using (m_Log.DebugRegionWithTid("UpdateTextBoxValueFromEditor()"))
            {
                m_UpdatingFromEditor = true;
                if (this.ValueEditor.Value == null)
                {
                    this.ValueRepresentation = null;
                }
                else
                {
                    var mcData = this.ValueEditor.GetMeasurableControlData();
                    var formatKind = mcData.Measure.GetFormatKind();

                    var formattedMeasurable = !IsFocused
                      ? MeasurableFormatHelper.FormatMeasurable(this.ValueEditor.Value, formatKind, mcData.Precision)
                      : MeasurableFormatHelper.TruncateMeasurable(this.ValueEditor.Value, formatKind, mcData.Precision);

                    this.SetValueRepresentationDirectlyWithCaretPreservation(formattedMeasurable);
                }
                m_UpdatingFromEditor = false;
            }
        }

        /// <summary>
        /// Try save the user caret if the text is force updated
        /// </summary>
        private void SetValueRepresentationDirectlyWithCaretPreservation(string Representation, bool PreserveCaret = true)
        {
            using (m_Log.DebugRegionWithTid("SetValueRepresentationDirectlyWithCaretPreservation()"))
            {
                var originalText = this.txtAmount.Text;
                var originalCaretIndex = this.txtAmount.CaretIndex;

                // Goes through SetValue rather than the property setter but still runs coercion
                // and the change callbacks.
                SetValue(ValueRepresentationProperty, Representation);

                if (PreserveCaret)
                {
                    PreserveCaretIndex(originalText, originalCaretIndex);
                }
            }
        }

        /// <summary>
        /// Puts the caret back by looking up the text before and after the old caret in the new
        /// text. For example, "1.5" with the caret at 1 becomes "1.50": "1" is at 0 and ".5" at 1,
        /// so the caret goes to 1. When neither rule matches, or the old text was blank, the caret
        /// goes to the end.
        /// </summary>
        private void PreserveCaretIndex(string OriginalText, int OriginalCaretIndex)
        {
            using (m_Log.DebugRegionWithTid("PreserveCaretIndex()"))
            {
                if (string.IsNullOrWhiteSpace(OriginalText))
                {
                    this.txtAmount.CaretIndex = this.txtAmount.Text != null ? this.txtAmount.Text.Length : 0;
                    return;
                }

                var originalFirstHalf = OriginalText.Substring(0, OriginalCaretIndex);
                // The second half is everything from the caret to the end; its length is the
                // original length minus the first half's length.
                var originalLatterHalf = OriginalText.Substring(OriginalCaretIndex, OriginalText.Length - originalFirstHalf.Length);

                var firstHalfIndex = this.txtAmount.Text != null ? this.txtAmount.Text.IndexOf(originalFirstHalf) : -1;
                var latterHalfIndex = this.txtAmount.Text != null ? this.txtAmount.Text.IndexOf(originalLatterHalf) : -1;

                // With the caret at 0 the first half is empty, and IndexOf of an empty string is
                // 0, so this keeps the caret at the start whenever the new text exists.
                if (firstHalfIndex == 0 && OriginalCaretIndex == 0)
                {
                    this.txtAmount.CaretIndex = OriginalCaretIndex;
                }
                else if (firstHalfIndex == 0 && latterHalfIndex > 0)
                {
                    this.txtAmount.CaretIndex = latterHalfIndex;
                }
                else
                {
                    this.txtAmount.CaretIndex = this.txtAmount.Text != null ? this.txtAmount.Text.Length : 0;
                }
            }
        }

        /// <summary>
        /// Rewrites the text only when the control is read-only or the text box is unfocused, so a
        /// format change never rewrites text while the user is typing. The flag keeps the rewrite
        /// from going back to the editor.
        /// </summary>
        private void FormatValueAndUpdateRepresentation()
        {
            using (m_Log.DebugRegionWithTid("UpdateFormat()"))
            {
                var isReadonly = (!base.IsEnabled || this.ValueEditor == null || !this.ValueEditor.CanEdit);
                if (isReadonly || !this.txtAmount.IsFocused)
                {
                    m_UpdatingFromEditor = true;
                    FormatValueRepresentation();
                    m_UpdatingFromEditor = false;
                }
            }
        }

        /// <summary>
        /// With no editor or no value, the text becomes empty. Otherwise it is rebuilt from the
        /// editor's GetVal with the measure's format kind and precision.
        /// </summary>
        private void FormatValueRepresentation()
        {
            using (m_Log.DebugRegionWithTid("FormatValueRepresentation()"))
            {
                if (this.ValueEditor == null || this.ValueEditor.Value == null)
                {
                    this.ValueRepresentation = string.Empty;
                    return;
                }

                var mcData = this.ValueEditor.GetMeasurableControlData();
                // Saves and restores the flag rather than clearing it, so a caller that already
                // set it keeps it set after this returns.
                var wasUpdatingFromEditor = m_UpdatingFromEditor;
                m_UpdatingFromEditor = true;
                ValueRepresentation = MeasurableFormatHelper.FormatMeasurable(this.ValueEditor.GetVal(), mcData.Measure.GetFormatKind(), mcData.Precision);
                m_UpdatingFromEditor = wasUpdatingFromEditor;
            }
        }

        /// <summary>
        /// Called only when TextBoxBindingUpdateStyle is off, so every accepted text change reaches
        /// the editor at once.
        /// </summary>
        private void ControlValueChanged(System.Windows.DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            var currValue = (string)ChangedEventArgs.NewValue;
            SetValueToValueEditor(currValue);
        }

        /// <summary>
        /// Skips writes that come from the editor side and the lone minus sign. Any other text is
        /// parsed with StringToDouble and assigned only when it differs from the editor's current
        /// Value.
        /// </summary>
        private void SetValueToValueEditor(string Value)
        {
            using (m_Log.DebugRegionWithTid("SetValueToValueEditor()"))
            {
                if (m_UpdatingFromEditor)
                {
                    return;
                }

                if (IsPartialValue(Value))
                {
                    return;
                }

                var controlValue = Value.StringToDouble();
                if (this.ValueEditor != null)
                {
                    if (this.ValueEditor.Value != controlValue)
                    {
                        this.ValueEditor.Value = controlValue;
                    }
                }
            }
        }

        /// <summary>
        /// Only a lone "-", after trimming spaces, counts as partial; null and any other text do
        /// not. Partial text is kept by coercion but never sent to the editor.
        /// </summary>
        private bool IsPartialValue(string ControlValue)
        {
            using (m_Log.DebugRegionWithTid("IsPartialValue()"))
            {
                if (ControlValue == null)
                {
                    return false;
                }

                if (ControlValue.Trim() == "-")
                {
                    // negative sign
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Each relevant editor notification is handled through the dispatcher service, so the
        /// control is touched from the dispatcher's thread. Value syncs the text, CanEdit refreshes
        /// enabling and format, and the measure, format string and precision names only reformat.
        /// All other names are ignored.
        /// </summary>
        private void ValueEditorOnPropertyChanged(object Sender, PropertyChangedEventArgs PropertyChangedEventArgs)
        {
            using (m_Log.DebugRegionWithTid("ValueEditorOnPropertyChanged()"))
            {
                switch (PropertyChangedEventArgs.PropertyName)
                {
                    case nameof(IBaseMeasurableEditor.Value):
                        m_DispatcherService.Invoke(EditorValueChanged);
                        break;
                    case nameof(IBaseMeasurableEditor.CanEdit):
                        m_DispatcherService.Invoke(this.OnEditorCanEditChanged);
                        break;
                    case "Measure":
                    case "SecondMeasure":
                    case "FormatString":
                    case "DoubleFormatString":
                    case nameof(IBaseMeasurableEditor.DefaultDecimalPrecision):
                        m_DispatcherService.Invoke(this.FormatValueAndUpdateRepresentation);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Enabling is updated before reformatting, because the reformat uses the editable state to
        /// decide whether to rewrite the text.
        /// </summary>
        private void OnEditorCanEditChanged()
        {
            UpdateIsTextBoxEnabled();
            FormatValueAndUpdateRepresentation();
        }

        /// <summary>
        /// On the first load the flag is still false and Init has already subscribed, so nothing
        /// runs. Only a load that follows an Unloaded reattaches the handlers and resyncs from the
        /// current editor, which avoids double subscription.
        /// </summary>
        private void OnLoaded(object Sender, RoutedEventArgs Args)
        {
            if (!this.m_Unloaded)
            {
                return;
            }

            this.m_Unloaded = false;
            this.txtAmount.TextChanged += this.TxtAmountOnTextChanged;
            this.txtAmount.IsVisibleChanged += this.TxtAmountOnIsVisibleChanged;
            this.txtAmount.LostFocus += this.TxtAmountOnLostFocus;
            this.txtAmount.KeyDown += this.TxtAmountOnKeyDown;
            this.IsEnabledChanged += this.OnIsEnabledChanged;
            if (this.ValueEditor != null)
            {
                this.ValueEditor.PropertyChanged += this.ValueEditorOnPropertyChanged;
                EditorValueChanged();
            }
            UpdateIsTextBoxEnabled();
        }

        /// <summary>
        /// Detaches every handler that Init or OnLoaded attached, including the editor
        /// subscription, and sets the flag that OnLoaded and ValueEditorChanged check.
        /// </summary>
        private void OnUnloaded(object Sender, RoutedEventArgs Args)
        {
            using (m_Log.DebugRegionWithTid("Unloaded()"))
            {
                this.m_Unloaded = true;
                this.txtAmount.TextChanged -= this.TxtAmountOnTextChanged;
                this.txtAmount.IsVisibleChanged -= this.TxtAmountOnIsVisibleChanged;
                this.txtAmount.LostFocus -= this.TxtAmountOnLostFocus;
                this.txtAmount.KeyDown -= this.TxtAmountOnKeyDown;
                this.IsEnabledChanged -= this.OnIsEnabledChanged;
                if (this.ValueEditor != null)
                {
                    this.ValueEditor.PropertyChanged -= this.ValueEditorOnPropertyChanged;
                }
            }
        }

        private static void TextBackgroundPropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {

            var thisControl = O as MeasurableControl;
            if (thisControl == null)
            {
                return;
            }

            thisControl.TextBackgroundChanged(ChangedEventArgs);
        }

        private void TextBackgroundChanged(DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            txtAmount.Background = ((Brush)ChangedEventArgs.NewValue);
        }

        /// <summary>
        /// Runs only when the value actually changes; moving to true focuses the text box.
        /// </summary>
        private static void FocusedPropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            var that = O as MeasurableControl;
            if (that == null)
            {
                return;
            }

            if ((bool)ChangedEventArgs.NewValue)
            {
                that.FocusAmount();
            }
        }

        /// <summary>
        /// Coercion runs on every set, even when the value stays the same, so setting Focused to
        /// true again still refocuses the text box.
        /// </summary>
        private static object FocusedPropertyCoerceCallback(DependencyObject D, object Basevalue)
        {
            var that = D as MeasurableControl;
            if (that == null)
            {
                return Basevalue;
            }

            if (Basevalue is bool && (bool)Basevalue)
            { 
                that.FocusAmount();
            }
            return Basevalue;
        }

        private static void ValueEditorChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var that = O as MeasurableControl;
            if (that == null)
            {
                return;
            }

            that.ValueEditorChanged(PropertyChangedEventArgs);
        }

        /// <summary>
        /// In TextBoxBindingUpdateStyle mode the new text stays in the control until Enter or lost
        /// focus commits it.
        /// </summary>
        private static void RepresentationValueChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs ChangedEventArgs)
        {
            var that = O as MeasurableControl;
            if (that == null)
            {
                return;
            }

            if (!that.TextBoxBindingUpdateStyle)
            { 
                that.ControlValueChanged(ChangedEventArgs);
            }
        }

        private static object RepresentationCoerceValueCallback(DependencyObject O, object BaseValue)
        {
            var that = O as MeasurableControl;
            if (that == null)
            {
                return BaseValue;
            }

            return that.CoerceControlValueChanged((string)BaseValue);
        }

        /// <summary>
        /// While the editor side is writing, the text passes through unchanged. Otherwise empty
        /// text becomes "", a lone minus sign is kept, and any other text is formatted for the
        /// editor's measure, falling back to an undefined measure when there is no editor. Text
        /// that fails IsFormatValid is rejected in favour of the current representation; valid text
        /// is cut to the editor's precision, or left uncut when there is no editor.
        /// </summary>
        private object CoerceControlValueChanged(string NewValue)
        {
            if (m_UpdatingFromEditor)
            {
                return NewValue;
            }
            string correctValue;
            if (string.IsNullOrEmpty(NewValue))
            {
                correctValue = "";
            }
            else if (IsPartialValue(NewValue))
            {
                correctValue = NewValue;
            }
            else
            {
                var mcData = this.ValueEditor != null ? this.ValueEditor.GetMeasurableControlData() : default(MeasurableControlData);
                var formatKind = (this.ValueEditor != null ? mcData.Measure : Measures.Undefined).GetFormatKind();
                correctValue = MeasurableFormatHelper.FormatMeasurableValue(NewValue, formatKind);

                if (!correctValue.IsFormatValid())
                {
                    correctValue = this.ValueRepresentation;
                }
                else
                {
                    var editorFormatKind = (this.ValueEditor != null ? mcData.Measure : Measures.Undefined).GetFormatKind();
                    correctValue = MeasurableFormatHelper.CoercePrecision(correctValue, editorFormatKind, this.ValueEditor == null ? (int?)null : mcData.Precision);
                }
            }

            // Removes every "-" from the text, not only the leading one.
            if (PositiveOnly)
            {
                if (correctValue.StartsWith("-"))
                {
                    correctValue = correctValue.Replace("-", "");
                }
            }

            // Refreshes the text box from the binding, so text rejected by coercion is replaced in
            // the box even when the coerced value equals the current one and no change
            // notification follows.
            var bindingExpression = txtAmount.GetBindingExpression(TextBox.TextProperty);
            bindingExpression?.UpdateTarget();

            return correctValue;
        }
    }
}
