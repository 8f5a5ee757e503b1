/*
 * Closes GenericEnumConverter over DeviceCheckStateEnum in a named, non-generic class; all
 * conversion is inherited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ObraLix.ViewModels.Configuration.DeviceCheckState;

namespace GasKitUI.Localization.enums
{
    internal class DeviceCheckStateEnumConverter : GenericEnumConverter<DeviceCheckStateEnum> { }
}
