/*
 * Adapts the shared good-document editor command view model to inventory documents by answering
 * the two questions the base class delegates to subclasses: which access permission applies to
 * editing, and whether the document has services.
 */
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory {
    public class InventoryGoodDocumentEditorAdditionalCommandsViewModel :
        GoodDocumentEditorAdditionalCommandsViewModel<IInventoryGoodDocument, IInventoryGoodDocumentItem> {

        public InventoryGoodDocumentEditorAdditionalCommandsViewModel(
            IInventoryGoodDocument GoodDocument,
            IDepartmentList DepartmentList,
            IUserRightsManager UserRightsManager,
            IGkCommandFactory GkCommandFactory,
            ILog Log) : base(GoodDocument, DepartmentList, UserRightsManager, GkCommandFactory, Log) {
        }

        /// <summary>
        /// The base class gets the edit permission kind from this override; inventory documents
        /// answer with the inventories document-edit permission.
        /// </summary>
        protected override TAccessPermissions GetDocumentEditPermissionKind() {
            return TAccessPermissions.Office_Inventories_DocEdit;
        }

        /// <summary>
        /// Answers false, so the base class treats inventory documents as documents without
        /// services.
        /// </summary>
        protected override bool DocumentWithServices() {
            return false;
        }
    }
}
