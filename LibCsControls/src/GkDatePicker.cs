using System.Windows.Controls;
using LibCsBaseControls.Helpers;

namespace LibCsControls
{
    /// <summary>
    /// Date part of <see cref="GkDateTimePicker"/>: a date picker with a drop-down calendar.
    /// </summary>
    public class GkDatePicker : DatePicker
    {
        /// <summary>
        /// Moves the keyboard focus to the picker's text box (its template part PART_TextBox).
        /// </summary>
        public void FocusTextBox()
        {
            var textBox = UiHelper.FindVisualChild<TextBox>(this, "PART_TextBox");
            if (textBox != null)
            {
                textBox.Focus();
            }
        }
    }
}
