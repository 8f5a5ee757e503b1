/*
 * Specializes the shared editor additional-commands view model for return documents. It answers
 * the permission hook with VR_ReturnDocumentEdit and the services hook with false. All behaviour
 * beyond these two answers comes from the base class, which receives every constructor argument.
 */
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Return
    {
public class ReturnGoodDocumentEditorAdditionalCommandsViewModel: GoodDocumentEditorAdditionalCommandsViewModel<IReturnGoodDocument, IReturnGoodDocumentItem>
        {
        /// <summary>
        /// The five arguments are forwarded to the base constructor as they are, and the body is
        /// empty.
        /// </summary>
        public ReturnGoodDocumentEditorAdditionalCommandsViewModel( IReturnGoodDocument GoodDocument,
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
        /// Gives the base class VR_ReturnDocumentEdit as the permission kind, so return editing
        /// depends on that specific access permission rather than a shared one.
        /// </summary>
        protected override TAccessPermissions GetDocumentEditPermissionKind( )
            {
            return TAccessPermissions.VR_ReturnDocumentEdit;
            }
        /// <summary>
        /// False for return documents, the same answer given by the move, supply and write-off
        /// editors.
        /// </summary>
        protected override bool DocumentWithServices( )
            {
            return false;
            }
        #endregion
        #endregion
        }
    }
