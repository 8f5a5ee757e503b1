/*
 * Holds the documents journal screen's current selection: the chosen document, the document type
 * and the date span. Each is exposed read-only and changed only through its own setter, so callers
 * record the selection here and read it back from the screen. The constructor registers the screen
 * under the journal screen id with the given permission and log, then marks it as allowed to open.
 */
using CoreCli;
using VelveTo.Authorization;
using ObraLix.Screens.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal;

using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Journal
{
    public class GoodDocumentsJournalScreen : GkScreenBase,
                                              IGoodDocumentsJournalScreen
    {
        public GoodDocumentsJournalScreen(Models.TheChief.IUserPermission Permission, CoreCli.Log.ILog Log)
            : base(UiScreens.screen_OPERATOR_OFFICE_DOCUMENTS_JOURNAL, Permission, Log)
        {
            SetCanOpen(Res.Success);
        }

        public IGoodDocumentInfo CurrentDocument { get; private set; }

        public Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.DocumentNameEnum? CurrentGoodDocumentType { get; private set; }

        public IDateSpanRepresentation CurrentDateRepresentation { get; private set; }

        /// <summary>
        /// Accepts null, so the current document can be cleared, unlike the date representation.
        /// </summary>
        public void SetCurrentDocument(IGoodDocumentInfo NewCurrent)
        {
            CurrentDocument = NewCurrent;
        }

        /// <summary>
        /// The parameter is not nullable, so once a type is set this method cannot reset the
        /// property back to null.
        /// </summary>
        public void SetCurrentGoodDocumentType(Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.DocumentNameEnum NewCurrent)
        {
            CurrentGoodDocumentType = NewCurrent;
        }

        public void SetCurrentDateRepresentation(IDateSpanRepresentation NewCurrent)
        {
            // A null argument is ignored and the previous date span is kept, so the property stays
            // null only until the first non-null value arrives.
            if(NewCurrent == null)
            {
                return;
            }
            CurrentDateRepresentation = NewCurrent;
        }
    }
}
