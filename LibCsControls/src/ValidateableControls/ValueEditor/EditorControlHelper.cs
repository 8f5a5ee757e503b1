/*
 * Defines the ValueEditor and Value attached properties plus three Ignore flags. Changes to the
 * two main properties are forwarded to elements that implement the matching notify interface.
 * Editor controls are set up by binding their validator property to the value editor, through a
 * shared converter or a caller-supplied binding, and by switching the validation adorner between
 * value-editor and business-rule mode. ProcessBindingError reads the binding's data item and path,
 * and it is compiled into calls only when its conditional symbol is defined. IsLocalizable decides
 * from a value's runtime type whether it is an enum or "CoreCli.Result", either directly or
 * wrapped in a generic value.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using CoreCli.Log;
using CoreCs.Values.common.Value;
using LibCsBaseControls.Helpers;
using LibCsControls.Attached.Adorners;
using LibCsControls.Common;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public static class EditorControlHelper
    {
        #region Fields
        /// <summary>
        /// One ValidationSourceConverter instance is shared by all controls set up through the
        /// first InitEditorControl overload and is exposed through ValidatorConverter.
        /// </summary>
        private static readonly IValueConverter m_ValidatorConverter;
        /// <summary>
        /// The non-public Path property of BindingExpression, read through reflection. It is null
        /// when the lookup finds no such property, and callers check for that.
        /// </summary>
        private static readonly PropertyInfo m_BindingExpressionPathProperty;
        /// <summary>
        /// Empty argument list passed to PropertyInfo.GetValue for a property that takes no index.
        /// </summary>
        private static readonly object[] m_EmptyParams;
        public static readonly DependencyProperty ValueEditorProperty;
        public static readonly DependencyProperty ValueProperty;
        /// <summary>
        /// Flags read back by ProcessBindingError; all three default to false.
        /// </summary>
        public static readonly DependencyProperty IgnoreNullValueProducedByBindingProperty;
        public static readonly DependencyProperty IgnoreNullBindingProperty;
        public static readonly DependencyProperty IgnoreMeasurableBindingProperty;

        #endregion
        #region Interfaces

        /// <summary>
        /// Elements implementing this interface receive changes of the Value attached property;
        /// other elements are ignored.
        /// </summary>
        public interface IValueChangedNotify
        {
            void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs);
        }

        /// <summary>
        /// Elements implementing this interface receive changes of the ValueEditor attached
        /// property.
        /// </summary>
        public interface IValueEditorChangedNotify
        {
            void OnValueEditorChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs);
        }

        #endregion
        #region Constructors

        static EditorControlHelper()
        {
            // ValueEditor and Value register BindingFailCheck as their coerce callback, so it runs
            // on each coercion of either property.
            ValueEditorProperty = DependencyProperty.RegisterAttached(
                "ValueEditor",
                typeof(CoreCs.Values.common.ValueEditor.IValueEditor),
                typeof(EditorControlHelper), 
                new PropertyMetadata(null, ValueEditorChanged, BindingFailCheck));

            ValueProperty = DependencyProperty.RegisterAttached(
                "Value",
                typeof(IValue),
                typeof(EditorControlHelper), 
                new PropertyMetadata(null, ValueChanged, BindingFailCheck));

            IgnoreNullValueProducedByBindingProperty = DependencyProperty.RegisterAttached(
                "IgnoreNullValueProducedByBinding", 
                typeof(bool), 
                typeof(EditorControlHelper), 
                new PropertyMetadata(false));

            IgnoreNullBindingProperty = DependencyProperty.RegisterAttached(
                "IgnoreNullBinding", 
                typeof(bool), 
                typeof(EditorControlHelper), 
                new PropertyMetadata(false));

            IgnoreMeasurableBindingProperty = DependencyProperty.RegisterAttached(
                "IgnoreMeasurableBinding", 
                typeof(bool), 
                typeof(EditorControlHelper), 
                new PropertyMetadata(false));

            m_ValidatorConverter = new ValidationSourceConverter();

            m_EmptyParams = new object[0];
            // Looks up the hidden Path property once, here, instead of on every binding error.
            m_BindingExpressionPathProperty = typeof(BindingExpression).GetProperty("Path", BindingFlags.NonPublic | BindingFlags.Instance);
        }

        #endregion
        #region Methods

        #region Attached

        /// <summary>
        /// Forwards the change only when the element implements IValueEditorChangedNotify.
        /// </summary>
        private static void ValueEditorChanged(
            DependencyObject O,
            DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var notifier = O as IValueEditorChangedNotify;
            if (notifier == null)
            {
                return;
            }

            notifier.OnValueEditorChanged(PropertyChangedEventArgs);
        }

        private static void ValueChanged(
            DependencyObject O,
            DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var notifier = O as IValueChangedNotify;
            if (notifier == null)
            {
                return;
            }

            notifier.OnValueChanged(PropertyChangedEventArgs);
        }

        #region Directives

        public static void SetIgnoreNullValueProducedByBinding(DependencyObject Element, bool Value)
        {
            Element.SetValue(IgnoreNullValueProducedByBindingProperty, Value);
        }

        public static bool GetIgnoreNullValueProducedByBinding(DependencyObject Element)
        {
            return (bool)Element.GetValue(IgnoreNullValueProducedByBindingProperty);
        }

        public static void SetIgnoreNullBinding(DependencyObject Element, bool Value)
        {
            Element.SetValue(IgnoreNullBindingProperty, Value);
        }

        public static bool GetIgnoreNullBinding(DependencyObject Element)
        {
            return (bool)Element.GetValue(IgnoreNullBindingProperty);
        }

        public static void SetIgnoreMeasurableBinding(DependencyObject Element, bool Value)
        {
            Element.SetValue(IgnoreMeasurableBindingProperty, Value);
        }

        public static bool GetIgnoreMeasurableBinding(DependencyObject Element)
        {
            return (bool)Element.GetValue(IgnoreMeasurableBindingProperty);
        }

        #endregion

        /// <summary>
        /// Returns BaseValue unchanged in every case. Elements that are not FrameworkElements, or
        /// are not loaded or visible, return immediately. For the known editor types, the first
        /// matching type in this order picks the property whose binding matters; for EditorCheckBox
        /// the choice depends on IsReadOnly.
        /// </summary>
        public static object BindingFailCheck(DependencyObject O, object BaseValue)
        {
            var element = O as FrameworkElement;
            if (element == null || !element.IsLoaded || !element.IsVisible)
            {
                return BaseValue;
            }

            DependencyProperty baseProperty = ValueEditorProperty ?? ValueProperty;

            if (element is EditorTextBlock)
            {
                baseProperty = EditorTextBlock.ValueProperty;
            }
            else if (element is EditorTextBox)
            {
                baseProperty = EditorTextBox.ValueEditorProperty;
            }
            else if (element is EditorCheckBox)
            {
                var checkBox = element as EditorCheckBox;

                if (checkBox.IsReadOnly)
                {
                    baseProperty = EditorCheckBox.ValueProperty;
                }
                else
                {
                    baseProperty = EditorCheckBox.ValueEditorProperty;
                }
            }
            else if (element is EditorColorPicker)
            {
                baseProperty = EditorColorPicker.ValueEditorProperty;
            }
            else if (element is EditorColorIndicator)
            {
                baseProperty = EditorColorIndicator.ValueProperty;
            }
            else if (element is EditorComboBox)
            {
                baseProperty = EditorComboBox.ItemsCollectionViewProperty;
            }
            else if (element is GridMeasurableTextBlock)
            {
                baseProperty = MeasurableTextBlock.MeasurableProperty;
            }
            else if (element is GridMeasurableEditorTextBlock)
            {
                baseProperty = GridMeasurableEditorTextBlock.MeasurableEditorProperty;
            }
            else if (element is GkListBox)
            {
                baseProperty = GkListBox.ItemsCollectionViewProperty;
            }
            else
            {
                return BaseValue;
            }

            if (baseProperty == null)
            {
                return BaseValue;
            }

            return BaseValue;
        }

        /// <summary>
        /// Because of the Conditional attribute, calls, including the evaluation of their
        /// arguments, are compiled only where "EnableUnstableBindingErrorsCheck" is defined.
        /// </summary>
        [System.Diagnostics.Conditional("EnableUnstableBindingErrorsCheck")]
        internal static void ProcessBindingError(
            DependencyObject O,
            DependencyProperty Property,
            object BaseValue)
        {
            var control = O as FrameworkElement;

            object viewModel = null;
            PropertyPath propertyPath = null;
            string controlName = control.Name;

            BindingExpression bindingExpression = BindingOperations.GetBindingExpression(control, Property);
            // With no binding on the property there is nothing to report, so it returns.
            if (bindingExpression == null)
            {
                var ignoreNullBinding = GetIgnoreNullBinding(control);

                return;
            }

            viewModel = bindingExpression.DataItem;
            // The reflected property may be missing; in that case the path stays null and an empty
            // string is used in the message.
            if (m_BindingExpressionPathProperty != null)
            {
                object value = m_BindingExpressionPathProperty.GetValue(bindingExpression, m_EmptyParams);
                propertyPath = value as PropertyPath;
            }

            // A missing data item, or one equal to the empty string, ends the check.
            if (viewModel == null || viewModel.Equals(""))
            {
                return;
            }

            string.Format(
                "ViewModel:{1}{0}Property:{2}{0}DependencyProperty:{3}{0}ControlName:{4}",
                Environment.NewLine, 
                viewModel, 
                propertyPath != null ? propertyPath.Path : string.Empty, 
                Property.Name, 
                controlName);

            if (BaseValue == null)
            {
                var ignoreNullValueProducedByBinding = GetIgnoreNullValueProducedByBinding(control);
            }

            if (control is EditorTextBlock || control is EditorTextBox)
            {
                if (BaseValue is CoreCs.Units.common.v2.IMeasurable)
                {
                    var ignoreMeasurableBinding = GetIgnoreMeasurableBinding(control);
                }
            }
        }

        #endregion

        #region Base

        public static IValueConverter ValidatorConverter
        {
            get { return m_ValidatorConverter; }
        }

        #region Init

        /// <summary>
        /// Binds BaseValidatorProperty OneWay to the control's own ValueEditorProperty through the
        /// shared converter, so the validator follows the editor. It then selects value-editor
        /// validation mode. All arguments must be non-null.
        /// </summary>
        public static void InitEditorControl(
            FrameworkElement Control,
            DependencyProperty ValueEditorProperty,
            DependencyProperty BaseValidatorProperty)
        {
            Catel.Argument.IsNotNull("Control", Control);
            Catel.Argument.IsNotNull("ValueEditorProperty", ValueEditorProperty);
            Catel.Argument.IsNotNull("BaseValidatorProperty", BaseValidatorProperty);

            Binding binding = BindingCreator.CreateBinding(ValueEditorProperty, Control, BindingMode.OneWay, UpdateSourceTrigger.Default, m_ValidatorConverter);
            Control.SetBinding(BaseValidatorProperty, binding);

            InitCommon(Control);
        }

        /// <summary>
        /// Uses the caller's binding as given, with no converter added, then selects value-editor
        /// validation mode.
        /// </summary>
        public static void InitEditorControl(
            FrameworkElement Control,
            Binding ValueEditorPropertyBinding,
            DependencyProperty BaseValidatorProperty)
        {
            Catel.Argument.IsNotNull("Control", Control);
            Catel.Argument.IsNotNull("ValueEditorPropertyBinding", ValueEditorPropertyBinding);
            Catel.Argument.IsNotNull("BaseValidatorProperty", BaseValidatorProperty);

            Control.SetBinding(BaseValidatorProperty, ValueEditorPropertyBinding);

            InitCommon(Control);
        }

        /// <summary>
        /// Business-rule mode uses an empty property name with the flag on; value-editor mode uses
        /// "Value" with the flag off. Both InitEditorControl overloads select value-editor mode, so
        /// call this afterwards to switch.
        /// </summary>
        public static void SetBusinessRulesValidation(FrameworkElement Control)
        {
            Control.SetValue(ValidateableControlAdorner.PropertyNameProperty, "");
            Control.SetValue(ValidateableControlAdorner.ValidateBusinessRulesProperty, true);
        }

        public static void SetValueEditorValidation(FrameworkElement Control)
        {
            Control.SetValue(ValidateableControlAdorner.PropertyNameProperty, "Value");
            Control.SetValue(ValidateableControlAdorner.ValidateBusinessRulesProperty, false);
        }

        /// <summary>
        /// True when the property has a data binding or its value differs from the metadata
        /// default. The comparison uses object reference equality, so only the default instance
        /// itself, or UnsetValue, counts as unchanged.
        /// </summary>
        public static bool AlreadyBound(FrameworkElement Element, DependencyProperty Property)
        {
            object value = Element.GetValue(Property);
            object defaultValue = Property.GetMetadata(Element).DefaultValue;
            bool isSameAsDefaultValue = value == defaultValue || value == DependencyProperty.UnsetValue;

            return BindingOperations.IsDataBound(Element, Property) || !isSameAsDefaultValue;
        }

        private static void InitCommon(FrameworkElement Control)
        {
            SetValueEditorValidation(Control);
        }

        #endregion
        #endregion

        /// <summary>
        /// Null gives false. A non-generic type is tested directly. A generic type must implement
        /// IValue, and its first type argument is tested. If that argument is itself generic with
        /// exactly one argument, that argument is tested. Example: a value type wrapping Nullable
        /// of an enum goes through IValue, then Nullable's single argument, which is the enum, so
        /// the result is true.
        /// </summary>
        public static bool IsLocalizable(object Value)
        {
            if (Value == null)
            {
                return false;
            }

            Type valueType = Value.GetType();

            if (!valueType.IsGenericType)
            {
                // Value is raw enum or CoreCli.Result
                return IsEnumOrResult(valueType);
            }

            if (!typeof(IValue).IsAssignableFrom(valueType))
            {
                return false;
            }

            // Corecs value, must check inner type
            Type[] genericParameters = valueType.GetGenericArguments();
            Type inner = genericParameters[0];

            if (!inner.IsGenericType)
            {
                // Enum or CoreCli.Result
                return IsEnumOrResult(inner);
            }

            genericParameters = inner.GetGenericArguments();
            // Generic inner types with more than one type argument are never treated as
            // localizable.
            if (genericParameters.Length != 1)
            {
                return false;
            }

            inner = genericParameters[0];
            return IsEnumOrResult(inner);
        }

        private static bool IsEnumOrResult(Type Type)
        {
            if (Type.IsEnum)
            {
                return true;
            }

            // Matches only that exact full type name; derived types are not recognized.
            if (Type.FullName == "CoreCli.Result")
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
