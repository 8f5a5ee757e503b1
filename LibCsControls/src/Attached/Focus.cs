using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Catel.IoC;
using CoreCli.Log;
using CoreCs.Containers;
using LibCsBaseControls.Helpers.FocusHelper;

namespace LibCsControls.Attached
{
    public static class Focus
    {
        public static readonly DependencyProperty SelectAllOnFocusProperty = 
            DependencyProperty.RegisterAttached("SelectAllOnFocus", typeof(bool), typeof(Focus), new PropertyMetadata(false));
        
        public static readonly DependencyProperty FocusAlwaysProperty =
            DependencyProperty.RegisterAttached("FocusAlways", typeof (bool), typeof (Focus), new PropertyMetadata(false));

        /// <summary>
        /// Focus property
        /// </summary>
        public static readonly DependencyProperty IsFocusedProperty =
            DependencyProperty.RegisterAttached("IsFocused", typeof (bool), typeof (Focus), new UIPropertyMetadata(false, PropertyChangedCallback, OnCoerseIsFocused));
        
        private static readonly ILog m_Log;

        static Focus() {
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject())) {
                return;
            }

            if (m_Log == null) {
                m_Log = IoC.Instance.TryResolveType<ILog>().DuplicateAdd("Wpf.Attached.Focus");
            }
        }

        /// <summary>
        /// Gets if attached UIElement should have focus.
        /// </summary>
        /// <param name="obj">UIElement</param>
        public static bool GetIsFocused(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsFocusedProperty);
        }

        /// <summary>
        /// Sets if attached UIElement should have focus.
        /// </summary>
        /// <param name="obj">UIElement</param>
        /// <param name="value">`true`  if UIElement should have focus, otherwise `false`.</param>
        public static void SetIsFocused(DependencyObject obj, bool value)
        {
            obj.SetValue(IsFocusedProperty, value);
        }

        /// <summary>
        /// Gets if attached UIElement should have focus on every use.
        /// </summary>
        /// <param name="obj">UIElement</param>
        public static bool GetFocusAlways(DependencyObject obj)
        {
            return (bool) obj.GetValue(FocusAlwaysProperty);
        }

        /// <summary>
        /// Sets if attached UIElement should have focus on every use.
        /// </summary>
        /// <param name="obj">UIElement</param>
        /// <param name="value">`true`  if UIElement should have focus, otherwise `false`.</param>
        public static void SetFocusAlways(DependencyObject obj, bool value)
        {
            obj.SetValue(FocusAlwaysProperty, value);
        }

        public static void SetSelectAllOnFocus(DependencyObject element, bool value)
        {
            element.SetValue(SelectAllOnFocusProperty, value);
        }

        public static bool GetSelectAllOnFocus(DependencyObject element)
        {
            return (bool)element.GetValue(SelectAllOnFocusProperty);
        }

        /// <summary>
        /// Called when IsFocused property changed
        /// </summary>
        /// <param name="O">DependencyObject</param>
        /// <param name="PropertyChangedEventArgs">PropertyChangedEventArgs</param>
        private static void PropertyChangedCallback(DependencyObject O, DependencyPropertyChangedEventArgs PropertyChangedEventArgs) {
            m_Log.TraceNullSafe("PropertyChangedCallback() - {0}", PropertyChangedEventArgs.NewValue);
        }

        private static object OnCoerseIsFocused(DependencyObject d, object Value)
        {
            var uiElement = (UIElement) d;

            m_Log.TraceNullSafe("OnCoerseIsFocused() - {0}", Value);

            if ((bool)Value || GetFocusAlways(d)) {
                FocusHelper.Focus("Focus(Attached).IsFocusedCoerse", uiElement, null, null);

                if (GetSelectAllOnFocus(d)) {
                    var textBox = d as TextBox;

                    if (textBox != null)
                    {
                        textBox.SelectAll();
                    }
                }
            }

            return Value;
        }
    }
}
