/*
 * Defines the XML export screen as a navigable screen under the XML export id, using the base
 * constructor without a permission and adding no state of its own.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos
{
    public class XmlExportScreen : ScreenWithNavigation, IXmlExportScreen
    {
        public XmlExportScreen([NotNull] IGasKitNavigation GasKitNavigation, [NotNull] ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_XML_EXPORT, Log)
        {
        }
    }
}
