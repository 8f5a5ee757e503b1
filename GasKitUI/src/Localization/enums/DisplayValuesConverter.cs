/*
 * Closes GenericEnumConverter over DisplayValues in a named class; every conversion step comes
 * from the generic base.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates;

namespace GasKitUI.Localization.enums
{
    internal class DisplayValuesConverter : GenericEnumConverter<DisplayValues> { }
}
