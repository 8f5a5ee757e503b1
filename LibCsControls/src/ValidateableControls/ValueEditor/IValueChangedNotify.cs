/*
 * Declares the callback through which a control receives changes to its Value property.
 */
using System.Windows;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public partial class EditorControlHelper
    {
        public interface IValueChangedNotify
        {
            void OnValueChanged(DependencyPropertyChangedEventArgs PropertyChangedEventArgs);
        }
    }
}
