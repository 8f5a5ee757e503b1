// Stand-in for the Extended WPF Toolkit (assembly WPFToolkit.Extended), which NuGet does not serve here.
// A plain date picker; IsOpen is whether its calendar drop-down is open.
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    public class DateTimePicker : DatePicker
    {
        public static readonly DependencyProperty IsOpenProperty = IsDropDownOpenProperty;

        public bool IsOpen
        {
            get { return IsDropDownOpen; }
            set { IsDropDownOpen = value; }
        }
    }
}
