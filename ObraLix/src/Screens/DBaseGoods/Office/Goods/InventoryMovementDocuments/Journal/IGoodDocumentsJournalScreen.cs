using CoreCli;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Journal
{
    public interface IGoodDocumentsJournalScreen
    {
        IGoodDocumentInfo CurrentDocument { get; }

        Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.DocumentNameEnum? CurrentGoodDocumentType { get; }

        IDateSpanRepresentation CurrentDateRepresentation { get; }

        void SetCurrentDocument(IGoodDocumentInfo NewCurrent);

        void SetCurrentGoodDocumentType(Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.DocumentNameEnum NewCurrent);

        void SetCurrentDateRepresentation(IDateSpanRepresentation NewCurrent);
    }
}
