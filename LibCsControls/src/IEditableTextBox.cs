/*
 * Declares text insertion with a choice of caret placement before or after the text.
 */
namespace LibCsControls
{
    public enum CaretPosition
    {
        BeforeText = 0,
        AfterText = 1
    }

    public interface IEditableTextBox
    {
        void InsertText(string Text, CaretPosition CaretPosition);
    }
}
