/*
 * Names two display cases: a value that is unset and a value that is not allowed.
 */
namespace LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates
{
    public enum DisplayValues
    {
        UnsetValue,
        NotAllowedValue
    }
}
