/*
 * Supplies GenericEnumConverter for MessageBoxType, adding no members of its own.
 */
using ObraLix.ViewModels.Sys;

namespace GasKitUI.Localization.enums
{
    public class MessageBoxTypeConverter : GenericEnumConverter<MessageBoxType>
    {
    }
}
