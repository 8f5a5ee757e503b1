/*
 * User control whose content is a text box created in code. The box's Text is bound to
 * EditableValue.Value with this control as the source, so the text follows whichever value editor
 * is assigned.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using CoreCs.Values.common.ValueEditor;
using LibCsBaseControls;
using LibCsBaseControls.Helpers;

namespace LibCsControls
{
    public class ValueControl : UserControl
    {
        /// <summary>
        /// No default and no change callback; the text binding follows changes to this property by
        /// itself.
        /// </summary>
        public static readonly DependencyProperty EditableValueProperty =
            DependencyProperty.Register("EditableValue", typeof(IValueEditor<object>),
                                        typeof(ValueControl),
                                        new PropertyMetadata(null));

        private readonly TextBox m_TextBox;

        private readonly Binding m_TextBinding;
        private readonly Binding m_IsEnabledBinding;

        public IValueEditor<object> EditableValue
        {
            get { return (IValueEditor<object>)GetValue(EditableValueProperty); }
            set { SetValue(EditableValueProperty, value); }
        }

        public ValueControl()
        {
            // Built without a source, converter, format or null substitute; the source is assigned
            // below.
            m_TextBinding = BindingCreator.CreateBinding("EditableValue.Value",
                                                         null,
                                                         BindingMode.Default,
                                                         UpdateSourceTrigger.Default,
                                                         null,
                                                         null,
                                                         null);

            m_IsEnabledBinding = BindingCreator.CreateBinding("IsEnabled",
                                                         null,
                                                         BindingMode.Default,
                                                         UpdateSourceTrigger.Default,
                                                         null,
                                                         null,
                                                         null);

            // The source is assigned before the binding is applied, because WPF rejects changes to
            // a binding that is already in use.
            m_TextBinding.Source = this;

            m_TextBox = new TextBox();
            m_TextBox.SetBinding(TextBox.TextProperty, m_TextBinding);

            // The text box replaces any content set earlier.
            Content = m_TextBox;
        }
    }
}
