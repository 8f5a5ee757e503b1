/*
 * Specializes the shared editor additional-commands view model for reprice documents. Its hooks
 * answer with VR_RePriceDocumentEdit as the edit permission kind and with true for
 * DocumentWithServices. Construction only forwards the document, department list, rights manager,
 * command factory and log to the base.
 */
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice
    {
public class RePriceGoodDocumentEditorAdditionalCommandsViewModel: GoodDocumentEditorAdditionalCommandsViewModel<IRePriceGoodDocument, IRePriceGoodDocumentItem>
        {
        /// <summary>
        /// Adds no state; every argument goes to the base constructor in the same order.
        /// </summary>
        public RePriceGoodDocumentEditorAdditionalCommandsViewModel( IRePriceGoodDocument GoodDocument,
                                                                          IDepartmentList DepartmentList,
                                                                          IUserRightsManager UserRightsManager,
                                                                          IGkCommandFactory GkCommandFactory,
                                                                          ILog Log ): base( GoodDocument,
                                                                                            DepartmentList,
                                                                                            UserRightsManager,
                                                                                            GkCommandFactory,
                                                                                            Log )
            {
            }
    
        #region Protected
        #region Protected Methods
        /// <summary>
        /// The reprice-specific permission kind returned to the base class, in place of the
        /// movement, return, supply or write-off permissions the sibling editors use.
        /// </summary>
        protected override TAccessPermissions GetDocumentEditPermissionKind( )
            {
            return TAccessPermissions.VR_RePriceDocumentEdit;
            }
        /// <summary>
        /// True, which sets reprice apart from the move, return, supply and write-off editors, all
        /// of which return false.
        /// </summary>
        protected override bool DocumentWithServices( )
            {
            return true;
            }
        #endregion
        #endregion
        }
    }
