/*
 * Grid variant that hides the validation adorner and skips the base initialization steps.
 */
using LibCsControls.Attached.Adorners;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class GridEditorTextBlockWithValidator : GridEditorTextBlock
    {
        public override void InitEditorTextBlock()
        {
            SetValue(ValidateableControlAdorner.ShowValidationAdornerProperty, false);
        }
    }
}
