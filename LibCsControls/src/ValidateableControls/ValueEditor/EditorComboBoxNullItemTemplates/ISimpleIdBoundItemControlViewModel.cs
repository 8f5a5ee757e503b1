/*
 * Exposes a validity flag for item control view models.
 */
namespace LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates
{
    public interface ISimpleIdBoundItemControlViewModel
    {
        bool IsValid { get; }
    }
}
