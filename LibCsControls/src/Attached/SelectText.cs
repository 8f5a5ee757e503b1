/*
 * Attached bool whose coercion selects all text in a TextBox, or in a MeasurableControl's
 * TxtAmount box, when the coerced value is true. The change callback only logs, and selection
 * happens in coercion, which returns the value unchanged. The logger is resolved in the static
 * constructor, outside design mode.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Catel.IoC;
using CoreCli.Log;
using CoreCs.Containers;

namespace LibCsControls.Attached
{
    public static class SelectText
    {
        /// <summary>
        /// IsTextSelected property
        /// </summary>
        public static readonly DependencyProperty IsTextSelectedProperty =
            DependencyProperty.RegisterAttached("IsTextSelected", typeof(bool), typeof(SelectText), new UIPropertyMetadata(false, OnIsTextSelectedChanged, OnCoerseIsTextSelected));

        static SelectText() {

            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) {
                return;
            }

            if (m_Log == null) {
                m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Wpf.Attached.SelectText");
            }
        }

        /// <summary>
        /// Stays null in design mode and is used only through TraceNullSafe calls.
        /// </summary>
        private static readonly ILog m_Log;

        /// <summary>
        /// Get IsTextSelected value
        /// </summary>
        /// <param name="Obj">AttachedObject on which IsTextSelected property lies into</param>
        /// <returns>Value</returns>
        public static bool GetIsTextSelected(DependencyObject Obj) {
            return (bool)Obj.GetValue(IsTextSelectedProperty);
        }

        /// <summary>
        /// Set IsTextSelected value
        /// </summary>
        /// <param name="Obj">AttachedObject on which IsTextSelected property lies into</param>
        /// <param name="Value">Value</param>
        public static void SetIsTextSelected(DependencyObject Obj, bool Value) {
            Obj.SetValue(IsTextSelectedProperty, Value);
        }

        /// <summary>
        /// Called when IsTextSelected property changed
        /// </summary>
        /// <param name="D">DependencyObject</param>
        /// <param name="E">PropertyChangedEventArgs</param>
        private static void OnIsTextSelectedChanged(DependencyObject D, DependencyPropertyChangedEventArgs E) {
            m_Log.TraceNullSafe("OnIsTextSelectedChanged() - {0}", E.NewValue);
        }

        private static object OnCoerseIsTextSelected(DependencyObject D, object Basevalue)
        {
            // A MeasurableControl is checked first and redirected to its TxtAmount; otherwise the
            // element must itself be a TextBox, and anything else returns the value without
            // logging.
            var measurableControl = D as MeasurableControl;

            var textBox = measurableControl != null ? measurableControl.TxtAmount : D as TextBox;

            if (textBox == null) {
                return Basevalue;
            }

            m_Log.TraceNullSafe("OnCoerseIsTextSelected() - {0}", Basevalue);

            // False leaves any current selection as it is; only true selects.
            if ((bool)Basevalue && textBox != null) {
                textBox.SelectAll();
            }

            return Basevalue;
        }
    }
}
