/*
 * Variant that hides the validation adorner; its initializer skips the base helper registration
 * and validation suspension.
 */
using LibCsControls.Attached.Adorners;

namespace LibCsControls.ValidateableControls.ValueEditor
{
    public class EditorTextBlockWithValidator : EditorTextBlock
    {
        public override void InitEditorTextBlock()
        {
            SetValue(ValidateableControlAdorner.ShowValidationAdornerProperty, false);
        }
    }
}
