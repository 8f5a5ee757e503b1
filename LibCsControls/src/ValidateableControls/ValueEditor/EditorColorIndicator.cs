/*
 * Shows a color value read-only. The background is bound one-way to Value.Value through a
 * color-to-brush converter. The validation adorner is suspended unless DataGridMode or
 * AllowValidation is true. Both flags recompute the suspension when they change, and the
 * constructor applies it once for the default values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using IValueConverter = System.Windows.Data.IValueConverter;
using CoreCs.Values.common.Value;
using LibCsBaseControls.Helpers;
using Catel.MVVM.Converters;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class EditorColorIndicator : ValidateableColorIndicator, EditorControlHelper.IValueChangedNotify
    {
        /// <summary>
        /// Shared with EditorControlHelper through AddOwner and handed to InitEditorControl as the
        /// value property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = EditorControlHelper.ValueProperty.AddOwner(typeof(EditorColorIndicator));

        /// <summary>
        /// A single static converter instance serves every indicator.
        /// </summary>
        private static readonly IValueConverter m_ColorToBrushConverter = new ColorToBrushConverter();

        public IValue Value
        {
            get { return (IValue)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Defaults to false, so a new indicator outside a grid starts with validation suspended.
        /// </summary>
        public static readonly DependencyProperty AllowValidationProperty =
            DependencyProperty.Register("AllowValidation",
            typeof(bool),
            typeof(EditorColorIndicator),
            new PropertyMetadata(false, AllowValidationChanged));

        public bool AllowValidation
        {
            get { return (bool)GetValue(AllowValidationProperty); }
            set { SetValue(AllowValidationProperty, value); }
        }

        public static readonly DependencyProperty DataGridModeProperty =
            DependencyProperty.Register("DataGridMode",
            typeof(bool),
            typeof(EditorColorIndicator),
            new PropertyMetadata(false, OnDataGridModeChanged));

        public bool DataGridMode
        {
            get { return (bool)GetValue(DataGridModeProperty); }
            set { SetValue(DataGridModeProperty, value); }
        }



        public EditorColorIndicator()
        {
            EditorControlHelper.InitEditorControl(this, ValueProperty, ValidatorProperty);
            UpdateValidator();
        }

        protected override void OnInitialized(System.EventArgs E)
        {
            // Skipped when the background is already bound, so a binding from markup wins over the
            // default Value.Value binding.
            if (!EditorControlHelper.AlreadyBound(this, System.Windows.Controls.Panel.BackgroundProperty))
            {
                var l_Binding = BindingCreator.CreateBinding("Value.Value", this, BindingMode.OneWay, UpdateSourceTrigger.Default, m_ColorToBrushConverter);

                SetBinding(System.Windows.Controls.Panel.BackgroundProperty, l_Binding);
            }

            base.OnInitialized(E);
        }


        /// <summary>
        ///   This method is called when the <see cref="Value" /> property is changed.
        /// </summary>
        /// <param name="PropertyChangedEventArgs">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public virtual void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        { }


        private void UpdateValidator()
        {
            // Grid mode always enables validation. Otherwise AllowValidation true gives suspension
            // false, and false gives true.
            if (DataGridMode)
            {
                SetValue(Attached.Adorners.ValidateableControlAdorner.SuspendValidationProperty, false);
            }
            else
            {
                SetValue(Attached.Adorners.ValidateableControlAdorner.SuspendValidationProperty, !AllowValidation);
            }
        }

        private static void AllowValidationChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var l_Box = O as EditorColorIndicator;
            if (l_Box == null) {
                return;
            }
 
            l_Box.UpdateValidator();
        }

        private static void OnDataGridModeChanged(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            var l_Control = O as EditorColorIndicator;
            if (l_Control == null) {
                return;
            }

            l_Control.UpdateValidator();
        }
    }
}
