/*
 * A WPF TextBox that inserts text at the caret, replacing any selected text first, and then leaves
 * the caret either before or after the inserted text.
 */
using System.Windows.Controls;

namespace LibCsControls
{
    public class EditableTextBox : TextBox, IEditableTextBox
    {
        public EditableTextBox()
        {
        }

        public void InsertText(string Text, CaretPosition CaretPosition)
        {
            var NewCaretPosition = CaretIndex;
            if (SelectionLength > 0)
            {
                var InsertPosition = SelectionStart;
                base.Text = base.Text.Remove(SelectionStart, SelectionLength);
                NewCaretPosition = InsertPosition;
            }

            base.Text = base.Text.Insert(NewCaretPosition, Text);

            // Only CaretPosition.AfterText moves the caret past the insertion; e.g. inserting "ab"
            // at index 3 leaves the caret at 5, otherwise it stays at 3.
            NewCaretPosition += CaretPosition == CaretPosition.AfterText ? Text.Length : 0;

            CaretIndex = NewCaretPosition;
        }
    }
}
