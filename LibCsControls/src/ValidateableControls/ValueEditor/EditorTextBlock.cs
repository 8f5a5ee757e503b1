/*
 * Read-only text display of an editor value. Text is bound one way to the value's inner Value,
 * through an optional converter, format string and null substitute. The binding is rebuilt when
 * any of those three settings changes, when the value changes and at initialization, except where
 * an existing Text binding is kept. A separate flag enables validation by lifting the adorner's
 * suspension.
 */
using System;
using CoreCli;
using CoreCs.Values.common.Value;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using LibCsBaseControls;
using LibCsBaseControls.Helpers;
using LibCsControls.Attached.Adorners;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class EditorTextBlock : ValidateableTextBlock, EditorControlHelper.IValueChangedNotify
    {
        /// <summary>
        /// AddOwner reuses the helper's Value property definition and metadata instead of
        /// registering a new property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty
            = EditorControlHelper.ValueProperty.AddOwner(typeof (EditorTextBlock));

        /// <summary>
        /// Changing the converter rebuilds the Text binding, because SetTextBinding creates a new
        /// binding from the current settings.
        /// </summary>
        public static readonly DependencyProperty ValueConverterProperty = DependencyProperty.Register(
            "ValueConverter", typeof (IValueConverter), typeof (EditorTextBlock),
            new PropertyMetadata(null, OnValueEditorConverterChanged));

        public static readonly DependencyProperty ValueStringFormatProperty
            = DependencyProperty.Register(
                "ValueStringFormat", typeof (string), typeof (EditorTextBlock),
                new PropertyMetadata(null, OnValueEditorStringFormatChanged));

        public static readonly DependencyProperty ValueTargetNullValueProperty
            = DependencyProperty.Register(
                "ValueTargetNullValue", typeof (object), typeof (EditorTextBlock),
                new PropertyMetadata(null, OnValueEditorTargetNullValueChanged));

        /// <summary>
        /// Defaults to false, so validation starts suspended; UpdateValidator writes the inverse of
        /// this flag.
        /// </summary>
        public static readonly DependencyProperty AllowValidationProperty
            = DependencyProperty.Register(
                "AllowValidation", typeof(bool), typeof(EditorTextBlock),
                new PropertyMetadata(false, AllowValidationChanged));

        /// <summary>
        /// The virtual initializer runs from this constructor, so subclass overrides execute before
        /// the subclass constructor bodies run.
        /// </summary>
        public EditorTextBlock()
        {
            InitEditorTextBlock();
        }

        /// <summary>
        /// Registers this control with the editor helper for its Value and Validator properties,
        /// then applies the initial validation suspension. Overrides that do not call base skip
        /// both steps.
        /// </summary>
        public virtual void InitEditorTextBlock()
        {
            EditorControlHelper.InitEditorControl(this, ValueProperty, ValidatorProperty);

            UpdateValidator();
        }

        public IValue Value
        {
            get { return (IValue) GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public IValueConverter ValueConverter
        {
            get { return (IValueConverter) GetValue(ValueConverterProperty); }
            set { SetValue(ValueConverterProperty, value); }
        }

        public string ValueStringFormat
        {
            get { return (string) GetValue(ValueStringFormatProperty); }
            set { SetValue(ValueStringFormatProperty, value); }
        }

        public object ValueTargetNullValue

        {
            get { return GetValue(ValueTargetNullValueProperty); }
            set { SetValue(ValueTargetNullValueProperty, value); }
        }

        public bool AllowValidation
        {
            get { return (bool)GetValue(AllowValidationProperty); }
            set { SetValue(AllowValidationProperty, value); }
        }

        /// <summary>
        /// A localizable value always gets a new binding. Otherwise a binding is created only when
        /// Text has none, so a Text binding from markup survives. The base call comes last so that
        /// the binding exists before Initialized handlers run.
        /// </summary>
        protected override void OnInitialized(EventArgs E)
        {
            if (EditorControlHelper.IsLocalizable(Value))
            {
                SetTextBinding();
            }

            else if (!EditorControlHelper.AlreadyBound(this, TextBlock.TextProperty))
            {
                SetTextBinding();
            }

            base.OnInitialized(E);
        }

        private void SetTextBinding()
        {
            // Removes any earlier Text binding, including one from markup, before the replacement
            // is installed.
            BindingOperations.ClearBinding(this, TextProperty);

            // The path runs through this control's Value property, with the control itself as the
            // binding source.
            var path = "Value.Value";

            // The path depends on the value's current type. For a Result or nullable Result value,
            // one more Value step is added, giving "Value.Value.Value". A null Value matches
            // neither case and keeps "Value.Value".
            if (Value is IValue<Result> || Value is IValue<Result?>)
            {
                path = "Value.Value.Value";
            }

            // One way with the default trigger, using the current converter, format and null
            // substitute; any later change to these needs a rebuild.
            var binding =
                BindingCreator.CreateBinding(
                    path,
                    this,
                    BindingMode.OneWay,
                    UpdateSourceTrigger.Default,
                    ValueConverter,
                    ValueStringFormat,
                    ValueTargetNullValue);
            SetBinding(TextProperty, binding);
        }

        /// <summary>
        /// For example, AllowValidation true sets SuspendValidation to false, and the default false
        /// suspends it.
        /// </summary>
        protected virtual void UpdateValidator()
        {
            SetValue(ValidateableControlAdorner.SuspendValidationProperty, !AllowValidation);
        }

        /// <summary>
        /// A localizable new value always rebinds. When the old value was null and Text already has
        /// a binding, that binding is left as it is. Every other change rebuilds the binding,
        /// because the path depends on the new value's type.
        /// </summary>
        public virtual void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            if (EditorControlHelper.IsLocalizable(Value))
            {
                SetTextBinding();
                return;
            }

            if (PropertyChangedEventArgs.OldValue == null &&
                EditorControlHelper.AlreadyBound(this, TextBlock.TextProperty))
            {
                return;
            }

            SetTextBinding();
        }

        /// <summary>
        /// The format, null-substitute and converter handlers all rebuild the binding so the new
        /// setting applies; the "as" cast ignores other owners of the property.
        /// </summary>
        private static void OnValueEditorStringFormatChanged(DependencyObject O,
            DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            (O as EditorTextBlock)?.SetTextBinding();
        }

        private static void OnValueEditorTargetNullValueChanged(DependencyObject O,
            DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            (O as EditorTextBlock)?.SetTextBinding();
        }

        private static void OnValueEditorConverterChanged(DependencyObject O,
            DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            (O as EditorTextBlock)?.SetTextBinding();
        }

        /// <summary>
        /// Reapplies the suspension rule; it is virtual, so grid subclasses substitute their own
        /// rule.
        /// </summary>
        private static void AllowValidationChanged(DependencyObject O,
            DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            (O as EditorTextBlock)?.UpdateValidator();
        }
    }
}
