/*
 * Declares the document print screen, a navigable screen under the print screen id. Its two
 * required screen parameters supply the print form and the JSON data that goes with it.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments
{
    public class PrintFormScreen : ScreenWithNavigation, IPrintFormScreen
    {
        public PrintFormScreen([NotNull] IGasKitNavigation GasKitNavigation, [NotNull] ILog Log) : base(GasKitNavigation, UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_PRINT, Log)
        {
        }

        /// <summary>
        /// The setters are private, so outside code cannot assign these properties directly; the
        /// attributes mark them as required parameters named PrintForm and JsonData.
        /// </summary>
        [ScreenParam("PrintForm", Required: true)]
        public IDocumentPrintForm PrintForm { get; private set; }

        [ScreenParam("JsonData", Required: true)]
        public string JsonData { get; private set; }
    }
}
