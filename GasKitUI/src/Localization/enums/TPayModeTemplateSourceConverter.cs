/*
 * Closes GenericEnumConverter over TPayModeTemplateSource in a named class; every conversion step
 * comes from the generic base.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VelveTo.Configurator.PayMode;
using Infralution.Localization.Wpf;

namespace GasKitUI.Localization.enums
{
    internal class TPayModeTemplateSourceConverter : GenericEnumConverter<TPayModeTemplateSource> { }
}
