/*
 * Specializes the shared editor additional-commands view model for move documents by answering its
 * two hooks. The edit permission kind is VR_MovementDocumentEdit, and the document is reported as
 * having no services. Every dependency goes straight to the base constructor.
 */
using CoreCli.Log;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.TheChief;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move
    {
public class MoveGoodDocumentEditorAdditionalCommandsViewModel: GoodDocumentEditorAdditionalCommandsViewModel<IMoveGoodDocument, IMoveGoodDocumentItem>
        {
        /// <summary>
        /// All five dependencies are passed to the base constructor unchanged, and this class keeps
        /// no fields of its own.
        /// </summary>
        public MoveGoodDocumentEditorAdditionalCommandsViewModel( IMoveGoodDocument GoodDocument,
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
        /// The permission kind this editor hands to the base class for editing move documents.
        /// Changing it changes which access permission the base receives for this document kind.
        /// </summary>
        protected override TAccessPermissions GetDocumentEditPermissionKind( )
            {
            return TAccessPermissions.VR_MovementDocumentEdit;
            }
        /// <summary>
        /// Move documents answer false; among the five editors of this kind shown here, only the
        /// reprice editor answers true.
        /// </summary>
        protected override bool DocumentWithServices( )
            {
            return false;
            }
        #endregion
        #endregion
        }
    }
