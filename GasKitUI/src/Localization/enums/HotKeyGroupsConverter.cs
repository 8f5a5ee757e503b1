/*
 * Closes GenericEnumConverter over HotKeyGroups in a named, non-generic class; conversion is
 * inherited.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ObraLix.ViewModels.Configuration.HotKey;

namespace GasKitUI.Localization.enums
{
    internal class HotKeyGroupsConverter : GenericEnumConverter<HotKeyGroups> { }
}
