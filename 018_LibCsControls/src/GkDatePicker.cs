using System.Windows.Controls;

namespace LibCsControls
{
    /// <summary>
    /// Date part of <see cref="GkDateTimePicker"/>: a date picker with a drop-down calendar.
    /// </summary>
    public class GkDatePicker : DatePicker
    {
    }
}
