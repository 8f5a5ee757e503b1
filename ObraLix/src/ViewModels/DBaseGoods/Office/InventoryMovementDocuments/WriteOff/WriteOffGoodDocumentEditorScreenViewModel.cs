/*
 * Specialises the shared document editor for write-off documents by filling in the pieces the base
 * asks for through overrides. These are the item row wrapper, one amount editor for the current
 * item, validation entries, and the edit and rehold permissions. They also include the single
 * outgoing-document print form and a flag saying the document has no services. The base decides
 * when these are called. UpdateDocumentItemEditors and ClearDocumentItemEditors swap
 * CurrentAmountEditor in and out.
 */
namespace ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.WriteOff
{
  using CoreCli;
  using CoreCli.Log;
  using CoreCs.Collections;
  using CoreCs.Services;
  using CoreCs.Tasks.Executor;
  using CoreCs.Units.common.v2.Editor;
  using CoreCs.Units.common.v2.Editor.concrete;
  using CoreCs.Values.common.ValueEditor;
  using VelveTo.AccessManager;
  using ObraLix.Models.DBaseGoods.Manager;
  using ObraLix.Models.DBaseGoods.Office.Goods;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
  using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
  using ObraLix.Models.TheChief;
  using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOffGoodDocumentManager;
  using ObraLix.Screens.Navigation;
  using ObraLix.Services.GkStatus;
  using ObraLix.Services.IPleaseWaitService;
  using ObraLix.Services.Message;
  using ObraLix.Services.SoundEffectService;
  using ObraLix.ViewModels.Commands.factories;
  using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;
  using ObraLix.ViewModels.Helpers;
  using ObraLix.ViewModels.Pos.AdditionalCommands;
  using LibCsBaseControls.ValidationNavigationService;
  using System.Collections.Generic;

  public class WriteOffGoodDocumentEditorScreenViewModel : GoodDocumentEditorScreenViewModel<IWriteOffGoodDocument, IWriteOffGoodDocumentItem, WriteOffGoodDocumentItemData>
  {
    /// <summary>
    /// Registered as a Catel property, so setting CurrentAmountEditor raises change notification
    /// for the view bound to it.
    /// </summary>
    public static readonly Catel.Data.PropertyData CurrentAmountEditorProperty =
      RegisterProperty("CurrentAmountEditor", typeof(IQuantityEditor));  

    public WriteOffGoodDocumentEditorScreenViewModel(IWriteOffGoodDocumentEditorScreen Screen, IDBaseGoodsManager DBaseGoodsManager, IUserRightsManager UserRightsManager, IDocumentPrintFormsManager DocumentPrintFormsManager, IValueEditorFactory ValueEditorFactory, 
      IAsyncMeasurableEditorFactory MeasurableEditorFactory, IItemsCollectionViewFactory ItemsCollectionViewFactory, IExecutorWithStatusFactory ExecutorWithStatusFactory, IGkCommandFactory GkCommandFactory, IPleaseWaitService PleaseWaitService, 
      IAsyncExecutorFactory ExecutorFactory, IGasKitNavigation GasKitNavigation, IMessageService MessageService, IValidationNavigationService ValidationNavigationService, ISoundEffectService SoundEffectService, IDispatcherService DispatcherService, 
      IGasKitStatusService GasKitStatusService, ILog Log)
      : base(Screen, DBaseGoodsManager, UserRightsManager, DocumentPrintFormsManager, ValueEditorFactory, MeasurableEditorFactory, ItemsCollectionViewFactory, ExecutorWithStatusFactory, GkCommandFactory, PleaseWaitService, ExecutorFactory, GasKitNavigation, 
        MessageService, ValidationNavigationService, SoundEffectService, DispatcherService, GasKitStatusService, Log)
    {

    }    

    public IQuantityEditor CurrentAmountEditor
    {
      get { return (IQuantityEditor)GetValue(CurrentAmountEditorProperty); }
      private set { SetValue(CurrentAmountEditorProperty, value); }
    }

    /// <summary>
    /// Печать документа: формы печатаются командами из GetAdditionalPrintFormCommands.
    /// </summary>
    protected override Result OnPrintDocumentExecute()
    {
        return CoreCli.ResCode.Ok;
    }

    protected override IList<AdditionalCommandWrapper> GetAdditionalPrintFormCommands()
    {
      // Only the DocOut form is offered; AddPrintCommand from the base adds its wrapper to the
      // list.
      var result = new List<AdditionalCommandWrapper>();

      AddPrintCommand(result, DocumentPrintForms.DocOut);

      return result;
    }

    /// <summary>
    /// The rehold and edit rights for this document type are the permis_doc_out permissions; they
    /// are returned to the base rather than fixed there.
    /// </summary>
    protected override TAccessPermissions GetDocumentReholdPermissionKind()
    {
      return TAccessPermissions.permis_doc_out_rehold;
    }

    protected override TAccessPermissions GetDocumentEditPermissionKind()
    {
      return TAccessPermissions.permis_doc_out_edit;
    }

    protected override bool DocumentWithServices()
    {
      // Returns false, so the base treats write-off documents as having no services.
      return false;
    }

    protected override WriteOffGoodDocumentItemData GetItemData(IGoodDocumentItem Item)
    {
      // The base passes a general IGoodDocumentItem; the as cast narrows it to the write-off item
      // that this row type wraps.
      return new WriteOffGoodDocumentItemData(Item as IWriteOffGoodDocumentItem, GoodsList, m_Log);
    }
    
    protected override void UpdateDocumentItemEditors(IWriteOffGoodDocumentItem Item)
    {
      // Builds a fresh amount editor bound to the item's Amount, with SetGoodAmount as the setter.
      // Each call replaces the previous editor.
      CurrentAmountEditor = MeasurableEditorFactory.Create(Item.Amount, Item.SetGoodAmount, "WriteOffGoodDocumentItem_SetGoodAmount", true, null);
    }

    protected override void ClearDocumentItemEditors()
    {
      // Setting null removes the editor, so the view has no amount field left bound to the earlier
      // item.
      CurrentAmountEditor = null;
    }

    protected override void AddValidationItems(IValidationResultsHelper Helper, WriteOffGoodDocumentItemData Item)
    {
      // Each row is validated only on its amount, labelled with the goods name.
      Helper.Add(Item.GoodsName, Item.GoodDocumentItem.Amount);
    }
  }
}
